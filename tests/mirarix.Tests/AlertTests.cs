/*
 * Checks the main window's background behaviour against the local warning service: a polling timer
 * that pops up an alert at the bottom right for new bulletins and stops on an error reply, the
 * alert's own close label, and hiding to the tray. Each test runs on Ui's form thread. Tests that
 * need the service call Service.Reset first, so they start from its unchanged data file.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace mirarix.Tests
{
    /// <summary>
    /// Shares the service fixture with the other test classes, so the service process is stopped
    /// once, after all of them have run.
    /// </summary>
    [Collection("service")]
    public class AlertTests
    {
        [Fact]
        public void PollingPopsUpNewBulletinsAtTheBottomRightAndStopsOnAServerError()
        {
            Service.Reset();
            Ui.Run(() =>
            {
                Ui.Filters("disaAlert", true, "disaSound", true);
                mainForm form = Ui.Open();
                Timer timer = Ui.Field<Timer>(form, "timer");
                Assert.True(timer.Enabled);
                // A short interval makes the next poll come within the wait below instead of at
                // the saved period.
                timer.Interval = 200;
                // Both bulletins match the Filters defaults, and the test expects them to be the
                // only ones newer than the saved update time.
                Service.Add("430100", "第一条新预警", "2026-07-11 09:00:00");
                Service.Add("430102", "第二条新预警", "2026-07-11 10:00:00");
                Assert.True(Ui.WaitFor(() => Application.OpenForms.OfType<AlertForm>().Any()));
                AlertForm alert = Application.OpenForms.OfType<AlertForm>().Single();
                Rectangle screen = Screen.PrimaryScreen.WorkingArea;
                Assert.Equal(new Point(screen.Right - alert.Width, screen.Bottom - alert.Height), alert.Location);
                // The contents are listed newest first, each followed by a line break.
                Assert.Equal("第二条新预警\r\n第一条新预警\r\n", Ui.Field<TextBox>(alert, "tbContent").Text);
                // The update time moves to the newest creation time, so later polls ask only for
                // bulletins after it.
                Assert.Equal("2026-07-11 10:00:00", Ui.Setting("updateTime"));

                // Later polls find nothing newer and pop up nothing.
                Assert.False(Ui.WaitFor(() => Application.OpenForms.OfType<AlertForm>().Count() > 1, 1000));

                // A level that is not a number makes the service's int.Parse throw, and its catch
                // replies with resultCode "0". The program is expected to report this and switch
                // polling off.
                Ui.Set("disaLevel", "红色");
                Assert.True(Ui.WaitFor(() => Ui.Messages.Contains("服务器错误！")));
                Assert.False(timer.Enabled);
            });
        }

        [Fact]
        public void PopupXClosesIt()
        {
            Ui.Run(() =>
            {
                Ui.Saved();
                AlertForm alert = new AlertForm("暴雨红色预警");
                alert.Show();
                Assert.Equal("暴雨红色预警", Ui.Field<TextBox>(alert, "tbContent").Text);
                // labelExit offers no PerformClick, so its OnClick is raised by reflection.
                Ui.Click(Ui.Field<Label>(alert, "labelExit"));
                Assert.True(alert.IsDisposed);
            });
        }

        [Fact]
        public void MinimizingOrClosingHidesToTheTrayAndTheTrayBringsItBack()
        {
            Service.Reset();
            Ui.Run(() =>
            {
                // With this setting, closing the window hides it instead of ending the program.
                Ui.Filters("mainExitSetting", true);
                mainForm form = Ui.Open();
                NotifyIcon tray = Ui.Field<NotifyIcon>(form, "notifyIconMain");
                // The window manager minimizes the window, and the program then hides it.
                form.WindowState = FormWindowState.Minimized;
                Assert.True(Ui.WaitFor(() => !form.Visible));
                Assert.True(tray.Visible);
                // Mono shows a window that is still minimized minimized again, and so hidden again:
                // the tray's restore is checked from a window hidden by closing.
                form.WindowState = FormWindowState.Normal;
                Assert.True(Ui.WaitFor(() => form.WindowState == FormWindowState.Normal));

                form.Close();
                // The window is hidden, not disposed, so the same form can be shown again.
                Assert.False(form.Visible || form.IsDisposed);
                Assert.True(tray.Visible);
                // Double-clicking the tray icon restores the window and hides the icon.
                Ui.Click(tray, "OnDoubleClick");
                Assert.True(form.Visible);
                Assert.False(tray.Visible);

                form.Close();
                // After a second close, the context menu's show item restores the window the same
                // way.
                Ui.Choose(form, "mItemShow");
                Assert.True(form.Visible);
                Assert.False(tray.Visible);
            });
        }
    }
}
