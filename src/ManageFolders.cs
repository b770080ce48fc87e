/*
 * A window for editing the item list kept in Items.txt under the main form's appDataDir. Each item
 * is one "name=path" line, where name is the file or folder name taken from path. Adding an item
 * appends such a line, and removing one rewrites the file without the matching line. After either
 * change, the main form's LoadFavFolders is called so its own copy stays current, and the list
 * view and total label are refreshed. Window bounds are restored from settings on load and saved
 * on close unless the window is maximized. An item that fails to launch is removed as well.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Collections.Generic;
using System.Linq;

namespace Flash_Folder
{
    public partial class ManageFolders : Form
    {
        /// <summary>
        /// The form that opened this window. Its appDataDir locates Items.txt, its Icon is reused
        /// here, and its LoadFavFolders is called after every change to the file. "Items.txt" is
        /// appended to appDataDir with no separator added, so appDataDir has to end with one.
        /// </summary>
        DragDropForm dragForm;

        public ManageFolders(DragDropForm drag)
        {
            InitializeComponent();
            dragForm = drag;
        }

        /// <summary>
        /// The designer sets StartPosition to Manual, so the Location restored here from settings
        /// is the one used. The order matters: texts are translated, GetFolders fills the list, and
        /// only then can UpdateListCount read the row count.
        /// </summary>
        private void ManageFolders_Load(object sender, EventArgs e)
        {
            this.Location = new Point(Properties.Settings.Default.ManageX, Properties.Settings.Default.ManageY);
            this.Size = new Size(Properties.Settings.Default.ManageW, Properties.Settings.Default.ManageH);
            this.TopMost = (bool)Properties.Settings.Default["TopMost"];
            this.Icon = dragForm.Icon;
            // The Add menu is drawn with the glyphs of Renderer and the colors of MenuRenderer.
            AddMenu.Renderer = new Renderer();
            TranslateApp();
            GetFolders();
            UpdateListCount();
        }

        /// <summary>
        /// element is compared with whole lines, so callers must build it exactly as the add
        /// handlers write it: file name, '=', full path. Every equal line is dropped, so all
        /// duplicates of one item go at once. A string that matches no line leaves the content
        /// unchanged, though the file is still rewritten.
        /// </summary>
        private void RemoveFromList(string element)
        {
            string path = dragForm.appDataDir + @"Items.txt";
            string tempPath = path.Replace(".txt", "_temp.txt");
            // ReadLines is lazy, so the lines are consumed while WriteAllLines writes the
            // temporary file. The original is deleted and replaced only after that write has
            // finished.
            IEnumerable<string> lines = File.ReadLines(path).Where(x => x != element);
            File.WriteAllLines(tempPath, lines);
            File.Delete(path);
            File.Move(tempPath, path);

            // The view is rebuilt from the rewritten file rather than by removing the selected
            // row, so it matches what LoadFavFolders now holds.
            dragForm.LoadFavFolders();
            GetFolders();
            UpdateListCount();
        }

        /// <summary>
        /// Example: with three rows and Locale "EN", the label reads "Total: 3 " followed by the
        /// ItemsEnglish text. Any Locale other than "EN" takes the Spanish entry, and the "Total: "
        /// prefix is the same in both languages.
        /// </summary>
        private void UpdateListCount()
        {
            labelTotal.Text = "Total: " + listFolders.Items.Count + " " +
                ((string)Properties.Settings.Default["Locale"] == "EN" ? (string)Translation.Default["ItemsEnglish"] : (string)Translation.Default["ItemsSpanish"]);
        }

        /// <summary>
        /// Overwrites the designer texts with entries from Translation. For a Locale that is
        /// neither "EN" nor "ES", the designer texts stay.
        /// </summary>
        public void TranslateApp()
        {
            switch ((string)Properties.Settings.Default["Locale"])
            {
                case "EN":
                    this.Text = (string)Translation.Default["ManageItemsTitleEnglish"];
                    this.labelFolderAmount.Text = (string)Translation.Default["LabelFilesFoldersListEnglish"];
                    this.Path.Text = (string)Translation.Default["ListPathColumnEnglish"];
                    this.btnAdd.Text = (string)Translation.Default["ButtonAddEnglish"];
                    this.btnOpen.Text = (string)Translation.Default["ButtonOpenEnglish"];
                    this.btnRemove.Text = (string)Translation.Default["ButtonRemoveEnglish"];
                    this.btnRemoveAll.Text = (string)Translation.Default["ButtonRemoveAllEnglish"];
                    this.btnClose.Text = (string)Translation.Default["ButtonCloseEnglish"];
                    this.fileToolStripMenuItem.Text = (string)Translation.Default["MenuFilesEnglish"];
                    this.folderToolStripMenuItem.Text = (string)Translation.Default["MenuFoldersEnglish"];
                    break;

                case "ES":
                    this.Text = (string)Translation.Default["ManageItemsTitleSpanish"];
                    this.labelFolderAmount.Text = (string)Translation.Default["LabelFilesFoldersListSpanish"];
                    this.Path.Text = (string)Translation.Default["ListPathColumnSpanish"];
                    this.btnAdd.Text = (string)Translation.Default["ButtonAddSpanish"];
                    this.btnOpen.Text = (string)Translation.Default["ButtonOpenSpanish"];
                    this.btnRemove.Text = (string)Translation.Default["ButtonRemoveSpanish"];
                    this.btnRemoveAll.Text = (string)Translation.Default["ButtonRemoveAllSpanish"];
                    this.btnClose.Text = (string)Translation.Default["ButtonCloseSpanish"];
                    this.fileToolStripMenuItem.Text = (string)Translation.Default["MenuFilesSpanish"];
                    this.folderToolStripMenuItem.Text = (string)Translation.Default["MenuFoldersSpanish"];
                    break;
            }
        }

        /// <summary>
        /// This rebuilds the list from Items.txt. Each non-blank line is cut at the '=' after its
        /// name, as DragDropForm.NameEnd finds it. The rest is the path, so a line like
        /// "Docs=C:\Docs" shows "C:\Docs", and a line with no '=' shows whole.
        /// </summary>
        private void GetFolders()
        {
            listFolders.Items.Clear();
            string path = dragForm.appDataDir + @"Items.txt";
            try
            {
                // The file is opened for reading and writing with no sharing, so any other open
                // handle on it makes this constructor throw. Any exception, whether a missing file
                // or a failed read, is caught below. The method then returns with the list already
                // cleared and the buttons left as they were.
                FileStream fs = new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None);
                StreamReader tr = new StreamReader(fs);

                String line;
                // Peek returns -1 at the end of the stream, so the loop reads every line. Blank
                // lines are skipped, such as the first line an append leaves after Remove all
                // empties the file, since each appended line starts with "\n".
                while (tr.Peek() > -1)
                {
                    if ((line = tr.ReadLine()) != null)
                    {
                        if (!String.IsNullOrWhiteSpace(line))
                        {
                            string item = line.Substring(DragDropForm.NameEnd(line) + 1);

                            listFolders.Items.Add(item);
                        }
                    }
                }

                tr.Close();
                tr.Dispose();
                fs.Close();
                fs.Dispose();
            }
            catch { return; }

            // Remove and Open are only switched off here, never on. Those two follow the selection
            // in listFolders_SelectedIndexChanged, while Remove all follows the row count.
            if (listFolders.Items.Count == 0)
            {
                btnRemoveAll.Enabled = false;
                btnRemove.Enabled = false;
                btnOpen.Enabled = false;
            }
            else btnRemoveAll.Enabled = true;
        }

        /// <summary>
        /// The Files/Folder menu opens at the mouse pointer's current screen position.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddMenu.Show(Cursor.Position);
        }

        /// <summary>
        /// Close raises FormClosing, which stores the same four values again. Neither place saves
        /// while the window is maximized, so the stored bounds are never those of the maximized
        /// window.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (this.WindowState != FormWindowState.Maximized)
            {
                Properties.Settings.Default["ManageX"] = this.Location.X;
                Properties.Settings.Default["ManageY"] = this.Location.Y;
                Properties.Settings.Default["ManageW"] = this.Width;
                Properties.Settings.Default["ManageH"] = this.Height;
                Properties.Settings.Default.Save();
            }

            this.Close();
        }

        /// <summary>
        /// Only the first selected row is used. If the shell cannot start it, the error message is
        /// shown and the row's line is removed from Items.txt, so an item that fails once leaves
        /// the list. Example: the row "C:\Docs\a.txt" rebuilds the key "a.txt=C:\Docs\a.txt".
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (listFolders.SelectedIndices.Count > 0)
            {
                try
                {
                    Process.Start(listFolders.SelectedItems[0].Text);
                }
                catch
                {
                    MessageBox.Show((string)Properties.Settings.Default["Locale"] == "EN" ? (string)Translation.Default["MsgboxItemNotOpenEnglish"] : (string)Translation.Default["MsgboxItemNotOpenSpanish"],
                        "QuickGo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    RemoveFromList(System.IO.Path.GetFileName(listFolders.SelectedItems[0].Text) + "=" + listFolders.SelectedItems[0].Text);
                }
            }
        }

        /// <summary>
        /// Only file-system drops are accepted. For any other data Effect stays None and the drop
        /// is refused.
        /// </summary>
        private void listFolders_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop, false))
                e.Effect = DragDropEffects.All;
        }

        /// <summary>
        /// Each dropped path is handled in turn: a row is added and its line appended, then the
        /// main form reloads and the count is refreshed, once per path. Example: dropping C:\Docs
        /// appends "\nDocs=C:\Docs".
        /// </summary>
        private void listFolders_DragDrop(object sender, DragEventArgs e)
        {
            string[] droppedPaths = (string[])e.Data.GetData(DataFormats.FileDrop);
            foreach (string droppedPath in droppedPaths)
            {
                listFolders.Items.Add(droppedPath);
                File.AppendAllText(dragForm.appDataDir + @"Items.txt", "\n" + System.IO.Path.GetFileName(droppedPath) + "=" + droppedPath);
                dragForm.LoadFavFolders();
                UpdateListCount();
                btnRemoveAll.Enabled = true;
            }
        }

        /// <summary>
        /// Runs for every way of closing, including the Close button, and applies the same
        /// maximized rule as btnClose_Click.
        /// </summary>
        private void ManageFolders_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.WindowState != FormWindowState.Maximized)
            {
                Properties.Settings.Default["ManageX"] = this.Location.X;
                Properties.Settings.Default["ManageY"] = this.Location.Y;
                Properties.Settings.Default["ManageW"] = this.Width;
                Properties.Settings.Default["ManageH"] = this.Height;
                Properties.Settings.Default.Save();
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (listFolders.SelectedIndices.Count > 0)
            {
                RemoveFromList(System.IO.Path.GetFileName(listFolders.SelectedItems[0].Text) + "=" + listFolders.SelectedItems[0].Text);
            }
        }

        /// <summary>
        /// Open and Remove are enabled exactly when at least one row is selected.
        /// </summary>
        private void listFolders_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listFolders.SelectedIndices.Count > 0)
            {
                btnOpen.Enabled = true;
                btnRemove.Enabled = true;
            }
            else
            {
                btnOpen.Enabled = false;
                btnRemove.Enabled = false;
            }
        }

        /// <summary>
        /// Follows the same launch-or-remove path as btnOpen_Click, using the first selected row.
        /// </summary>
        private void listFolders_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                Process.Start(listFolders.SelectedItems[0].Text);
            }
            catch
            {
                MessageBox.Show((string)Properties.Settings.Default["Locale"] == "EN" ? (string)Translation.Default["MsgboxItemNotOpenEnglish"] : (string)Translation.Default["MsgboxItemNotOpenSpanish"],
                    "QuickGo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                RemoveFromList(System.IO.Path.GetFileName(listFolders.SelectedItems[0].Text) + "=" + listFolders.SelectedItems[0].Text);
            }
        }

        /// <summary>
        /// With no selection, every key is ignored. Return launches the first selected row as
        /// btnOpen_Click does, and Delete removes its line at once with no confirmation.
        /// </summary>
        private void listFolders_KeyDown(object sender, KeyEventArgs e)
        {
            if (listFolders.SelectedIndices.Count == 0)
                return;

            switch (e.KeyCode)
            {
                case Keys.Return:
                    try
                    {
                        Process.Start(listFolders.SelectedItems[0].Text);
                    }
                    catch
                    {
                        MessageBox.Show((string)Properties.Settings.Default["Locale"] == "EN" ? (string)Translation.Default["MsgboxItemNotOpenEnglish"] : (string)Translation.Default["MsgboxItemNotOpenSpanish"],
                            "QuickGo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        RemoveFromList(System.IO.Path.GetFileName(listFolders.SelectedItems[0].Text) + "=" + listFolders.SelectedItems[0].Text);
                    }
                    break;

                case Keys.Delete:
                    RemoveFromList(System.IO.Path.GetFileName(listFolders.SelectedItems[0].Text) + "=" + listFolders.SelectedItems[0].Text);
                    break;
            }
        }

        /// <summary>
        /// After Yes, Items.txt is deleted and recreated empty, so later appends start from an
        /// empty file. GetFolders then finds no rows and disables the three buttons.
        /// </summary>
        private void btnRemoveAll_Click(object sender, EventArgs e)
        {
            if (listFolders.Items.Count > 0)
            {
                DialogResult result = MessageBox.Show((string)Properties.Settings.Default["Locale"] == "EN" ? (string)Translation.Default["MsgbxRemoveAllItemsEnglish"] : (string)Translation.Default["MsgbxRemoveAllItemsSpanish"],
                    "QuickGo", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    File.Delete(dragForm.appDataDir + @"Items.txt");
                    File.WriteAllText(dragForm.appDataDir + @"Items.txt", "");
                    dragForm.LoadFavFolders();
                    GetFolders();
                    UpdateListCount();
                }
            }
        }

        /// <summary>
        /// Any dialog result other than Cancel goes on to add SelectedPath as one line, in the same
        /// name=path form the other add paths use.
        /// </summary>
        private void folderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderDialog = new FolderBrowserDialog();
            folderDialog.ShowNewFolderButton = true;
            if (folderDialog.ShowDialog() == DialogResult.Cancel)
                return;

            listFolders.Items.Add(folderDialog.SelectedPath);
            File.AppendAllText(dragForm.appDataDir + @"Items.txt", "\n" + System.IO.Path.GetFileName(folderDialog.SelectedPath) + "=" + folderDialog.SelectedPath);
            dragForm.LoadFavFolders();
            UpdateListCount();
            btnRemoveAll.Enabled = true;
        }

        /// <summary>
        /// Several files can be picked, and a line is appended for each. LoadFavFolders and the
        /// count refresh then run once after the loop, not once per path as in the drop handler.
        /// The dialog starts in the user's documents folder.
        /// </summary>
        private void fileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Multiselect = true;
            fileDialog.Filter = (string)Properties.Settings.Default["Locale"] == "EN" ? (string)Translation.Default["OpenFileFilterEnglish"] : (string)Translation.Default["OpenFileFilterSpanish"];
            fileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            if (fileDialog.ShowDialog() == DialogResult.Cancel)
                return;

            foreach (var path in fileDialog.FileNames)
            {
                listFolders.Items.Add(path);
                File.AppendAllText(dragForm.appDataDir + @"Items.txt", "\n" + System.IO.Path.GetFileName(path) + "=" + path);
            }

            dragForm.LoadFavFolders();
            UpdateListCount();
            btnRemoveAll.Enabled = true;
        }
    }
}
