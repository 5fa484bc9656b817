/*
 * Checks the settings dialog opened from the main window. This covers its two trees filled from
 * the local service, the restoring of saved choices, cascading checks and level marks that toggle
 * on click. It also covers OK saving every choice together with the logon Run entry, and Cancel
 * saving nothing. The dialog is modal, so each test acts on it from a Ui.Every callback that runs
 * inside the dialog's own message loop and must close it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace mirarix.Tests
{
    [Collection("service")]
    public class SettingFormTests
    {
        /// <summary>
        /// Registry path whose values name programs Windows starts at logon; the tests read it
        /// under HKEY_LOCAL_MACHINE.
        /// </summary>
        const string RunKey = @"Software\Microsoft\Windows\CurrentVersion\Run";

        // Opens the dialog with the main window's settings button and hands it to act, which closes it.
        static void WithDialog(mainForm main, Action<SettingForm> act)
        {
            // done keeps the callback from running again on later ticks, because the watcher timer
            // is never stopped.
            bool done = false;
            // PerformClick below blocks while the modal dialog runs; the dialog's message loop
            // fires this watcher, which hands the dialog to act.
            Ui.Every(f => f is SettingForm && !done, f =>
            {
                done = true;
                act((SettingForm)f);
            });
            Ui.Field<Button>(main, "btnSetting").PerformClick();
            // If the dialog never appeared, PerformClick returns without act having run, and this
            // assertion catches it.
            Assert.True(done);
        }

        static TreeNode Root(SettingForm dialog, string tree)
        {
            // Returns the first root node of the named tree.
            return Ui.Field<TreeView>(dialog, tree).Nodes[0];
        }

        static void Press(SettingForm dialog, string button)
        {
            Ui.Field<Button>(dialog, button).PerformClick();
        }

        [Fact]
        public void OpeningLoadsBothTreesAndRestoresEverySavedSetting()
        {
            Service.Reset();
            Ui.Run(() =>
            {
                // Saves one city, one type code, levels 1 and 3, area tier 2, page size 15 and
                // three switches, all expected to reappear in the dialog.
                Ui.Saved("areaCodes", "'430100'", "disaCodes", "'11B00'", "disaLevel", "1,3", "sendArea", "2",
                    "pageSize", 15, "mainExitSetting", true, "disaAlert", true, "openWin", true);
                WithDialog(Ui.Open(), d =>
                {
                    TreeNode province = Root(d, "tvArea"), weather = Root(d, "tvType");
                    Assert.Equal("湖南省", province.Text);
                    Assert.Equal(new[] { "长沙市", "株洲市", "湘潭市" }, province.Nodes.Cast<TreeNode>().Select(n => n.Text));
                    Assert.Equal(new[] { "芙蓉区", "天心区" }, province.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                    // Only the saved node is checked: restoring does not cascade to the province
                    // above or to the districts below.
                    Assert.True(province.Nodes[0].Checked);
                    Assert.False(province.Checked || province.Nodes[0].Nodes[0].Checked);
                    // The saved type code checks the type tree's root, while its five children
                    // stay unchecked.
                    Assert.True(weather.Checked);
                    Assert.Equal(5, weather.Nodes.Count);
                    Assert.False(weather.Nodes[0].Checked);
                    // Levels "1,3" mark red and yellow: a marked level shows an image and an
                    // unmarked one shows none.
                    Assert.Equal(new[] { true, false, true, false },
                        new[] { "pbRed", "pbOrange", "pbYellow", "pbBlue" }.Select(p => Ui.Field<PictureBox>(d, p).Image != null));
                    // Tier "2" is restored as the city check box.
                    Assert.Equal(new[] { false, true, false },
                        new[] { "chkSheng", "chkShi", "chkXian" }.Select(c => Ui.Field<CheckBox>(d, c).Checked));
                    Assert.True(Ui.Field<CheckBox>(d, "chkOpenWin").Checked);
                    Assert.All(new[] { "rbSize15", "rbHide", "rbOpenRemind", "rbCloseRemindSound" },
                        r => Assert.True(Ui.Field<RadioButton>(d, r).Checked));
                    // Cancel closes the dialog and keeps the saved values.
                    Press(d, "btnCancel");
                });
                // Opening the dialog stores the fetched area tree in areaJson, and Cancel leaves
                // it there.
                Assert.Contains("湖南省", (string)Ui.Setting("areaJson"));
            });
        }

        [Fact]
        public void CheckingANodeChecksItsSubtreeAndClickingALevelTogglesItsMark()
        {
            Service.Reset();
            Ui.Run(() =>
            {
                Ui.Filters();
                WithDialog(Ui.Open(), d =>
                {
                    // The second city, which has at least one district below it.
                    TreeNode city = Root(d, "tvArea").Nodes[1];
                    // Checking cascades down to the children, and unchecking clears them again.
                    city.Checked = true;
                    Assert.True(city.Nodes[0].Checked);
                    city.Checked = false;
                    Assert.False(city.Nodes[0].Checked);
                    PictureBox blue = Ui.Field<PictureBox>(d, "pbBlue");
                    // Each click flips the level's image between shown and none.
                    Ui.Click(blue);
                    Assert.NotNull(blue.Image);
                    Ui.Click(blue);
                    Assert.Null(blue.Image);
                    // Plays the alert sound; with no sound card here it only must not fail.
                    Ui.Click(Ui.Field<PictureBox>(d, "pbPlayer"));
                    Press(d, "btnCancel");
                });
            });
        }

        [Fact]
        public void OkSavesEveryChoiceAndTheListFollowsIt()
        {
            Service.Reset();
            // Windows always has the Run key; Mono's registry has it once created. An existing
            // entry would be kept as it is.
            using (RegistryKey run = Registry.LocalMachine.CreateSubKey(RunKey)) run.DeleteValue("lantaRel", false);
            Ui.Run(() =>
            {
                // Fresh-install values, so every saved choice below comes from the dialog.
                Ui.Saved();
                mainForm main = Ui.Open();
                WithDialog(main, d =>
                {
                    // The first city with its two districts gives three quoted codes.
                    Root(d, "tvArea").Nodes[0].Checked = true;
                    Root(d, "tvType").Nodes[0].Checked = true;
                    // Marking red and orange saves the levels as "1,2".
                    Ui.Click(Ui.Field<PictureBox>(d, "pbRed"));
                    Ui.Click(Ui.Field<PictureBox>(d, "pbOrange"));
                    Ui.Field<CheckBox>(d, "chkShi").Checked = true;
                    Ui.Field<CheckBox>(d, "chkOpenWin").Checked = true;
                    // Chooses page size 20, hide on close, pop-up reminders and reminders with
                    // sound.
                    foreach (string r in new[] { "rbSize20", "rbHide", "rbOpenRemind", "rbOpenRemindSound" })
                        Ui.Field<RadioButton>(d, r).Checked = true;
                    // OK writes the settings and the Run entry, then closes the dialog.
                    Press(d, "btnOk");
                });
                // Codes are single-quoted and comma-joined, the form the service's QuotedCodes
                // expects.
                Assert.Equal("'430100','430102','430103'", Ui.Setting("areaCodes"));
                Assert.Equal("'11B01'", Ui.Setting("disaCodes"));
                Assert.Equal("1,2", Ui.Setting("disaLevel"));
                Assert.Equal("2", Ui.Setting("sendArea"));
                Assert.Equal(20, Ui.Setting("pageSize"));
                // The chosen radio buttons and check box turn these four switches on.
                Assert.All(new[] { "mainExitSetting", "disaAlert", "disaSound", "openWin" }, s => Assert.Equal(true, Ui.Setting(s)));
                // Starting with Windows writes the executable's path under the value lantaRel.
                Assert.Equal(Application.ExecutablePath, Registry.LocalMachine.OpenSubKey(RunKey).GetValue("lantaRel"));

                // Refresh queries again with the newly saved filters.
                Ui.Field<Button>(main, "btnRefresh").PerformClick();
                ListView list = Ui.Field<ListView>(main, "lvEarlyWarning");
                // The narrower filters (one city with its districts, one type, levels 1 and 2,
                // tier 2) match exactly one bulletin in the data file.
                Assert.StartsWith("长沙市气象台发布暴雨橙色预警", Assert.Single(list.Items.Cast<ListViewItem>()).SubItems[1].Text);

                WithDialog(main, d =>
                {
                    // Unchecking start with Windows must remove the Run value, and unchecking the
                    // only type saves an empty code list.
                    Ui.Field<CheckBox>(d, "chkOpenWin").Checked = false;
                    Root(d, "tvType").Nodes[0].Checked = false;
                    Press(d, "btnOk");
                });
                // The value is deleted, not merely emptied.
                Assert.Null(Registry.LocalMachine.OpenSubKey(RunKey).GetValue("lantaRel"));
                Assert.Equal(false, Ui.Setting("openWin"));
                Assert.Equal("", Ui.Setting("disaCodes"));
                // Only the message from the first opening with empty filters was recorded; the
                // second OK showed no message box.
                Assert.Equal(new[] { "请选择预警地区。" }, Ui.Messages);
            });
        }

        [Fact]
        public void CancelSavesNothing()
        {
            Service.Reset();
            Ui.Run(() =>
            {
                Ui.Saved();
                WithDialog(Ui.Open(), d =>
                {
                    // Changes of every kind are made here and then dropped.
                    Root(d, "tvArea").Checked = true;
                    Ui.Click(Ui.Field<PictureBox>(d, "pbRed"));
                    Ui.Field<RadioButton>(d, "rbSize20").Checked = true;
                    Ui.Field<CheckBox>(d, "chkOpenWin").Checked = true;
                    Press(d, "btnCancel");
                });
                // All four settings still hold their fresh-install values.
                Assert.Equal("", Ui.Setting("areaCodes"));
                Assert.Equal("", Ui.Setting("disaLevel"));
                Assert.Equal(10, Ui.Setting("pageSize"));
                Assert.Equal(false, Ui.Setting("openWin"));
            });
        }
    }
}
