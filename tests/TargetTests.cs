/*
 * Tests for the target window and its tray menu. Each test may preset Settings.Default values or
 * saved items and then calls Start. It drives menu items by name, protected handlers through Call,
 * or drops onto the PictTarget control. Results are checked on the target's state, on which menu
 * items are checked, on the items file text and on values read back with Reloaded. Tests that
 * launch scripts poll with WaitFor until marker files appear.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Flash_Folder.Properties;
using Xunit;

namespace Flash_Folder.Tests
{
    public class TargetTests : ProgramTest
    {
        [Fact]
        public void FirstStartCreatesTheFolderAndAnEmptyItemsFile()
        {
            Start();

            // On a first start the items file exists but is empty, and the tray list holds only
            // the manage entry.
            Assert.Equal("", File.ReadAllText(ItemsFile));
            Assert.Equal(new[] { "Manage items..." }, Texts(Target.FoldersMenu));
            Assert.True(Item("yellowToolStripMenuItem").Checked);
            Assert.True(Item("transparencyDeactivated").Checked);
            Assert.True(Item("alwaysVisibleToolStripMenuItem").Checked);
        }

        [Fact]
        public void StartTakesTheSavedStateAndListsTheSavedItems()
        {
            // These values are written before Start so the target reads them at start. ColorId 6
            // must check red and opacity 0.3 must check medium.
            Settings.Default["X"] = 40;
            Settings.Default["Y"] = 60;
            Settings.Default["TargetColor"] = Color.FromArgb(255, 0, 0);
            Settings.Default["ColorId"] = 6;
            Settings.Default["Opacity"] = 0.3;
            Settings.Default["TopMost"] = false;
            SaveItems("/srv/Reports", "/srv/notes.txt");

            Start();

            Assert.Equal(new Point(40, 60), Target.Location);
            Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), Target.BackColor.ToArgb());
            Assert.Equal(0.3, Target.Opacity, 2);
            Assert.False(Target.TopMost);
            Assert.True(Item("redToolStripMenuItem").Checked);
            Assert.False(Item("yellowToolStripMenuItem").Checked);
            Assert.True(Item("mediumTransparency").Checked);
            Assert.False(Item("transparencyDeactivated").Checked);
            Assert.False(Item("alwaysVisibleToolStripMenuItem").Checked);
            Assert.Equal(new[] { "Manage items...", "Reports", "notes.txt" }, Texts(Target.FoldersMenu));
        }

        [Fact]
        public void AnUnknownColourIdOrOpacityChecksNoItem()
        {
            // 9 is one past the last colour id (0 to 8), and 0.7 matches none of the levels 0.5,
            // 0.3, 0.1 or 1.0. So no item in either submenu should be checked.
            Settings.Default["ColorId"] = 9;
            Settings.Default["Opacity"] = 0.7;

            Start();

            Assert.DoesNotContain(Item("colorThemeToolStripMenuItem").DropDownItems.Cast<ToolStripMenuItem>(), i => i.Checked);
            Assert.DoesNotContain(Item("transparencyToolStripMenuItem").DropDownItems.Cast<ToolStripMenuItem>(), i => i.Checked);
        }

        [Fact]
        public void DroppingItemsSavesOneLineEachAndListsThem()
        {
            Start();

            Drop(Target.Controls["PictTarget"], "/srv/Reports", "/srv/notes.txt");

            // Each dropped path adds a newline followed by name=path, where the name is the last
            // path segment. The file therefore begins with a newline.
            Assert.Equal("\nReports=/srv/Reports\nnotes.txt=/srv/notes.txt", File.ReadAllText(ItemsFile));
            Assert.Equal(new[] { "Manage items...", "Reports", "notes.txt" }, Texts(Target.FoldersMenu));
        }

        [Fact]
        public void ClickingATrayItemRunsIt()
        {
            // The out path names the file whose appearance shows that the script ran.
            string script = Script("launch.sh", out string ran);
            SaveItems(script);
            Start();

            Target.FoldersMenu.Items[1].PerformClick();

            Assert.True(WaitFor(() => File.Exists(ran)));
        }

        [Fact]
        public void ClickingANameRunsEverySavedItemWithThatName()
        {
            // Both scripts share one name, and the second listed entry is clicked. Both marker
            // files must appear, so one click runs every saved item with that name.
            string first = Script("same.sh", out string firstRan);
            string second = Script("same.sh", out string secondRan);
            SaveItems(first, second);
            Start();

            Target.FoldersMenu.Items[2].PerformClick();

            Assert.True(WaitFor(() => File.Exists(firstRan) && File.Exists(secondRan)));
        }

        [Fact]
        public void ClickingAMissingTrayItemShowsTheCouldNotOpenMessage()
        {
            SaveItems("/srv/gone.txt");
            Start();
            // The answer is queued before the click because the message box opens during it.
            Answer("OK");

            Target.FoldersMenu.Items[1].PerformClick();

            AssertAllAnswered();
            Assert.Equal(new[] { (string)Translation.Default["MsgboxItemNotOpenEnglish"] }, Messages);
        }
    
        [Fact]
        public void TransparencyLevelsSetCheckAndSaveTheOpacity()
        {
            Start();
            // Each level name is paired with its opacity. After each click, exactly that one level
            // must be the checked item.
            var levels = new[] { ("lowTransparency", 0.5), ("mediumTransparency", 0.3), ("highTransparency", 0.1), ("transparencyDeactivated", 1.0) };

            foreach (var (name, opacity) in levels)
            {
                Item(name).PerformClick();

                Assert.Equal(opacity, Target.Opacity, 2);
                Assert.Equal(new[] { name }, levels.Select(l => Item(l.Item1)).Where(i => i.Checked).Select(i => i.Name));
                Assert.Equal(opacity, Reloaded<double>("Opacity"), 2);
            }
        }

        [Fact]
        public void HoveringATransparencyLevelPreviewsItAndLeavingRestoresTheSavedOne()
        {
            Start();
            Item("mediumTransparency").PerformClick();

            // Call invokes the item's protected mouse handlers by name. Entering previews 0.1, and
            // leaving returns to the clicked 0.3 while the saved value stays 0.3.
            Call(Item("highTransparency"), "OnMouseEnter", System.EventArgs.Empty);
            Assert.Equal(0.1, Target.Opacity, 2);
            Call(Item("highTransparency"), "OnMouseLeave", System.EventArgs.Empty);

            Assert.Equal(0.3, Target.Opacity, 2);
            Assert.Equal(0.3, Reloaded<double>("Opacity"), 2);
        }

        [Fact]
        public void ColoursSetCheckAndSaveTheTargetColour()
        {
            Start();
            // The index in this array is the expected ColorId; for example, red is 6 and gray is
            // 8.
            var colours = new[] { ("yellow", 255, 242, 0), ("orange", 255, 165, 0), ("lime", 0, 255, 0), ("cyan", 0, 255, 255), ("blue", 0, 0, 255),
                ("violet", 138, 43, 226), ("red", 255, 0, 0), ("pink", 255, 20, 147), ("gray", 169, 169, 169) };

            // The loop walks from the last id down, so each click moves from a different colour
            // and the loop ends on yellow, which a first start checks.
            for (int id = colours.Length - 1; id >= 0; id--)
            {
                var (name, r, g, b) = colours[id];
                Item(name + "ToolStripMenuItem").PerformClick();

                Assert.Equal(Color.FromArgb(r, g, b).ToArgb(), Target.BackColor.ToArgb());
                Assert.Equal(new[] { name + "ToolStripMenuItem" }, Item("colorThemeToolStripMenuItem").DropDownItems.Cast<ToolStripMenuItem>().Where(i => i.Checked).Select(i => i.Name));
                Assert.Equal(id, Reloaded<int>("ColorId"));
                Assert.Equal(Color.FromArgb(r, g, b).ToArgb(), Reloaded<Color>("TargetColor").ToArgb());
            }
        }

        [Fact]
        public void HoveringAColourPreviewsItAndLeavingRestoresTheSavedOne()
        {
            Start();
            Item("blueToolStripMenuItem").PerformClick();

            Call(Item("pinkToolStripMenuItem"), "OnMouseEnter", System.EventArgs.Empty);
            Assert.Equal(Color.FromArgb(255, 20, 147).ToArgb(), Target.BackColor.ToArgb());
            Call(Item("pinkToolStripMenuItem"), "OnMouseLeave", System.EventArgs.Empty);

            Assert.Equal(Color.FromArgb(0, 0, 255).ToArgb(), Target.BackColor.ToArgb());
            // Blue's id is 4, and it is still the saved value after the pink preview.
            Assert.Equal(4, Reloaded<int>("ColorId"));
        }

        [Fact]
        public void AlwaysVisibleTogglesTopMostAndSavesIt()
        {
            Start();

            Item("alwaysVisibleToolStripMenuItem").PerformClick();
            Assert.False(Target.TopMost);
            Assert.False(Item("alwaysVisibleToolStripMenuItem").Checked);
            Assert.False(Reloaded<bool>("TopMost"));

            Item("alwaysVisibleToolStripMenuItem").PerformClick();
            Assert.True(Target.TopMost);
            Assert.True(Item("alwaysVisibleToolStripMenuItem").Checked);
            Assert.True(Reloaded<bool>("TopMost"));
        }

        [Fact]
        public void AfterMoreOptionsTheAlwaysVisibleMarkFollowsTopMost()
        {
            Start();
            // Unchecking the box in the dialog turns TopMost off, and the menu mark must follow.
            // The next menu click must then turn it back on.
            OnDialog(setting =>
            {
                Find<CheckBox>(setting, "chkAlwaysVisible").Checked = false;
                Find<Button>(setting, "btnClose").PerformClick();
            });

            Item("optionsToolStripMenuItem").PerformClick();
            AssertAllAnswered();
            Assert.False(Target.TopMost);
            Assert.False(Item("alwaysVisibleToolStripMenuItem").Checked);

            Item("alwaysVisibleToolStripMenuItem").PerformClick();
            Assert.True(Target.TopMost);
            Assert.True(Item("alwaysVisibleToolStripMenuItem").Checked);
        }

        [Fact]
        public void MinimizeHidesTheTargetAndATrayLeftClickShowsAndHidesIt()
        {
            Start();
            // Only left clicks toggle visibility; the right click in between leaves the target
            // shown.
            var left = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);

            Item("minimizeToolStripMenuItem").PerformClick();
            Assert.False(Target.Visible);
            Call(Target, "TaskIcon_MouseClick", Target, left);
            Assert.True(Target.Visible);
            Call(Target, "TaskIcon_MouseClick", Target, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
            Assert.True(Target.Visible);
            Call(Target, "TaskIcon_MouseClick", Target, left);
            Assert.False(Target.Visible);
        }

        [Fact]
        public void HideAtStartupStartsTheTargetHidden()
        {
            Settings.Default["HideAtStartup"] = true;

            Start();

            // Polled rather than checked once, so the hiding may happen after Start returns.
            Assert.True(WaitFor(() => !Target.Visible));
        }

        [Fact]
        public void DraggingWithTheLeftButtonMovesTheTargetAndClosingSavesThePosition()
        {
            Start();
            Control picture = Target.Controls["PictTarget"];
            Point start = Target.Location;

            // The first move, with no button, sets the reference point (10,10). The left-button
            // move to (15,30) shifts the target by (5,20). The right-button move leaves it in
            // place.
            Call(picture, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 10, 10, 0));
            Call(picture, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 15, 30, 0));
            Assert.Equal(new Point(start.X + 5, start.Y + 20), Target.Location);
            Call(picture, "OnMouseMove", new MouseEventArgs(MouseButtons.Right, 0, 40, 40, 0));
            Assert.Equal(new Point(start.X + 5, start.Y + 20), Target.Location);

            // The saved X and Y are read back only after Close.
            Target.Close();

            Assert.Equal(start.X + 5, Reloaded<int>("X"));
            Assert.Equal(start.Y + 20, Reloaded<int>("Y"));
        }

        [Fact]
        public void HelpWritesTheTextOfTheLanguageIntoTheHelpFolder()
        {
            Start();

            // The click is expected to throw here, so Record.Exception captures it for both
            // languages. The help files are still checked afterwards.
            Assert.NotNull(Record.Exception(() => Item("helpToolStripMenuItem").PerformClick()));
            Settings.Default.Locale = "ES";
            Assert.NotNull(Record.Exception(() => Item("helpToolStripMenuItem").PerformClick()));

            // English writes Help.txt and Spanish writes Ayuda.txt, both in DataDir's Help folder.
            // Each starts with a newline, a title and an underline.
            Assert.StartsWith("\nQuickGo Help\n-------------\n", File.ReadAllText(Path.Combine(DataDir, "Help", "Help.txt")));
            Assert.StartsWith("\nAyuda de QuickGo\n-----------------\n", File.ReadAllText(Path.Combine(DataDir, "Help", "Ayuda.txt")));
        }

        [Fact]
        public void HelpKeepsAnExistingHelpFile()
        {
            // A Help.txt already present must not be overwritten by the help click.
            Directory.CreateDirectory(Path.Combine(DataDir, "Help"));
            File.WriteAllText(Path.Combine(DataDir, "Help", "Help.txt"), "edited");
            Start();

            Record.Exception(() => Item("helpToolStripMenuItem").PerformClick());

            Assert.Equal("edited", File.ReadAllText(Path.Combine(DataDir, "Help", "Help.txt")));
        }

        [Fact]
        public void AboutShowsTheNameVersionAndCopyright()
        {
            Start();
            string[] shown = null;
            OnDialog(about =>
            {
                shown = All(about).OfType<Label>().Select(l => l.Text).ToArray();
                Press(about, "OK");
            });

            Item("AboutApp").PerformClick();

            AssertAllAnswered();
            Assert.Equal(new[] { "QuickGo", "Version 1.0.0", "Copyright \u00A9 2022 Sample Works" }, shown);
        }
    }
}
