/*
 * Borderless pop-up that slides up into the bottom-right corner of the primary screen's work area,
 * shows the text given to its constructor, may play a sound from resources, and fades out when its
 * X label is clicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace mirarix
{
    public partial class AlertForm : Form
    {
        private string content;
        /// <summary>
        /// Flag values for the Win32 AnimateWindow call; only SLIDE, ACTIVE, VER_NEGATIVE, BLEND
        /// and HIDE are used here.
        /// </summary>
        private const int AW_HOR_POSITIVE = 1;
        private const int AW_HOR_NEGATIVE = 2;
        private const int AW_VER_POSITIVE = 4;
        private const int AW_VER_NEGATIVE = 8;
        private const int AW_CENTER = 16;
        private const int AW_HIDE = 65536;
        private const int AW_ACTIVE = 131072;
        private const int AW_SLIDE = 262144;
        private const int AW_BLEND = 524288;
        [DllImport("user32")]
        private static extern bool AnimateWindow(IntPtr hwnd, int dwTime, int dwFlags);

        public AlertForm(string content)
        {
            InitializeComponent();
            this.content = content;
        }

        private void labelExit_Click(object sender, EventArgs e)
        {
            // Fades the window out over one second before Close disposes it.
            AnimateWindow(this.Handle, 1000, AW_BLEND | AW_HIDE);
            this.Close();
        }

        private void AlertForm_Load(object sender, EventArgs e)
        {      
            //
            // 底部弹出弹出窗
            //
            int locationX = Screen.PrimaryScreen.WorkingArea.Right - this.Width;
            int locationY = Screen.PrimaryScreen.WorkingArea.Bottom - this.Height;
            Location = new Point(locationX, locationY);

            // Slides upward over one second and activates the window; Location is set first so it
            // appears at its final corner.
            AnimateWindow(this.Handle, 1000, AW_SLIDE | AW_ACTIVE | AW_VER_NEGATIVE);
            tbContent.Text = this.content;

            if (Properties.Settings.Default.disaSound)
            {
                //加载声音文件
                System.IO.Stream str = Properties.Resources.msg;
                System.Media.SoundPlayer player = new System.Media.SoundPlayer(str);
                //播放声音文件
                player.Play();
            }
        }
    }
}
