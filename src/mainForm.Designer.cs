namespace mirarix
{
    partial class mainForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的信息。
        /// </summary>
        /// <param name="disposing">如果应释放托管信息，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mainForm));
            this.lvEarlyWarning = new System.Windows.Forms.ListView();
            this.title = new System.Windows.Forms.ColumnHeader();
            this.content = new System.Windows.Forms.ColumnHeader();
            this.dateTime = new System.Windows.Forms.ColumnHeader();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.btnTop = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelUrl = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnSetting = new System.Windows.Forms.Button();
            this.notifyIconMain = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStripMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mItemShow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.tbWarningContent = new System.Windows.Forms.TextBox();
            this.labelWarning = new System.Windows.Forms.Label();
            this.pbWarning = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            this.contextMenuStripMain.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbWarning)).BeginInit();
            this.SuspendLayout();
            // 
            // lvEarlyWarning
            // 
            this.lvEarlyWarning.BackColor = System.Drawing.SystemColors.Info;
            this.lvEarlyWarning.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.title,
            this.content,
            this.dateTime});
            this.lvEarlyWarning.FullRowSelect = true;
            this.lvEarlyWarning.HideSelection = false;
            resources.ApplyResources(this.lvEarlyWarning, "lvEarlyWarning");
            this.lvEarlyWarning.MultiSelect = false;
            this.lvEarlyWarning.Name = "lvEarlyWarning";
            this.lvEarlyWarning.SmallImageList = this.imgList;
            this.lvEarlyWarning.UseCompatibleStateImageBehavior = false;
            this.lvEarlyWarning.View = System.Windows.Forms.View.Details;
            this.lvEarlyWarning.SelectedIndexChanged += new System.EventHandler(this.lvEarlyWarning_SelectedIndexChanged);
            // 
            // title
            // 
            resources.ApplyResources(this.title, "title");
            // 
            // content
            // 
            resources.ApplyResources(this.content, "content");
            // 
            // dateTime
            // 
            resources.ApplyResources(this.dateTime, "dateTime");
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "excel");
            this.imgList.Images.SetKeyName(1, "icon");
            this.imgList.Images.SetKeyName(2, "20151117110048.jpg");
            this.imgList.Images.SetKeyName(3, "20151117110059.jpg");
            this.imgList.Images.SetKeyName(4, "20151117110112.jpg");
            this.imgList.Images.SetKeyName(5, "20151117110122.jpg");
            this.imgList.Images.SetKeyName(6, "20151117110136.jpg");
            this.imgList.Images.SetKeyName(7, "20151117110145.jpg");
            this.imgList.Images.SetKeyName(8, "20151117110152.jpg");
            this.imgList.Images.SetKeyName(9, "20151117110222.jpg");
            this.imgList.Images.SetKeyName(10, "20151117110237.jpg");
            this.imgList.Images.SetKeyName(11, "20151117110254.jpg");
            this.imgList.Images.SetKeyName(12, "20151117110458.jpg");
            this.imgList.Images.SetKeyName(13, "20151117110513.jpg");
            this.imgList.Images.SetKeyName(14, "20151117110525.jpg");
            this.imgList.Images.SetKeyName(15, "20151117110545.jpg");
            this.imgList.Images.SetKeyName(16, "20151117110659.jpg");
            this.imgList.Images.SetKeyName(17, "20151117112208.jpg");
            this.imgList.Images.SetKeyName(18, "20151117112227.jpg");
            this.imgList.Images.SetKeyName(19, "20151117112706.jpg");
            this.imgList.Images.SetKeyName(20, "20151117120910.jpg");
            this.imgList.Images.SetKeyName(21, "20151117144358.jpg");
            this.imgList.Images.SetKeyName(22, "20151117144412.jpg");
            this.imgList.Images.SetKeyName(23, "20151117144421.jpg");
            this.imgList.Images.SetKeyName(24, "20151117183956.jpg");
            this.imgList.Images.SetKeyName(25, "20151117184022.jpg");
            this.imgList.Images.SetKeyName(26, "20151117184037.jpg");
            this.imgList.Images.SetKeyName(27, "20151117184047.jpg");
            this.imgList.Images.SetKeyName(28, "20151117184054.jpg");
            this.imgList.Images.SetKeyName(29, "20151117184101.jpg");
            this.imgList.Images.SetKeyName(30, "20151117184109.jpg");
            this.imgList.Images.SetKeyName(31, "20151117184120.jpg");
            this.imgList.Images.SetKeyName(32, "20151117184142.jpg");
            this.imgList.Images.SetKeyName(33, "20151117184157.jpg");
            this.imgList.Images.SetKeyName(34, "20151117184207.jpg");
            this.imgList.Images.SetKeyName(35, "20151117184217.jpg");
            this.imgList.Images.SetKeyName(36, "20151117184228.jpg");
            this.imgList.Images.SetKeyName(37, "20151117184236.jpg");
            this.imgList.Images.SetKeyName(38, "20151117184250.jpg");
            this.imgList.Images.SetKeyName(39, "20151117184303.jpg");
            this.imgList.Images.SetKeyName(40, "20151117184316.jpg");
            this.imgList.Images.SetKeyName(41, "20151117184329.jpg");
            this.imgList.Images.SetKeyName(42, "20151117184340.jpg");
            this.imgList.Images.SetKeyName(43, "20151117184353.jpg");
            this.imgList.Images.SetKeyName(44, "20151117184403.jpg");
            this.imgList.Images.SetKeyName(45, "20151117184412.jpg");
            this.imgList.Images.SetKeyName(46, "20151117184423.jpg");
            this.imgList.Images.SetKeyName(47, "20151117184432.jpg");
            this.imgList.Images.SetKeyName(48, "20151117184446.jpg");
            this.imgList.Images.SetKeyName(49, "20151117184456.jpg");
            this.imgList.Images.SetKeyName(50, "20151117184505.jpg");
            this.imgList.Images.SetKeyName(51, "20151117184513.jpg");
            this.imgList.Images.SetKeyName(52, "20151117184521.jpg");
            this.imgList.Images.SetKeyName(53, "20151117184531.jpg");
            this.imgList.Images.SetKeyName(54, "20151117184611.jpg");
            this.imgList.Images.SetKeyName(55, "20151117184623.jpg");
            this.imgList.Images.SetKeyName(56, "20151117184635.jpg");
            this.imgList.Images.SetKeyName(57, "20151117184647.jpg");
            this.imgList.Images.SetKeyName(58, "20151117184657.jpg");
            this.imgList.Images.SetKeyName(59, "20151117184718.jpg");
            this.imgList.Images.SetKeyName(60, "20151117184728.jpg");
            this.imgList.Images.SetKeyName(61, "20151117184738.jpg");
            this.imgList.Images.SetKeyName(62, "20151117190028.jpg");
            this.imgList.Images.SetKeyName(63, "20151117190038.jpg");
            this.imgList.Images.SetKeyName(64, "20151117190050.jpg");
            this.imgList.Images.SetKeyName(65, "20151117190101.jpg");
            this.imgList.Images.SetKeyName(66, "20151123190207.jpg");
            this.imgList.Images.SetKeyName(67, "20151126100626.jpg");
            this.imgList.Images.SetKeyName(68, "20151126100633.jpg");
            this.imgList.Images.SetKeyName(69, "20151211104526.jpg");
            // 
            // btnTop
            // 
            resources.ApplyResources(this.btnTop, "btnTop");
            this.btnTop.Name = "btnTop";
            this.btnTop.UseVisualStyleBackColor = true;
            this.btnTop.Click += new System.EventHandler(this.btnTop_Click);
            // 
            // btnNext
            // 
            resources.ApplyResources(this.btnNext, "btnNext");
            this.btnNext.Name = "btnNext";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Highlight;
            this.panel1.Controls.Add(this.labelUrl);
            this.panel1.Controls.Add(this.label1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // labelUrl
            // 
            resources.ApplyResources(this.labelUrl, "labelUrl");
            this.labelUrl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelUrl.ForeColor = System.Drawing.Color.White;
            this.labelUrl.Name = "labelUrl";
            this.labelUrl.Click += new System.EventHandler(this.labelUrl_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // btnRefresh
            // 
            resources.ApplyResources(this.btnRefresh, "btnRefresh");
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnSetting
            // 
            resources.ApplyResources(this.btnSetting, "btnSetting");
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.UseVisualStyleBackColor = true;
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // notifyIconMain
            // 
            this.notifyIconMain.ContextMenuStrip = this.contextMenuStripMain;
            resources.ApplyResources(this.notifyIconMain, "notifyIconMain");
            this.notifyIconMain.DoubleClick += new System.EventHandler(this.notifyIconMain_DoubleClick);
            // 
            // contextMenuStripMain
            // 
            this.contextMenuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mItemShow,
            this.toolStripMenuItem1,
            this.mItemExit});
            this.contextMenuStripMain.Name = "contextMenuStripMain";
            resources.ApplyResources(this.contextMenuStripMain, "contextMenuStripMain");
            this.contextMenuStripMain.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStripMain_ItemClicked);
            // 
            // mItemShow
            // 
            this.mItemShow.Name = "mItemShow";
            resources.ApplyResources(this.mItemShow, "mItemShow");
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // mItemExit
            // 
            this.mItemExit.Name = "mItemExit";
            resources.ApplyResources(this.mItemExit, "mItemExit");
            // 
            // timer
            // 
            this.timer.Interval = 30000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Info;
            this.panel2.Controls.Add(this.tbWarningContent);
            this.panel2.Controls.Add(this.labelWarning);
            this.panel2.Controls.Add(this.pbWarning);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // tbWarningContent
            // 
            this.tbWarningContent.BackColor = System.Drawing.SystemColors.Info;
            this.tbWarningContent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.tbWarningContent, "tbWarningContent");
            this.tbWarningContent.Name = "tbWarningContent";
            this.tbWarningContent.ReadOnly = true;
            // 
            // labelWarning
            // 
            resources.ApplyResources(this.labelWarning, "labelWarning");
            this.labelWarning.Name = "labelWarning";
            // 
            // pbWarning
            // 
            resources.ApplyResources(this.pbWarning, "pbWarning");
            this.pbWarning.Name = "pbWarning";
            this.pbWarning.TabStop = false;
            // 
            // mainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.btnSetting);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnTop);
            this.Controls.Add(this.lvEarlyWarning);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "mainForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.mainForm_FormClosing);
            this.Load += new System.EventHandler(this.mainForm_Load);
            this.SizeChanged += new System.EventHandler(this.mainForm_SizeChanged);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.contextMenuStripMain.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbWarning)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView lvEarlyWarning;
        private System.Windows.Forms.Button btnTop;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelUrl;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button btnSetting;
        private System.Windows.Forms.NotifyIcon notifyIconMain;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripMain;
        private System.Windows.Forms.ToolStripMenuItem mItemExit;
        private System.Windows.Forms.ToolStripMenuItem mItemShow;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ColumnHeader title;
        private System.Windows.Forms.ColumnHeader content;
        private System.Windows.Forms.ColumnHeader dateTime;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pbWarning;
        private System.Windows.Forms.Label labelWarning;
        private System.Windows.Forms.TextBox tbWarningContent;
    }
}
