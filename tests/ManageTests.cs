/*
 * Tests the window that lists the dropped paths, driving it on the test thread through
 * ProgramTest. Each test seeds Items.txt with SaveItems, calls Start, and opens the window from
 * the target's menu. It then selects rows, drops paths, or calls protected handlers by reflection.
 * It checks the list, the saved lines, the folders menu and the total label, which must all agree.
 * Message boxes and file dialogs are answered by actions queued before the click that opens them,
 * and AssertAllAnswered proves each queued answer was used.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Flash_Folder.Properties;
using Xunit;

namespace Flash_Folder.Tests
{
    public class ManageTests : ProgramTest
    {
        /// <summary>
        /// DoEvents lets the click's handlers show the window before it is looked up by name; if
        /// none opened, the lookup gives null.
        /// </summary>
        ManageFolders OpenManage()
        {
            Item("manageToolStripMenuItem").PerformClick();
            Application.DoEvents();
            return (ManageFolders)Application.OpenForms["ManageFolders"];
        }

        /// <summary>
        /// Find searches nested controls too and demands exactly one match, so a renamed or
        /// duplicated list fails here.
        /// </summary>
        static ListView List(Form manage) => Find<ListView>(manage, "listFolders");

        /// <summary>
        /// Item texts come back in display order, and the tests expect each text to be the full
        /// path.
        /// </summary>
        static string[] Listed(Form manage) => List(manage).Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();

        static void Select(Form manage, int index)
        {
            // The change is followed by DoEvents so the window reacts to the new selection, such
            // as enabling buttons, before the test checks it.
            List(manage).Items[index].Selected = true;
            Application.DoEvents();
        }

        [Fact]
        public void ManageItemsListsThePathsInOneWindowFromEitherMenu()
        {
            SaveItems("/srv/Reports", "/srv/notes.txt");
            Start();

            ManageFolders manage = OpenManage();
            // Both later requests must bring back the window already open rather than add a second
            // one, which the Single assertion checks.
            Target.ManageFolders.PerformClick();
            Item("manageToolStripMenuItem").PerformClick();

            Assert.Single(Application.OpenForms.OfType<ManageFolders>());
            Assert.Equal(new[] { "/srv/Reports", "/srv/notes.txt" }, Listed(manage));
            Assert.Equal("Total: 2 items", Find<Label>(manage, "labelTotal").Text);
        }

        [Fact]
        public void ManageItemsOpensFromTheTrayMenu()
        {
            Start();

            Target.ManageFolders.PerformClick();

            Assert.NotNull(Application.OpenForms["ManageFolders"]);
        }

        [Fact]
        public void TheManageWindowsBoundsAreSavedAndRestored()
        {
            // These are set before Start so that opening the window reads them as its bounds.
            Settings.Default.ManageX = 30;
            Settings.Default.ManageY = 40;
            Settings.Default.ManageW = 720;
            Settings.Default.ManageH = 500;
            Start();

            ManageFolders manage = OpenManage();
            Assert.Equal(new Rectangle(30, 40, 720, 500), manage.Bounds);
            manage.Bounds = new Rectangle(50, 60, 800, 520);
            Find<Button>(manage, "btnClose").PerformClick();
            Application.DoEvents();
            Assert.Null(Application.OpenForms["ManageFolders"]);
            // Reloaded discards the in-memory settings and reads the saved store, so this passes
            // only if closing wrote the moved bounds out.
            Assert.Equal(new[] { 50, 60, 800, 520 }, new[] { "ManageX", "ManageY", "ManageW", "ManageH" }.Select(Reloaded<int>));

            Assert.Equal(new Rectangle(50, 60, 800, 520), OpenManage().Bounds);
        }

        [Fact]
        public void TheButtonsFollowTheListAndTheSelection()
        {
            Start();
            ManageFolders manage = OpenManage();
            string[] buttons = { "btnOpen", "btnRemove", "btnRemoveAll" };
            // With no items and no selection, none of the three buttons may be enabled.
            Assert.All(buttons, b => Assert.False(Find<Button>(manage, b).Enabled));

            Drop(List(manage), "/srv/Reports");
            // One item but no selection enables only the button that needs no selection.
            Assert.True(Find<Button>(manage, "btnRemoveAll").Enabled);
            Assert.False(Find<Button>(manage, "btnOpen").Enabled);
            Select(manage, 0);

            Assert.All(buttons, b => Assert.True(Find<Button>(manage, b).Enabled));
        }

        [Fact]
        public void DroppingOntoTheListAddsTheItems()
        {
            SaveItems("/srv/Reports");
            Start();
            ManageFolders manage = OpenManage();

            // Dropped paths are added after the saved ones, in drop order.
            Drop(List(manage), "/srv/notes.txt", "/srv/Photos");

            Assert.Equal(new[] { "/srv/Reports", "/srv/notes.txt", "/srv/Photos" }, Listed(manage));
            // Each saved line is the path's file name, an equals sign and the path, in list order.
            Assert.Equal(new[] { "Reports=/srv/Reports", "notes.txt=/srv/notes.txt", "Photos=/srv/Photos" }, SavedItems());
            // The folders menu keeps its fixed first entry and then one entry per item, named by
            // file name.
            Assert.Equal(new[] { "Manage items...", "Reports", "notes.txt", "Photos" }, Texts(Target.FoldersMenu));
            Assert.Equal("Total: 3 items", Find<Label>(manage, "labelTotal").Text);
        }

        [Fact]
        public void OpenRunsTheSelectedItem()
        {
            // The script touches the .ran file when run; WaitFor polls for it because the run
            // happens in another process.
            string script = Script("open.sh", out string ran);
            SaveItems(script);
            Start();
            ManageFolders manage = OpenManage();
            Select(manage, 0);

            Find<Button>(manage, "btnOpen").PerformClick();

            Assert.True(WaitFor(() => File.Exists(ran)));
            // Opening an item that runs must leave it in the list.
            Assert.Equal(new[] { script }, Listed(manage));
        }

        [Fact]
        public void DoubleClickAndEnterRunTheSelectedItem()
        {
            string script = Script("twice.sh", out string ran);
            SaveItems(script);
            Start();
            ManageFolders manage = OpenManage();
            Select(manage, 0);

            // OnDoubleClick and OnKeyDown are protected, so they are reached through Call; the
            // .ran file is deleted in between so the second wait proves a second run.
            Call(List(manage), "OnDoubleClick", System.EventArgs.Empty);
            Assert.True(WaitFor(() => File.Exists(ran)));
            File.Delete(ran);
            Call(List(manage), "OnKeyDown", new KeyEventArgs(Keys.Return));
            Assert.True(WaitFor(() => File.Exists(ran)));
        }

        [Fact]
        public void AnItemThatFailsToOpenShowsTheMessageAndIsRemoved()
        {
            // The test relies on none of the three paths opening; one OK answer is queued per
            // expected failure message.
            SaveItems("/srv/gone.txt", "/srv/Reports", "/srv/old.txt");
            Start();
            ManageFolders manage = OpenManage();
            Answer("OK");
            Answer("OK");
            Answer("OK");

            // Each failure removes the failed item, so index 0 is a different path on each of the
            // three tries.
            Select(manage, 0);
            Find<Button>(manage, "btnOpen").PerformClick();
            Select(manage, 0);
            Call(List(manage), "OnDoubleClick", System.EventArgs.Empty);
            Select(manage, 0);
            Call(List(manage), "OnKeyDown", new KeyEventArgs(Keys.Return));

            AssertAllAnswered();
            Assert.Equal(Enumerable.Repeat((string)Translation.Default["MsgboxItemNotOpenEnglish"], 3), Messages);
            Assert.Empty(Listed(manage));
            Assert.Empty(SavedItems());
            Assert.Equal(new[] { "Manage items..." }, Texts(Target.FoldersMenu));
        }

        [Fact]
        public void RemoveAndTheDeleteKeyRemoveTheSelectedItemAndItsDuplicates()
        {
            SaveItems("/srv/Reports", "/srv/notes.txt", "/srv/Reports", "/srv/Photos");
            Start();
            ManageFolders manage = OpenManage();

            Select(manage, 0);
            Find<Button>(manage, "btnRemove").PerformClick();
            Assert.Equal(new[] { "/srv/notes.txt", "/srv/Photos" }, Listed(manage));
            Select(manage, 1);
            Call(List(manage), "OnKeyDown", new KeyEventArgs(Keys.Delete));

            Assert.Equal(new[] { "/srv/notes.txt" }, Listed(manage));
            Assert.Equal(new[] { "notes.txt=/srv/notes.txt" }, SavedItems());
            Assert.Equal(new[] { "Manage items...", "notes.txt" }, Texts(Target.FoldersMenu));
            Assert.Equal("Total: 1 items", Find<Label>(manage, "labelTotal").Text);
        }

        [Fact]
        public void RemoveAllClearsTheListOnYesAndKeepsItOnNo()
        {
            SaveItems("/srv/Reports", "/srv/notes.txt");
            Start();
            ManageFolders manage = OpenManage();
            // Answers are used in queue order: the first click gets No and must keep both items,
            // the second gets Yes.
            Answer("No");
            Answer("Yes");

            Find<Button>(manage, "btnRemoveAll").PerformClick();
            Assert.Equal(2, SavedItems().Length);
            Assert.Equal(2, Listed(manage).Length);
            Find<Button>(manage, "btnRemoveAll").PerformClick();

            AssertAllAnswered();
            Assert.Equal(Enumerable.Repeat((string)Translation.Default["MsgbxRemoveAllItemsEnglish"], 2), Messages);
            // Clearing leaves Items.txt empty rather than deleting it.
            Assert.Equal("", File.ReadAllText(ItemsFile));
            Assert.Empty(Listed(manage));
            Assert.Equal(new[] { "Manage items..." }, Texts(Target.FoldersMenu));
            Assert.False(Find<Button>(manage, "btnRemoveAll").Enabled);
        }

        static ToolStripItem AddMenuItem(ManageFolders manage, string name)
        {
            Find<Button>(manage, "btnAdd").PerformClick();
            // The add menu is a private field read by reflection, so this depends on the field
            // keeping the name AddMenu.
            var menu = (ContextMenuStrip)typeof(ManageFolders).GetField("AddMenu", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(manage);
            Assert.True(menu.Visible);
            return menu.Items[name];
        }

        [Fact]
        public void AddFilesAddsTheChosenFile()
        {
            // The script serves only as an existing file to choose; its .ran file is never used.
            string file = Script("chosen.sh", out _);
            Start();
            ManageFolders manage = OpenManage();
            OnDialog(open =>
            {
                // The path goes into the last control whose type is exactly ComboBox, skipping
                // derived combo types in the dialog.
                All(open).OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox)).Text = file;
                Press(open, "Open");
            });

            AddMenuItem(manage, "fileToolStripMenuItem").PerformClick();

            AssertAllAnswered();
            Assert.Equal(new[] { file }, Listed(manage));
            Assert.Equal(new[] { "chosen.sh=" + file }, SavedItems());
            Assert.Equal(new[] { "Manage items...", "chosen.sh" }, Texts(Target.FoldersMenu));
        }

        [Fact]
        public void AddFolderAddsTheChosenFolderAndCancelAddsNothing()
        {
            string home = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            Start();
            ManageFolders manage = OpenManage();
            // The first folder dialog is cancelled and must add nothing; the second picks the
            // Personal node under the tree's first root, which is expected to be the home folder.
            OnDialog(browse => Press(browse, "Cancel"));
            OnDialog(browse =>
            {
                TreeView tree = All(browse).OfType<TreeView>().Single();
                tree.Nodes[0].Expand();
                tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "Personal");
                Press(browse, "OK");
            });

            AddMenuItem(manage, "folderToolStripMenuItem").PerformClick();
            Assert.Empty(Listed(manage));
            AddMenuItem(manage, "folderToolStripMenuItem").PerformClick();

            AssertAllAnswered();
            Assert.Equal(new[] { home }, Listed(manage));
            Assert.Equal(new[] { Path.GetFileName(home) + "=" + home }, SavedItems());
            Assert.Equal(new[] { "Manage items...", Path.GetFileName(home) }, Texts(Target.FoldersMenu));
            Assert.Equal("Total: 1 items", Find<Label>(manage, "labelTotal").Text);
        }
    }
}
