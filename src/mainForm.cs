/*
 * Main window that lists warnings fetched from a findWarning endpoint, filtered by the area,
 * disaster type, level and publishing-area settings, and shows the selected warning's icon,
 * headline and text. loadListView fills the list and stores the first returned createTime in the
 * updateTime setting. timer_Tick calls warningRemind, which sends that time back as createTime,
 * shows any returned warnings in an AlertForm and advances the stored time again. Minimising, or
 * closing while mainExitSetting is on, hides the form to a tray icon whose menu restores it or
 * exits.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Newtonsoft.Json.Linq;
using mirarix.util;
using Newtonsoft.Json;

namespace mirarix
{
    public partial class mainForm : Form
    {
        public mainForm()
        {
            InitializeComponent();
        }

        private void mainForm_Load(object sender, EventArgs e)
        {
            loadListView();
            tbWarningContent.Text = string.Empty;

            // Polling starts only when alerts are enabled; the designer sets the timer to tick
            // every 30 seconds.
            if (Properties.Settings.Default.disaAlert)
            {
                //预警提醒
                timer.Enabled = true;
            }
        }

        //加载列表
        private void loadListView()
        {
            // Each filter setting must be non-empty; the first empty one is reported and nothing
            // is requested, so the rows already shown stay in place.
            if (Properties.Settings.Default.areaCodes.Length < 1)
            {
                MessageBox.Show("请选择预警地区。");
            }
            else if (Properties.Settings.Default.disaCodes.Length < 1)
            {
                MessageBox.Show("请选择灾种类型。");
            }
            else if (Properties.Settings.Default.disaLevel.Length < 1)
            {
                MessageBox.Show("请选择预警级别。");
            }
            else if (Properties.Settings.Default.sendArea.Length < 1)
            {
                MessageBox.Show("请选择发布地区级别。");
            }
            else
            {
                lvEarlyWarning.Items.Clear();

                // Sends the same five fields as warningRemind, without createTime.
                StringBuilder param = new StringBuilder();
                param.Append("areaCode=" + Properties.Settings.Default.areaCodes);
                param.Append("&disaTypeCode=" + Properties.Settings.Default.disaCodes);
                param.Append("&levelCode=" + Properties.Settings.Default.disaLevel);
                param.Append("&areaLevel=" + Properties.Settings.Default.sendArea);
                param.Append("&pageSize=" + Properties.Settings.Default.pageSize);
                string result = RequestUtility.HttpPost(Properties.Resources.URL + "findWarning", param.ToString());
                JObject jsonobj = JObject.Parse(result);

                // Any resultCode other than "1" counts as failure; the list stays empty because it
                // was already cleared.
                if (!jsonobj["resultCode"].ToString().Equals("1"))
                {
                    MessageBox.Show("服务器错误！");
                    return;
                }

                // An empty dataList leaves the list empty and updateTime unchanged.
                if (!jsonobj["dataList"].HasValues)
                {
                    return;
                }


                lvEarlyWarning.BeginUpdate();

                bool first = true;
                foreach (var data in jsonobj["dataList"])
                {
                    ListViewItem lvi = new ListViewItem();

                    // The image key is the last path segment, so "a/b/x.jpg" selects the imgList
                    // entry keyed "x.jpg".
                    if (data["img"] != null)
                    {
                        string imgPath = data["img"].ToString();
                        string[] strArray = imgPath.Split('/');
                        lvi.ImageKey = strArray[strArray.Length - 1];
                    }
                    // The item's own text fills the title column and is left empty; content and
                    // dateTime become the second and third columns.
                    lvi.SubItems.Add(data["content"].ToString());
                    lvi.SubItems.Add(data["dateTime"].ToString());
                    // The whole warning JSON is kept in Tag so a selection can parse it again for
                    // the detail area.
                    lvi.Tag = data.ToString();

                    lvEarlyWarning.Items.Add(lvi);
                    // Only the first entry's createTime is saved as updateTime, which
                    // warningRemind later sends as its createTime filter.
                    if (first)
                    {
                        Properties.Settings.Default.updateTime = data["createTime"].ToString();
                        Properties.Settings.Default.Save();
                        first = false;
                    }
                }
                lvEarlyWarning.EndUpdate();
            }
        }

        //打开12379网站
        private void labelUrl_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(Properties.Resources.hn12379);
        }

        //打开设置窗体
        private void btnSetting_Click(object sender, EventArgs e)
        {
            SettingForm setting = new SettingForm();
            // Modal; the list is not reloaded here, and settings are read again by the next
            // loadListView or warningRemind call.
            setting.ShowDialog();
        }

        private void mainForm_SizeChanged(object sender, EventArgs e)
        {
            // Minimising hides the window from the taskbar and shows the tray icon instead.
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.Hide();
                this.notifyIconMain.Visible = true;
            }
        }

        private void contextMenuStripMain_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Close raises FormClosing, which cancels when mainExitSetting is on; Dispose and
            // Application.Exit then end the application either way.
            if (e.ClickedItem == mItemExit)
            {
                this.Close();
                this.Dispose();
                Application.Exit();
            }
            else if (e.ClickedItem == mItemShow)
            {
                // Show comes before setting Normal so a window hidden while minimised is restored;
                // the tray icon is hidden once the form is back.
                this.Show();
                this.WindowState = FormWindowState.Normal;
                this.Activate();
                this.notifyIconMain.Visible = false;
            }
        }

        private void notifyIconMain_DoubleClick(object sender, EventArgs e)
        {
            this.Show();
            this.WindowState = FormWindowState.Normal;
            this.Activate();
            this.notifyIconMain.Visible = false;
        }

        private void mainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With mainExitSetting on, the close button only hides the form to the tray, and the
            // timer keeps polling.
            if (Properties.Settings.Default.mainExitSetting == true)
            {
                this.Hide();
                this.notifyIconMain.Visible = true;
                e.Cancel = true;
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The detail area is cleared whether or not the reload passed its settings checks.
            loadListView();
            pbWarning.Image = null;
            labelWarning.Text = string.Empty;
            tbWarningContent.Text = string.Empty;
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            warningRemind();
        }

        private void warningRemind()
        {
                // Checked again on each tick, so turning disaAlert off stops pop-ups even while
                // the timer is running.
                if (Properties.Settings.Default.disaAlert)
                {
                //预警提醒
                    StringBuilder param = new StringBuilder();
                    param.Append("areaCode=" + Properties.Settings.Default.areaCodes);
                    param.Append("&disaTypeCode=" + Properties.Settings.Default.disaCodes);
                    param.Append("&levelCode=" + Properties.Settings.Default.disaLevel);
                    param.Append("&areaLevel=" + Properties.Settings.Default.sendArea);
                    param.Append("&pageSize=" + Properties.Settings.Default.pageSize);
                    // createTime carries the updateTime stored by the last load or alert that
                    // returned data, the only difference from loadListView's request.
                    param.Append("&createTime=" + Properties.Settings.Default.updateTime);
                string result = RequestUtility.HttpPost(Properties.Resources.URL + "findWarning", param.ToString());

                    JObject jsonobj = JObject.Parse(result);
                    if (!jsonobj["resultCode"].ToString().Equals("1"))
                    {
                        // A server error stops polling before the message, so no tick comes
                        // while it is open; nothing in this form turns polling back on.
                        timer.Enabled = false;
                        MessageBox.Show("服务器错误！");
                        return;
                    }

                    // No new warnings means no pop-up and no change to updateTime.
                    if (!jsonobj["dataList"].HasValues)
                    {
                        return;
                    }

                    bool first = true;
                    // Every returned warning's content goes into a single pop-up, one per line.
                    StringBuilder content = new StringBuilder();
                    foreach (var data in jsonobj["dataList"])
                    {
                        content.Append(data["content"].ToString() + "\r\n");

                        // Advances updateTime to the first entry's createTime, as loadListView
                        // does.
                        if (first)
                        {
                            Properties.Settings.Default.updateTime = data["createTime"].ToString();
                            Properties.Settings.Default.Save();
                            first = false;
                        }
                    }

                    // Shown modeless, so pop-ups from later ticks can overlap at the same corner
                    // if earlier ones are still open.
                    AlertForm alterForm = new AlertForm(content.ToString());
                    alterForm.Show();
                }
            }

        private void lvEarlyWarning_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The event also fires when the old item is deselected, leaving SelectedItems empty;
            // that case keeps the previous details.
            if (lvEarlyWarning.SelectedItems.Count != 0)
            {
                string json = lvEarlyWarning.SelectedItems[0].Tag.ToString();
                JObject jsonobj = JObject.Parse(json);

                // Uses the same last-segment key as loadListView so the detail picture matches the
                // row icon.
                if (jsonobj["img"] != null)
                {
                    string imgPath = jsonobj["img"].ToString();
                    string[] strArray = imgPath.Split('/');
                    pbWarning.Image = imgList.Images[strArray[strArray.Length - 1]];
                }
                else
                {
                    pbWarning.Image = null;
                }

                string level = string.Empty;
                level = jsonobj["disaLevel"].ToString();
                // Codes 1 to 4 become colour names; any other number leaves the raw code text in
                // the headline.
                switch (Convert.ToInt16(level))
                {
                    case 1: //红色
                        level = "红色";
                        break;
                    case 2: //橙色
                        level = "橙色";
                        break;
                    case 3: //黄色
                        level = "黄色";
                        break;
                    case 4: //蓝色
                        level = "蓝色";
                        break;
                }
                string start = jsonobj["dateTime"].ToString();
                string end = jsonobj["effectiveTime"].ToString();
                // Both times lose their last three characters, so a 19-character value prints as
                // 16 characters.
                labelWarning.Text = jsonobj["disaName"].ToString() + level + "预警  发布时间：" + start.Substring(0, start.Length - 3) + "  失效时间：" + end.Substring(0, end.Length - 3);
                tbWarningContent.Text = jsonobj["content"].ToString();
            }

        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (lvEarlyWarning.SelectedItems.Count != 0)
            {
                // Moves one row down; at the last row next equals Items.Count and nothing changes,
                // and with no selection the first row is chosen.
                int next = lvEarlyWarning.SelectedItems[0].Index + 1;
                if (lvEarlyWarning.Items.Count > next)
                {
                    lvEarlyWarning.Items[next].Selected = true;
                    lvEarlyWarning.Items[next].EnsureVisible();
                }
            }
            else
            {
                if (lvEarlyWarning.Items.Count > 0)
                {
                    lvEarlyWarning.Items[0].Selected = true;
                    lvEarlyWarning.Items[0].EnsureVisible();
                }
            }
        }

        private void btnTop_Click(object sender, EventArgs e)
        {
            if (lvEarlyWarning.SelectedItems.Count != 0)
            {
                // Moves one row up; at the first row top is -1 and nothing changes, and with no
                // selection the button does nothing.
                int top = lvEarlyWarning.SelectedItems[0].Index - 1;
                if (top >= 0)
                {
                    lvEarlyWarning.Items[top].Selected = true;
                    lvEarlyWarning.Items[top].EnsureVisible();
                }
            }
        }
    }
}
