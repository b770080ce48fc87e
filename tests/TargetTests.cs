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

            Assert.Equal("", File.ReadAllText(ItemsFile));
            Assert.Equal(new[] { "Manage items..." }, Texts(Target.FoldersMenu));
            Assert.True(Item("yellowToolStripMenuItem").Checked);
            Assert.True(Item("transparencyDeactivated").Checked);
            Assert.True(Item("alwaysVisibleToolStripMenuItem").Checked);
        }

        [Fact]
        public void StartTakesTheSavedStateAndListsTheSavedItems()
        {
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

            Assert.Equal("\nReports=/srv/Reports\nnotes.txt=/srv/notes.txt", File.ReadAllText(ItemsFile));
            Assert.Equal(new[] { "Manage items...", "Reports", "notes.txt" }, Texts(Target.FoldersMenu));
        }

        [Fact]
        public void ClickingATrayItemRunsIt()
        {
            string script = Script("launch.sh", out string ran);
            SaveItems(script);
            Start();

            Target.FoldersMenu.Items[1].PerformClick();

            Assert.True(WaitFor(() => File.Exists(ran)));
        }

        [Fact]
        public void ClickingAMissingTrayItemShowsTheCouldNotOpenMessage()
        {
            SaveItems("/srv/gone.txt");
            Start();
            Answer("OK");

            Target.FoldersMenu.Items[1].PerformClick();

            AssertAllAnswered();
            Assert.Equal(new[] { (string)Translation.Default["MsgboxItemNotOpenEnglish"] }, Messages);
        }
    }
}
