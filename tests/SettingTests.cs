/*
 * Tests for the More options dialog and the saved settings. Each test queues the dialog's steps
 * with OnDialog before the menu click that opens it, then checks the target's controls and the
 * values read back with Reloaded. Settings are written through Settings.Default before Start so
 * that the start picks them up. The language tests compare against Translation.Default entries,
 * keyed by a name plus the suffix Spanish. AssertAllAnswered is called once each click that opens
 * a dialog has returned.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Flash_Folder.Properties;
using Microsoft.Win32;
using Xunit;

namespace Flash_Folder.Tests
{
    public class SettingTests : ProgramTest
    {
        /// <summary>
        /// Full registry path of the current user's Run key. The startup test reads the app's value
        /// here directly with Registry.GetValue, passing null as the default when the value is
        /// absent.
        /// </summary>
        const string RunKey = @"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Run";

        /// <summary>
        /// Builds the Spanish lookup key by appending the suffix, so MenuExit becomes
        /// MenuExitSpanish. The cast expects the entry to be a string.
        /// </summary>
        static string Spanish(string key) => (string)Translation.Default[key + "Spanish"];

        /// <summary>Opens More options from the target's menu and does the given steps in it.</summary>
        void MoreOptions(System.Action<Form> steps)
        {
            // The handler must be queued before the menu click below, because that click opens the
            // dialog. The given steps run while the dialog is open, and Close is pressed after
            // them.
            OnDialog(setting =>
            {
                steps(setting);
                Find<Button>(setting, "btnClose").PerformClick();
            });
            Item("optionsToolStripMenuItem").PerformClick();
            AssertAllAnswered();
        }

        [Fact]
        public void TheNextStartReadsBackASavedChangeAndTheDefaults()
        {
            // Deletes user.config from every test-assembly folder under each company folder in
            // LocalApplicationData. This makes the Settings instances below start from defaults
            // rather than from an earlier run's file.
            string local = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
            foreach (string dir in Directory.GetDirectories(local).SelectMany(company => Directory.GetDirectories(company, "QuickGo.Tests_*")))
                File.Delete(Path.Combine(dir, "user.config"));
            // One instance changes and saves a single value and a second instance reads it,
            // standing in for the next start. The remaining asserts show that untouched settings
            // come back as their defaults.
            var running = new Settings();
            running.ColorId = 6;
            running.Save();

            var next = new Settings();

            Assert.Equal(6, next.ColorId);
            Assert.Equal("EN", next.Locale);
            Assert.True(next.TopMost);
            Assert.Equal(697, next.ManageW);
        }

        [Fact]
        public void RunAtStartupWritesAndRemovesTheRunValue()
        {
            Start();
            string written = null;

            MoreOptions(setting =>
            {
                Find<CheckBox>(setting, "chkRunAtStartup").Checked = true;
                // The Run value is read while the dialog is still open, right after checking the
                // box. This captures what checking wrote before unchecking removes it.
                written = (string)Registry.GetValue(RunKey, "QuickGo", null);
                Find<CheckBox>(setting, "chkRunAtStartup").Checked = false;
            });

            Assert.Equal(Application.ExecutablePath, written);
            // After unchecking, the value must be gone and the saved AutoStartup flag must be
            // false.
            Assert.Null(Registry.GetValue(RunKey, "QuickGo", null));
            Assert.False(Reloaded<bool>("AutoStartup"));
        }

        [Fact]
        public void TheCheckBoxesShowAndSaveTheirSettings()
        {
            // HideAtStartup is set before Start so that the hide-to-task box opens checked.
            Settings.Default["HideAtStartup"] = true;
            Start();
            bool[] shown = null;

            MoreOptions(setting =>
            {
                // Every box's shown state is captured before any is changed. The order matches the
                // expected array: always visible, hide to task and confirm exit checked, run at
                // startup unchecked.
                shown = new[] { "chkAlwaysVisible", "chkHideToTask", "chkConfirmExit", "chkRunAtStartup" }.Select(n => Find<CheckBox>(setting, n).Checked).ToArray();
                Find<CheckBox>(setting, "chkAlwaysVisible").Checked = false;
                Find<CheckBox>(setting, "chkHideToTask").Checked = false;
                Find<CheckBox>(setting, "chkConfirmExit").Checked = false;
            });

            Assert.Equal(new[] { true, true, true, false }, shown);
            // Each unchecked box maps to a differently named setting: always visible to TopMost,
            // hide to task to HideAtStartup, and confirm exit to ConfirmOnExit.
            Assert.False(Reloaded<bool>("TopMost"));
            Assert.False(Reloaded<bool>("HideAtStartup"));
            Assert.False(Reloaded<bool>("ConfirmOnExit"));
        }

        [Fact]
        public void ChoosingSpanishTranslatesTheDialogAndTheTargetMenuAtOnce()
        {
            Start();
            string title = null, close = null;

            MoreOptions(setting =>
            {
                // Index 1 of the locale list is expected to be Spanish. The title and button text
                // are read before the dialog closes, showing that the dialog translates itself as
                // soon as the selection changes.
                Find<ComboBox>(setting, "comboLocale").SelectedIndex = 1;
                title = setting.Text;
                close = Find<Button>(setting, "btnClose").Text;
            });

            Assert.Equal(Spanish("MenuSettings"), title);
            Assert.Equal(Spanish("ButtonClose"), close);
            // The target's own menu is checked after the dialog closes, with no restart in
            // between.
            Assert.Equal(Spanish("MenuExit"), Item("exitToolStripMenuItem").Text);
            Assert.Equal(Spanish("MenuFoldersManage"), Target.ManageFolders.Text);
            Assert.Equal("ES", Reloaded<string>("Locale"));
        }

        [Fact]
        public void ChangeAppliesTheChosenFontAndColourToTheTrayListAndSavesThem()
        {
            Start();
            string family = null;
            // Two handlers are queued in order. The first serves the settings dialog: it presses
            // Change and then closes. The second serves the font dialog that Change opens.
            OnDialog(setting =>
            {
                Find<Button>(setting, "btnChange").PerformClick();
                setting.Close();
            });
            OnDialog(fonts =>
            {
                // The family list is the non-empty list box whose text is the tray list's current
                // font. A different entry is then picked (index 1 if 0 is selected, otherwise 0)
                // so that the change can be seen.
                ListBox families = All(fonts).OfType<ListBox>().First(l => l.Items.Count > 0 && l.Text == Target.FoldersMenu.Font.Name);
                families.SelectedIndex = families.SelectedIndex == 0 ? 1 : 0;
                family = families.Text;
                // The size list is the one holding an entry 12, and the colour box is the combo
                // currently showing Black.
                All(fonts).OfType<ListBox>().First(l => l.Items.Cast<object>().Any(i => i.ToString() == "12")).Text = "12";
                ComboBox colours = All(fonts).OfType<ComboBox>().First(c => c.Text == "Black");
                colours.SelectedIndex = colours.Items.Cast<object>().Select(c => c.ToString()).ToList().IndexOf("Red");
                Press(fonts, "OK");
            });

            // The click comes only after both handlers are queued, since it opens the settings
            // dialog.
            Item("optionsToolStripMenuItem").PerformClick();

            AssertAllAnswered();
            Assert.Equal(family, Target.FoldersMenu.Font.Name);
            Assert.Equal(12, Target.FoldersMenu.Font.Size);
            Assert.Equal(Color.Red.ToArgb(), Target.FoldersMenu.ForeColor.ToArgb());
            Assert.Equal(family, Reloaded<Font>("Font").Name);
            Assert.Equal(Color.Red.ToArgb(), Reloaded<Color>("Color").ToArgb());
        }

        [Fact]
        public void WithSpanishTheMenusWindowsAndMessagesAreInSpanish()
        {
            // The locale is set to ES and a missing file is saved before Start, so startup text
            // and the error message both come out in Spanish.
            Settings.Default.Locale = "ES";
            SaveItems("/srv/gone.txt");
            Start();
            string title = null;
            // The settings dialog is only closed here. The OK answer is queued for the
            // could-not-open message raised by clicking the missing item below.
            OnDialog(setting => { title = setting.Text; setting.Close(); });
            Answer("OK");

            Item("optionsToolStripMenuItem").PerformClick();
            // Items[1] is the saved item, since Items[0] is the manage entry.
            Target.FoldersMenu.Items[1].PerformClick();
            Target.ManageFolders.PerformClick();
            Form manage = Application.OpenForms["ManageFolders"];

            AssertAllAnswered();
            Assert.Equal(Spanish("MenuSettings"), title);
            Assert.Equal(new[] { Spanish("MsgboxItemNotOpen") }, Messages);
            Assert.Equal(new[] { Spanish("MenuFoldersManage"), "gone.txt" }, Texts(Target.FoldersMenu));
            Assert.Equal(new[] { Spanish("MenuFoldersManage"), Spanish("MenuMinimize"), Spanish("MenuMoreOptions"), Spanish("MenuExit") },
                new[] { "manageToolStripMenuItem", "minimizeToolStripMenuItem", "optionsToolStripMenuItem", "exitToolStripMenuItem" }.Select(n => Item(n).Text));
            Assert.Equal(Spanish("ColorRed"), Item("redToolStripMenuItem").Text);
            Assert.Equal(Spanish("ManageItemsTitle"), manage.Text);
            Assert.Equal(Spanish("ButtonRemoveAll"), Find<Button>(manage, "btnRemoveAll").Text);
            // The total label for one saved item is compared against a fixed Spanish string.
            Assert.Equal("Total: 1 elementos", Find<Label>(manage, "labelTotal").Text);
        }
    }
}
