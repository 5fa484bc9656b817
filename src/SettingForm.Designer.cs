namespace mirarix
{
    partial class SettingForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingForm));
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tpRemind = new System.Windows.Forms.TabPage();
            this.pbPlayer = new System.Windows.Forms.PictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.rbCloseRemindSound = new System.Windows.Forms.RadioButton();
            this.rbOpenRemindSound = new System.Windows.Forms.RadioButton();
            this.label9 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rbCloseRemind = new System.Windows.Forms.RadioButton();
            this.rbOpenRemind = new System.Windows.Forms.RadioButton();
            this.label8 = new System.Windows.Forms.Label();
            this.tpMsg = new System.Windows.Forms.TabPage();
            this.chkXian = new System.Windows.Forms.CheckBox();
            this.chkShi = new System.Windows.Forms.CheckBox();
            this.chkSheng = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.pbBlue = new System.Windows.Forms.PictureBox();
            this.pbYellow = new System.Windows.Forms.PictureBox();
            this.pbOrange = new System.Windows.Forms.PictureBox();
            this.pbRed = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tvType = new System.Windows.Forms.TreeView();
            this.label5 = new System.Windows.Forms.Label();
            this.tvArea = new System.Windows.Forms.TreeView();
            this.label4 = new System.Windows.Forms.Label();
            this.tpMain = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbSize20 = new System.Windows.Forms.RadioButton();
            this.rbSize15 = new System.Windows.Forms.RadioButton();
            this.rbSize10 = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbExit = new System.Windows.Forms.RadioButton();
            this.rbHide = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.chkOpenWin = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabSetting = new System.Windows.Forms.TabControl();
            this.tpRemind.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPlayer)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tpMsg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBlue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbYellow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOrange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRed)).BeginInit();
            this.tpMain.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(145, 382);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "确认";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(307, 381);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(99, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tpRemind
            // 
            this.tpRemind.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tpRemind.Controls.Add(this.pbPlayer);
            this.tpRemind.Controls.Add(this.panel4);
            this.tpRemind.Controls.Add(this.label9);
            this.tpRemind.Controls.Add(this.panel3);
            this.tpRemind.Controls.Add(this.label8);
            this.tpRemind.Location = new System.Drawing.Point(4, 22);
            this.tpRemind.Name = "tpRemind";
            this.tpRemind.Padding = new System.Windows.Forms.Padding(3);
            this.tpRemind.Size = new System.Drawing.Size(522, 338);
            this.tpRemind.TabIndex = 2;
            this.tpRemind.Text = "弹出提醒";
            // 
            // pbPlayer
            // 
            this.pbPlayer.BackgroundImage = global::mirarix.Properties.Resources.soundIcon;
            this.pbPlayer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPlayer.Location = new System.Drawing.Point(162, 203);
            this.pbPlayer.Name = "pbPlayer";
            this.pbPlayer.Size = new System.Drawing.Size(20, 20);
            this.pbPlayer.TabIndex = 4;
            this.pbPlayer.TabStop = false;
            this.pbPlayer.Click += new System.EventHandler(this.pbPlayer_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.rbCloseRemindSound);
            this.panel4.Controls.Add(this.rbOpenRemindSound);
            this.panel4.Location = new System.Drawing.Point(111, 150);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(365, 42);
            this.panel4.TabIndex = 3;
            // 
            // rbCloseRemindSound
            // 
            this.rbCloseRemindSound.AutoSize = true;
            this.rbCloseRemindSound.Checked = true;
            this.rbCloseRemindSound.Location = new System.Drawing.Point(164, 14);
            this.rbCloseRemindSound.Name = "rbCloseRemindSound";
            this.rbCloseRemindSound.Size = new System.Drawing.Size(47, 16);
            this.rbCloseRemindSound.TabIndex = 1;
            this.rbCloseRemindSound.TabStop = true;
            this.rbCloseRemindSound.Tag = "0";
            this.rbCloseRemindSound.Text = "关闭";
            this.rbCloseRemindSound.UseVisualStyleBackColor = true;
            // 
            // rbOpenRemindSound
            // 
            this.rbOpenRemindSound.AutoSize = true;
            this.rbOpenRemindSound.Location = new System.Drawing.Point(51, 14);
            this.rbOpenRemindSound.Name = "rbOpenRemindSound";
            this.rbOpenRemindSound.Size = new System.Drawing.Size(47, 16);
            this.rbOpenRemindSound.TabIndex = 0;
            this.rbOpenRemindSound.Tag = "1";
            this.rbOpenRemindSound.Text = "开启";
            this.rbOpenRemindSound.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(109, 134);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(135, 12);
            this.label9.TabIndex = 2;
            this.label9.Text = "预警弹出时报警提示音";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rbCloseRemind);
            this.panel3.Controls.Add(this.rbOpenRemind);
            this.panel3.Location = new System.Drawing.Point(109, 67);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(367, 37);
            this.panel3.TabIndex = 1;
            // 
            // rbCloseRemind
            // 
            this.rbCloseRemind.AutoSize = true;
            this.rbCloseRemind.Checked = true;
            this.rbCloseRemind.Location = new System.Drawing.Point(166, 10);
            this.rbCloseRemind.Name = "rbCloseRemind";
            this.rbCloseRemind.Size = new System.Drawing.Size(47, 16);
            this.rbCloseRemind.TabIndex = 1;
            this.rbCloseRemind.TabStop = true;
            this.rbCloseRemind.Tag = "0";
            this.rbCloseRemind.Text = "关闭";
            this.rbCloseRemind.UseVisualStyleBackColor = true;
            // 
            // rbOpenRemind
            // 
            this.rbOpenRemind.AutoSize = true;
            this.rbOpenRemind.Location = new System.Drawing.Point(48, 10);
            this.rbOpenRemind.Name = "rbOpenRemind";
            this.rbOpenRemind.Size = new System.Drawing.Size(47, 16);
            this.rbOpenRemind.TabIndex = 0;
            this.rbOpenRemind.Tag = "1";
            this.rbOpenRemind.Text = "开启";
            this.rbOpenRemind.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(107, 51);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(96, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "新预警弹出提醒";
            // 
            // tpMsg
            // 
            this.tpMsg.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tpMsg.Controls.Add(this.chkXian);
            this.tpMsg.Controls.Add(this.chkShi);
            this.tpMsg.Controls.Add(this.chkSheng);
            this.tpMsg.Controls.Add(this.label7);
            this.tpMsg.Controls.Add(this.pbBlue);
            this.tpMsg.Controls.Add(this.pbYellow);
            this.tpMsg.Controls.Add(this.pbOrange);
            this.tpMsg.Controls.Add(this.pbRed);
            this.tpMsg.Controls.Add(this.label6);
            this.tpMsg.Controls.Add(this.tvType);
            this.tpMsg.Controls.Add(this.label5);
            this.tpMsg.Controls.Add(this.tvArea);
            this.tpMsg.Controls.Add(this.label4);
            this.tpMsg.Location = new System.Drawing.Point(4, 22);
            this.tpMsg.Name = "tpMsg";
            this.tpMsg.Padding = new System.Windows.Forms.Padding(3);
            this.tpMsg.Size = new System.Drawing.Size(522, 338);
            this.tpMsg.TabIndex = 1;
            this.tpMsg.Text = "信息源";
            // 
            // chkXian
            // 
            this.chkXian.AutoSize = true;
            this.chkXian.Location = new System.Drawing.Point(362, 214);
            this.chkXian.Name = "chkXian";
            this.chkXian.Size = new System.Drawing.Size(48, 16);
            this.chkXian.TabIndex = 12;
            this.chkXian.Tag = "3";
            this.chkXian.Text = "县级";
            this.chkXian.UseVisualStyleBackColor = true;
            // 
            // chkShi
            // 
            this.chkShi.AutoSize = true;
            this.chkShi.Location = new System.Drawing.Point(362, 179);
            this.chkShi.Name = "chkShi";
            this.chkShi.Size = new System.Drawing.Size(48, 16);
            this.chkShi.TabIndex = 11;
            this.chkShi.Tag = "2";
            this.chkShi.Text = "市级";
            this.chkShi.UseVisualStyleBackColor = true;
            // 
            // chkSheng
            // 
            this.chkSheng.AutoSize = true;
            this.chkSheng.Location = new System.Drawing.Point(362, 145);
            this.chkSheng.Name = "chkSheng";
            this.chkSheng.Size = new System.Drawing.Size(48, 16);
            this.chkSheng.TabIndex = 10;
            this.chkSheng.Tag = "1";
            this.chkSheng.Text = "省级";
            this.chkSheng.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(340, 113);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(83, 12);
            this.label7.TabIndex = 9;
            this.label7.Text = "预警地区级别";
            // 
            // pbBlue
            // 
            this.pbBlue.BackColor = System.Drawing.Color.Blue;
            this.pbBlue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbBlue.Location = new System.Drawing.Point(480, 69);
            this.pbBlue.Name = "pbBlue";
            this.pbBlue.Size = new System.Drawing.Size(24, 24);
            this.pbBlue.TabIndex = 8;
            this.pbBlue.TabStop = false;
            this.pbBlue.Tag = "4";
            this.pbBlue.Click += new System.EventHandler(this.disaLevel_Click);
            // 
            // pbYellow
            // 
            this.pbYellow.BackColor = System.Drawing.Color.Yellow;
            this.pbYellow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbYellow.Location = new System.Drawing.Point(439, 69);
            this.pbYellow.Name = "pbYellow";
            this.pbYellow.Size = new System.Drawing.Size(24, 24);
            this.pbYellow.TabIndex = 7;
            this.pbYellow.TabStop = false;
            this.pbYellow.Tag = "3";
            this.pbYellow.Click += new System.EventHandler(this.disaLevel_Click);
            // 
            // pbOrange
            // 
            this.pbOrange.BackColor = System.Drawing.Color.Orange;
            this.pbOrange.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbOrange.Location = new System.Drawing.Point(399, 69);
            this.pbOrange.Name = "pbOrange";
            this.pbOrange.Size = new System.Drawing.Size(24, 24);
            this.pbOrange.TabIndex = 6;
            this.pbOrange.TabStop = false;
            this.pbOrange.Tag = "2";
            this.pbOrange.Click += new System.EventHandler(this.disaLevel_Click);
            // 
            // pbRed
            // 
            this.pbRed.BackColor = System.Drawing.Color.Red;
            this.pbRed.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRed.Location = new System.Drawing.Point(359, 69);
            this.pbRed.Name = "pbRed";
            this.pbRed.Size = new System.Drawing.Size(24, 24);
            this.pbRed.TabIndex = 5;
            this.pbRed.TabStop = false;
            this.pbRed.Tag = "1";
            this.pbRed.Click += new System.EventHandler(this.disaLevel_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(340, 40);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 12);
            this.label6.TabIndex = 4;
            this.label6.Text = "预警等级";
            // 
            // tvType
            // 
            this.tvType.CheckBoxes = true;
            this.tvType.Location = new System.Drawing.Point(175, 40);
            this.tvType.Name = "tvType";
            this.tvType.Size = new System.Drawing.Size(159, 274);
            this.tvType.TabIndex = 3;
            this.tvType.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvArea_BeforeCheck);
            this.tvType.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvType_AfterSelect);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(173, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 12);
            this.label5.TabIndex = 2;
            this.label5.Text = "预警类型";
            // 
            // tvArea
            // 
            this.tvArea.CheckBoxes = true;
            this.tvArea.Location = new System.Drawing.Point(16, 40);
            this.tvArea.Name = "tvArea";
            this.tvArea.Size = new System.Drawing.Size(153, 274);
            this.tvArea.TabIndex = 1;
            this.tvArea.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvArea_BeforeCheck);
            this.tvArea.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvType_AfterSelect);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(14, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "预警地域范围";
            // 
            // tpMain
            // 
            this.tpMain.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tpMain.Controls.Add(this.panel2);
            this.tpMain.Controls.Add(this.label3);
            this.tpMain.Controls.Add(this.panel1);
            this.tpMain.Controls.Add(this.label2);
            this.tpMain.Controls.Add(this.chkOpenWin);
            this.tpMain.Controls.Add(this.label1);
            this.tpMain.Location = new System.Drawing.Point(4, 22);
            this.tpMain.Name = "tpMain";
            this.tpMain.Padding = new System.Windows.Forms.Padding(3);
            this.tpMain.Size = new System.Drawing.Size(522, 338);
            this.tpMain.TabIndex = 0;
            this.tpMain.Text = "综合设置";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rbSize20);
            this.panel2.Controls.Add(this.rbSize15);
            this.panel2.Controls.Add(this.rbSize10);
            this.panel2.Location = new System.Drawing.Point(45, 228);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(441, 88);
            this.panel2.TabIndex = 5;
            // 
            // rbSize20
            // 
            this.rbSize20.AutoSize = true;
            this.rbSize20.Location = new System.Drawing.Point(78, 60);
            this.rbSize20.Name = "rbSize20";
            this.rbSize20.Size = new System.Drawing.Size(47, 16);
            this.rbSize20.TabIndex = 2;
            this.rbSize20.Tag = "20";
            this.rbSize20.Text = "20条";
            this.rbSize20.UseVisualStyleBackColor = true;
            // 
            // rbSize15
            // 
            this.rbSize15.AutoSize = true;
            this.rbSize15.Location = new System.Drawing.Point(78, 32);
            this.rbSize15.Name = "rbSize15";
            this.rbSize15.Size = new System.Drawing.Size(47, 16);
            this.rbSize15.TabIndex = 1;
            this.rbSize15.Tag = "15";
            this.rbSize15.Text = "15条";
            this.rbSize15.UseVisualStyleBackColor = true;
            // 
            // rbSize10
            // 
            this.rbSize10.AutoSize = true;
            this.rbSize10.Checked = true;
            this.rbSize10.Location = new System.Drawing.Point(78, 4);
            this.rbSize10.Name = "rbSize10";
            this.rbSize10.Size = new System.Drawing.Size(47, 16);
            this.rbSize10.TabIndex = 0;
            this.rbSize10.TabStop = true;
            this.rbSize10.Tag = "10";
            this.rbSize10.Text = "10条";
            this.rbSize10.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(43, 202);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(148, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "主面板显示最新预警条数";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbExit);
            this.panel1.Controls.Add(this.rbHide);
            this.panel1.Location = new System.Drawing.Point(45, 115);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(441, 75);
            this.panel1.TabIndex = 3;
            // 
            // rbExit
            // 
            this.rbExit.AutoSize = true;
            this.rbExit.Checked = true;
            this.rbExit.Location = new System.Drawing.Point(78, 49);
            this.rbExit.Name = "rbExit";
            this.rbExit.Size = new System.Drawing.Size(71, 16);
            this.rbExit.TabIndex = 1;
            this.rbExit.TabStop = true;
            this.rbExit.Tag = "";
            this.rbExit.Text = "直接退出";
            this.rbExit.UseVisualStyleBackColor = true;
            // 
            // rbHide
            // 
            this.rbHide.AutoSize = true;
            this.rbHide.Location = new System.Drawing.Point(78, 14);
            this.rbHide.Name = "rbHide";
            this.rbHide.Size = new System.Drawing.Size(107, 16);
            this.rbHide.TabIndex = 0;
            this.rbHide.Tag = "";
            this.rbHide.Text = "隐藏到通知区域";
            this.rbHide.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(43, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "关闭主面板设置";
            // 
            // chkOpenWin
            // 
            this.chkOpenWin.AutoSize = true;
            this.chkOpenWin.Location = new System.Drawing.Point(123, 66);
            this.chkOpenWin.Name = "chkOpenWin";
            this.chkOpenWin.Size = new System.Drawing.Size(144, 16);
            this.chkOpenWin.TabIndex = 1;
            this.chkOpenWin.Text = "开机时自动启动客户端";
            this.chkOpenWin.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(41, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "开机启动设置";
            // 
            // tabSetting
            // 
            this.tabSetting.Controls.Add(this.tpMain);
            this.tabSetting.Controls.Add(this.tpMsg);
            this.tabSetting.Controls.Add(this.tpRemind);
            this.tabSetting.Location = new System.Drawing.Point(12, 12);
            this.tabSetting.Name = "tabSetting";
            this.tabSetting.SelectedIndex = 0;
            this.tabSetting.Size = new System.Drawing.Size(530, 364);
            this.tabSetting.TabIndex = 1;
            // 
            // SettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(554, 414);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.tabSetting);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingForm";
            this.ShowInTaskbar = false;
            this.Text = "设置";
            this.Load += new System.EventHandler(this.SettingForm_Load);
            this.tpRemind.ResumeLayout(false);
            this.tpRemind.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPlayer)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tpMsg.ResumeLayout(false);
            this.tpMsg.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBlue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbYellow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOrange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRed)).EndInit();
            this.tpMain.ResumeLayout(false);
            this.tpMain.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabSetting.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TabPage tpRemind;
        private System.Windows.Forms.PictureBox pbPlayer;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.RadioButton rbCloseRemindSound;
        private System.Windows.Forms.RadioButton rbOpenRemindSound;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton rbCloseRemind;
        private System.Windows.Forms.RadioButton rbOpenRemind;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TabPage tpMsg;
        private System.Windows.Forms.CheckBox chkXian;
        private System.Windows.Forms.CheckBox chkShi;
        private System.Windows.Forms.CheckBox chkSheng;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox pbBlue;
        private System.Windows.Forms.PictureBox pbYellow;
        private System.Windows.Forms.PictureBox pbOrange;
        private System.Windows.Forms.PictureBox pbRed;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TreeView tvType;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TreeView tvArea;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TabPage tpMain;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rbSize20;
        private System.Windows.Forms.RadioButton rbSize15;
        private System.Windows.Forms.RadioButton rbSize10;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rbExit;
        private System.Windows.Forms.RadioButton rbHide;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkOpenWin;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabControl tabSetting;
    }
}
