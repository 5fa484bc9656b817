/*
 * Checks what the main window shows at start and when it lists bulletins: the message naming the
 * first filter left empty, the list the local warning service returns for the saved filters, the
 * details of a selected row, next and previous moves, and refresh. Messages holds the text of
 * every message box the Ui watcher closed during a test.
 */
using System.Windows.Forms;
using Xunit;

namespace mirarix.Tests
{
    [Collection("service")]
    public class MainFormTests
    {
        [Fact]
        public void StartOpensMainWindowNamingTheMissingAreaAndExitItemEndsIt()
        {
            Ui.Run(() =>
            {
                // Fresh-install settings leave every filter empty, so the first missing filter
                // named is the area.
                Ui.Saved();
                bool shown = false;
                // Counts the ticks on which the main window is open after a message. The first
                // matching tick only counts, so the exit item is chosen on the next one.
                int ticks = 0;
                // The exit item is chosen a tick after the message box is gone, from the main loop.
                Ui.Every(f => f is mainForm && Ui.Messages.Count > 0 && ticks++ > 0, f =>
                {
                    shown = true;
                    Ui.Choose(f, "mItemExit");
                });
                // Runs the program's own entry point on this thread; it returns once the exit item
                // has ended its message loop.
                typeof(mainForm).Assembly.EntryPoint.Invoke(null, null);
                Assert.True(shown);
                // Exactly one message box appeared, the one closed before exit.
                Assert.Equal(new[] { "请选择预警地区。" }, Ui.Messages);
            });
        }

        /// <summary>
        /// Each case empties one filter while Filters fills the other three, so the emptied one is
        /// the first missing.
        /// </summary>
        [Theory]
        [InlineData("disaCodes", "请选择灾种类型。")]
        [InlineData("disaLevel", "请选择预警级别。")]
        [InlineData("sendArea", "请选择发布地区级别。")]
        public void ListNamesTheFirstMissingFilterInsteadOfQuerying(string missing, string message)
        {
            Ui.Run(() =>
            {
                // The extra pair is applied after the defaults, so it overwrites that one setting
                // with an empty string.
                Ui.Filters(missing, "");
                Ui.Open();
                // Only the naming message appears; no server error follows it.
                Assert.Equal(new[] { message }, Ui.Messages);
            });
        }

        [Fact]
        public void ListShowsMatchingBulletinsNewestFirstUpToPageSize()
        {
            Service.Reset();
            Ui.Run(() =>
            {
                // Four bulletins match the filters. The service sorts them by creation time,
                // newest first, and takes pageSize of them, so three rows remain.
                Ui.Filters("pageSize", 3);
                ListView list = Ui.Field<ListView>(Ui.Open(), "lvEarlyWarning");
                Assert.Equal(3, list.Items.Count);
                Assert.Equal("20151117184022.jpg", list.Items[0].ImageKey);
                Assert.StartsWith("湖南省气象台发布高温黄色预警", list.Items[0].SubItems[1].Text);
                Assert.Equal("2026-07-10 10:00:00", list.Items[0].SubItems[2].Text);
                Assert.StartsWith("长沙市气象台发布暴雨橙色预警", list.Items[1].SubItems[1].Text);
                Assert.StartsWith("芙蓉区气象台发布雷电黄色预警", list.Items[2].SubItems[1].Text);
                // The saved update time differs from the time shown in the first row, so the two
                // come from different fields of the bulletin.
                Assert.Equal("2026-07-10 10:02:15", Ui.Setting("updateTime"));
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void ListReportsAFailingReply()
        {
            Service.Reset();
            Ui.Run(() =>
            {
                // A level that is not a number makes the service reply with resultCode "0", so the
                // list stays empty and one error message is shown.
                Ui.Filters("disaLevel", "红色");
                Assert.Empty(Ui.Field<ListView>(Ui.Open(), "lvEarlyWarning").Items);
                Assert.Equal(new[] { "服务器错误！" }, Ui.Messages);
            });
        }

        [Fact]
        public void SelectingARowShowsItsDetails()
        {
            Service.Reset();
            Ui.Run(() =>
            {
                Ui.Filters();
                mainForm form = Ui.Open();
                // Selecting the second row fills the picture, the title label and the content box
                // for that bulletin.
                Ui.Field<ListView>(form, "lvEarlyWarning").Items[1].Selected = true;
                Assert.NotNull(Ui.Field<PictureBox>(form, "pbWarning").Image);
                // The label joins type and level, the publish time and the expiry time, both shown
                // to the minute.
                Assert.Equal("暴雨橙色预警  发布时间：2026-07-08 08:30  失效时间：2026-07-08 20:30",
                    Ui.Field<Label>(form, "labelWarning").Text);
                Assert.StartsWith("长沙市气象台发布暴雨橙色预警：预计", Ui.Field<TextBox>(form, "tbWarningContent").Text);
            });
        }

        [Fact]
        public void NextAndPreviousMoveTheSelectionWithinTheList()
        {
            Service.Reset();
            Ui.Run(() =>
            {
                Ui.Filters();
                mainForm form = Ui.Open();
                ListView list = Ui.Field<ListView>(form, "lvEarlyWarning");
                Button next = Ui.Field<Button>(form, "btnNext"), previous = Ui.Field<Button>(form, "btnTop");
                // With nothing selected, previous selects nothing.
                previous.PerformClick();
                Assert.Empty(list.SelectedItems);
                // Next with nothing selected starts at the first row.
                next.PerformClick();
                Assert.Equal(0, list.SelectedItems[0].Index);
                previous.PerformClick();
                Assert.Equal(0, list.SelectedItems[0].Index);
                // From row 0, four steps would pass the last of the four rows, so the selection
                // stops at index 3.
                for (int i = 0; i < 4; i++) next.PerformClick();
                Assert.Equal(3, list.SelectedItems[0].Index);
                previous.PerformClick();
                Assert.Equal(2, list.SelectedItems[0].Index);
                // Moving replaces the selection rather than adding to it.
                Assert.Single(list.SelectedItems);
            });
        }

        [Fact]
        public void RefreshReloadsTheListAndClearsTheDetails()
        {
            Service.Reset();
            Ui.Run(() =>
            {
                Ui.Filters();
                mainForm form = Ui.Open();
                ListView list = Ui.Field<ListView>(form, "lvEarlyWarning");
                // A selected row fills the details, which refresh must then clear.
                list.Items[0].Selected = true;
                // The added bulletin matches the filters and is newer than all the others, so it
                // heads the reloaded list of five.
                Service.Add("430100", "长沙市新发布暴雨红色预警", "2026-07-11 09:00:00");
                Ui.Field<Button>(form, "btnRefresh").PerformClick();
                Assert.Equal(5, list.Items.Count);
                Assert.Equal("长沙市新发布暴雨红色预警", list.Items[0].SubItems[1].Text);
                // All time fields of the added bulletin are equal, so the update time is its
                // creation time.
                Assert.Equal("2026-07-11 09:00:00", Ui.Setting("updateTime"));
                Assert.Null(Ui.Field<PictureBox>(form, "pbWarning").Image);
                Assert.Equal("", Ui.Field<Label>(form, "labelWarning").Text);
                Assert.Equal("", Ui.Field<TextBox>(form, "tbWarningContent").Text);
            });
        }
    }
}
