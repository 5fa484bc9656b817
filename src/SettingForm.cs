/*
 * Loads the alert client's saved preferences into a three-tab settings dialog and writes them back
 * when OK is pressed. On load, the area and alert-type trees are rebuilt from server JSON through
 * getNodeData, createNodeTree and createTree, and the other controls are set from
 * Properties.Settings. On OK, the chosen values are encoded as comma-separated strings and saved,
 * and the Windows Run registry entry is added or removed. Checking a tree node cascades the same
 * state to all its descendants, so init detaches that handler while it restores saved checks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Microsoft.Win32;
using mirarix.util;
using mirarix.entity;
using Newtonsoft.Json.Linq;
using System.Media;

namespace mirarix
{
    public partial class SettingForm : Form
    {
        /// <summary>
        /// Scratch buffer shared by btnOk_Click and readTreeViewChecked while a tree's checked
        /// codes are collected; it is reset before each tree is read.
        /// </summary>
        String treeCheckedNode = "";
        public SettingForm()
        {
            InitializeComponent();
           
        }
        private void SettingForm_Load(object sender,EventArgs e)
        {
            init();
        }
        private void init()
        {
            // Both trees are built before any saved codes are applied, because checkedNode can
            // only mark nodes that already exist.
            createNodeTree("areaTree", this.tvArea);
            createNodeTree("earlyTypeTree", this.tvType);
            this.chkOpenWin.Checked = Properties.Settings.Default.openWin;
            if (Properties.Settings.Default.mainExitSetting)
            {
                this.rbHide.Checked = true;
            }
            else
            {
                this.rbExit.Checked = true;
            }
            switch (Properties.Settings.Default.pageSize)
            {
                case 10:this.rbSize10.Checked = true; break;
                case 15: this.rbSize15.Checked = true; break;
                case 20: this.rbSize20.Checked = true; break;
                // An unexpected stored page size falls back to 10, the designer's default choice.
                default: this.rbSize10.Checked = true; break;
            }
            String disaLevelStr = Properties.Settings.Default.disaLevel;
            if (disaLevelStr.Length > 0)
            {
                // disaLevel holds level numbers such as "1,4"; a level counts as selected when its
                // colour box shows the selected image, not through a check box.
                String[] levels = disaLevelStr.Split(',');
                foreach (String level in levels)
                {
                    switch(level)
                    {
                        case "1":this.pbRed.Image = Properties.Resources.selected;break;
                        case "2": this.pbOrange.Image = Properties.Resources.selected; break;
                        case "3": this.pbYellow.Image = Properties.Resources.selected; break;
                        case "4": this.pbBlue.Image = Properties.Resources.selected; break;
                    }
                }
            }
            String sendArea = Properties.Settings.Default.sendArea;
            if(sendArea.Length>0)
            {
                // For example, "1,3" checks the provincial and county boxes and leaves the city
                // box unchanged.
                String[] areas = sendArea.Split(',');
                foreach(String area in areas)
                {
                    switch(area)
                    {
                        case "1":this.chkSheng.Checked = true;break;
                        case "2": this.chkShi.Checked = true; break;
                        case "3": this.chkXian.Checked = true; break;
                    }
                }

            }
            // Both buttons of each pair are set explicitly, because each pair starts with its
            // close button checked from the designer.
            this.rbOpenRemind.Checked = Properties.Settings.Default.disaAlert;
            this.rbCloseRemind.Checked = !Properties.Settings.Default.disaAlert;
            this.rbOpenRemindSound.Checked = Properties.Settings.Default.disaSound;
            this.rbCloseRemindSound.Checked = !Properties.Settings.Default.disaSound;
            // The cascade handler is removed while saved codes are restored; otherwise checking a
            // saved parent would also check every child, even ones that were not saved.
            this.tvArea.AfterCheck -= new TreeViewEventHandler(this.tvType_AfterSelect);
            this.tvType.AfterCheck -= new TreeViewEventHandler(this.tvType_AfterSelect);
            String areaCodes = Properties.Settings.Default.areaCodes;
            if(areaCodes.Length>0)
            {
                String[] areas = areaCodes.Split(',');
                foreach(String area in areas)
                {
                    checkedNode(area, this.tvArea.Nodes);
                }
            }
            String typeCodes = Properties.Settings.Default.disaCodes;
            if(typeCodes.Length>0)
            {
                String[] types = typeCodes.Split(',');
                foreach(String type in types)
                {
                    checkedNode(type, this.tvType.Nodes);
                }
            }
            this.tvArea.AfterCheck += new TreeViewEventHandler(this.tvType_AfterSelect);
            this.tvType.AfterCheck += new TreeViewEventHandler(this.tvType_AfterSelect);
        }
        /// <summary>
        /// Depth-first search for the node whose quoted tag equals the stored code, such as
        /// "'code'", which is the form btnOk_Click writes. After a match it stops scanning the
        /// remaining siblings at that level only.
        /// </summary>
        private void checkedNode(String tag,TreeNodeCollection nodes)
        {
            foreach(TreeNode node in nodes)
            {
                // A node that does not match is searched below, so a code can match at any depth.
                if (tag.Equals("'" + node.Tag + "'"))
                {
                    node.Checked=true;
                    return;
                }
                else
                {
                    checkedNode(tag, node.Nodes);
                }
            }
        }
        private void btnCancel_Click(object sender,EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Only the first record with ParentId 0 becomes the root, and the loop breaks after it;
        /// any other top-level records are left out. On a null result the tree is left empty.
        /// </summary>
        private void createNodeTree(string treeName,TreeView tree)
        {
            List<Node> nodes = getNodeData(treeName);
            if (nodes == null)  return;  
            foreach (Node node in nodes)  
            {  
                if(node.ParentId==0)  
                {  
                    TreeNode treeNode = new TreeNode();  
                    treeNode.Text = node.NodeName;  
                    treeNode.Tag = node.NodeCode;  
                    tree.Nodes.Add(treeNode);  
                    // The root's KeyId is the parent id its children carry.
                    createTree(treeNode, nodes, node.KeyId);
                    break;  
                }     
            }  
        }
        /// <summary>
        /// Recursively attaches each record whose ParentId equals parentId under node. The whole
        /// list is scanned once for every node created, so the work grows with the square of the
        /// list size.
        /// </summary>
        private void createTree(TreeNode node,List<Node> nodeList,int parentId)
        {
            foreach (Node currNode in nodeList)
            {
                if(currNode.ParentId==parentId)
                {
                    TreeNode treeNode = new TreeNode();
                    treeNode.Text = currNode.NodeName;
                    treeNode.Tag = currNode.NodeCode;
                    node.Nodes.Add(treeNode);
                    createTree(treeNode, nodeList,currNode.KeyId);
                }

            }
        }
        /// <summary>
        /// Fetches a node list from the service URL plus treeName and parses it. It returns null
        /// after a message box when resultCode is not "1", and null when dataList has no values. A
        /// malformed response or a non-integer id throws, because nothing here catches the error.
        /// </summary>
        private  List<Node> getNodeData(string treeName)
        {
            string resultJson = "";
            if ("areaTree".Equals(treeName))
            {
                // The raw area response is also stored in the areaJson setting and saved
                // immediately, whether or not it later parses.
                resultJson = RequestUtility.HttpGet(Properties.Resources.URL + treeName);
                Properties.Settings.Default.areaJson = resultJson;
                Properties.Settings.Default.Save();
            }
            else
            {
                resultJson = RequestUtility.HttpGet(Properties.Resources.URL + treeName);
            }
            JObject jsonObject = JObject.Parse(resultJson);
            if (!jsonObject["resultCode"].ToString().Equals("1"))
            {
                MessageBox.Show("服务器错误！");
                return null;
            }  
            if(!jsonObject["dataList"].HasValues)
            {
                return null;
            }
            List<Node> nodes = new List<Node>();
            foreach (JToken nodeToken in jsonObject["dataList"])  
            {
                Node node = new Node();
                // keyId and parentId are parsed as integers, because the tree is linked by
                // matching ParentId against KeyId.
                node.KeyId = Int32.Parse(nodeToken["keyId"].ToString());
                node.NodeName = nodeToken["nodeName"].ToString();
                node.ParentId = Int32.Parse(nodeToken["parentId"].ToString());
                node.NodeCode = nodeToken["nodeCode"].ToString();
                nodes.Add(node);  
            }  
            return nodes;

        }

        private void pbPlayer_Click(object sender,EventArgs e)
        {
            // Plays the bundled sound once, without waiting, so the user can preview the alert.
            SoundPlayer music = new SoundPlayer(Properties.Resources.msg);
            music.Play();
        }

        /// <summary>
        /// Shared by all four colour boxes, where a non-null Image marks the level as selected. A
        /// click toggles between the selected image and none.
        /// </summary>
        private void disaLevel_Click(object sender, EventArgs e)
        {
            PictureBox levelBg = (PictureBox)sender;
            if (levelBg.Image!=null)
            {
                levelBg.Image = null;
            }
            else
            {
                levelBg.Image = Properties.Resources.selected;
            }

        }

        private void btnOk_Click(object sender,EventArgs e)
        {
            if (this.chkOpenWin.Checked)
            {
               
                // The autostart entry lives under HKEY_LOCAL_MACHINE's Run key and is opened for
                // writing.
                RegistryKey rootRegedit = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run", true);
                // The "no" default means the value is missing, so the executable path is written
                // only when no entry exists yet.
                if (((string)rootRegedit.GetValue("lantaRel", "no")) == "no")
                {
                  
                    string path = Application.ExecutablePath;
                    rootRegedit.SetValue("lantaRel", path);

                }
                rootRegedit.Close();
                Properties.Settings.Default.openWin = true;
            }
            else
            {

                RegistryKey rootRegedit = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run", true);
                // Passing false to DeleteValue means no exception is raised when the entry is
                // already gone.
                rootRegedit.DeleteValue("lantaRel",false);
                rootRegedit.Close();
                Properties.Settings.Default.openWin = false;
            }
            // mainExitSetting true means hiding to the notification area, which matches how init
            // reads it.
            if(this.rbHide.Checked && !this.rbExit.Checked)
            {
                Properties.Settings.Default.mainExitSetting = true;
            }
            else
            {
                Properties.Settings.Default.mainExitSetting = false;
            }
            // If none of the size buttons is checked, pageSize keeps its previous value.
            if(this.rbSize10.Checked)
            {
                Properties.Settings.Default.pageSize = 10;
            }
            else if (this.rbSize15.Checked)
            {
                Properties.Settings.Default.pageSize = 15;
            }
            else if (this.rbSize20.Checked)
            {
                Properties.Settings.Default.pageSize = 20;
            }
            Properties.Settings.Default.disaAlert = this.rbOpenRemind.Checked;
            Properties.Settings.Default.disaSound = this.rbOpenRemindSound.Checked;

            // For example, province and county checked builds "1,3,", and the trailing comma is
            // cut off below to give "1,3", the form init splits.
            String sendArea = "";
            if(this.chkSheng.Checked)
            {
                sendArea += "1,";
            }
            if(this.chkShi.Checked)
            {
                sendArea += "2,";
            }
            if(this.chkXian.Checked)
            {
                sendArea += "3,";
            }
            if(sendArea.Length>0)
            {
                sendArea = sendArea.Substring(0, sendArea.Length - 1);
            }
            Properties.Settings.Default.sendArea = sendArea;
            // For example, red and blue selected gives "1,4", using the same numbers as the Tag
            // values of the colour boxes.
            String disaLevel = "";
            if(this.pbRed.Image!=null)
            {
                disaLevel += "1,";
            }
            if (this.pbOrange.Image!=null)
            {
                disaLevel += "2,";
            }
            if (this.pbYellow.Image!=null)
            {
                disaLevel += "3,";
            }
            if (this.pbBlue.Image!=null)
            {
                disaLevel += "4,";
            }
            if(disaLevel.Length>0)
            {
                disaLevel = disaLevel.Substring(0, disaLevel.Length - 1);
            }
            Properties.Settings.Default.disaLevel = disaLevel;
            this.treeCheckedNode = "";
            // Top-level nodes are tested here and their descendants by readTreeViewChecked, giving
            // a list in depth-first order such as "'a','b'".
            foreach (TreeNode node in this.tvArea.Nodes) 
            {
                if (node.Checked)
                {
                    this.treeCheckedNode = this.treeCheckedNode + "'" + node.Tag + "',";
                }
                this.readTreeViewChecked(node);
            }
            // Drops the trailing comma; with nothing checked areaCodes is cleared.
            if (this.treeCheckedNode.Length > 0)
            {
                this.treeCheckedNode = this.treeCheckedNode.Substring(0, this.treeCheckedNode.Length-1);
            }
            Properties.Settings.Default.areaCodes = this.treeCheckedNode;
            this.treeCheckedNode = "";
            foreach (TreeNode node in this.tvType.Nodes)
            {
                if (node.Checked)
                {
                    this.treeCheckedNode = this.treeCheckedNode + "'" + node.Tag + "',";
                }
                this.readTreeViewChecked(node);
            }
            // Same as for areas: an empty selection clears disaCodes.
            if (this.treeCheckedNode.Length > 0)
            {
                this.treeCheckedNode = this.treeCheckedNode.Substring(0, this.treeCheckedNode.Length - 1);
            }
            Properties.Settings.Default.disaCodes = this.treeCheckedNode;
            // Everything is saved at once, so Cancel, which only closes the form, discards all
            // changes.
            Properties.Settings.Default.Save();
            this.Close();
        }
        /// <summary>
        /// Appends the quoted tag of every checked descendant of parentNode to treeCheckedNode in
        /// depth-first order. Unchecked nodes are still searched, so a checked child under an
        /// unchecked parent is kept.
        /// </summary>
        private void readTreeViewChecked(TreeNode parentNode)
        {
            if(parentNode.Nodes!=null)
            {
                foreach(TreeNode node in parentNode.Nodes)
                {
                    if(node.Checked)
                    {
                        this.treeCheckedNode += "'" + node.Tag + "',";
                    }
                    readTreeViewChecked(node);
                }
            }
        }
        
        /// <summary>
        /// Sets every descendant of parentNode to the given state. While the AfterCheck handler is
        /// attached, each child whose Checked changes raises AfterCheck too.
        /// </summary>
        private void linkageNode(TreeNode parentNode ,Boolean check)
        {
            foreach (TreeNode node in parentNode.Nodes)
            {
                node.Checked = check;
                linkageNode(node,check);
            }
        }

        private void tvArea_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
          
        }

        /// <summary>
        /// Wired to AfterCheck on both trees, so checking or unchecking a node applies the same
        /// state to its whole subtree.
        /// </summary>
        private void tvType_AfterSelect(object sender, TreeViewEventArgs e)
        {
            linkageNode(e.Node,e.Node.Checked);
        }

  
    }
}
