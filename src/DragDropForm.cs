/*
 * Runs a small borderless window that takes dropped files and folders and keeps them as a list of
 * shortcuts. Each drop appends a "name=path" line to Items.txt in the per-user QuickGo folder, and
 * LoadFavFolders then rebuilds FoldersMenu, the tray icon's right-click menu, from that file.
 * Clicking an entry makes Folder_Click read the file again and start every path stored under that
 * name. Window position, opacity, color and always-on-top are kept in Properties.Settings:
 * GetSettings applies them at load, and each menu handler writes its own value back and keeps the
 * menu check marks in step. On load the order is: exit if another copy runs, translate, apply
 * settings, then fill the folders menu.
 */
namespace Flash_Folder
{
   using System;
   using System.Collections.Generic;
   using System.ComponentModel;
   using System.Diagnostics;
   using System.IO;
   using System.Reflection;
   using System.Windows.Forms;
   using System.Drawing;

    /// <summary>
    /// The borderless drop target, which also owns the tray icon and both context menus; it passes
    /// itself to the ManageFolders and Setting forms it opens, and FoldersMenu, ManageFolders and
    /// LoadFavFolders are public.
    /// </summary>
    public class DragDropForm : Form
    {
        /// <summary>
        /// Cursor position inside PictTarget, recorded while the left button is up;
        /// PictTarget_MouseMove measures each drag step from it.
        /// </summary>
        private int x;
        private int y;
        private ToolTip listCount = new ToolTip();
        private IContainer components;
        private PictureBox PictTarget;
        private ContextMenuStrip MainMenu;
        private ToolStripMenuItem manageToolStripMenuItem;
        private ToolStripMenuItem minimizeToolStripMenuItem;
        private ToolStripMenuItem optionsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem AboutApp;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem exitToolStripMenuItem;
        public ContextMenuStrip FoldersMenu;
        public ToolStripMenuItem ManageFolders;
        private NotifyIcon TaskIcon;
        private ToolStripMenuItem transparencyToolStripMenuItem;
        private ToolStripMenuItem lowTransparency;
        private ToolStripMenuItem mediumTransparency;
        private ToolStripMenuItem highTransparency;
        private ToolStripMenuItem alwaysVisibleToolStripMenuItem;
        private ToolStripMenuItem transparencyDeactivated;
        private ToolStripMenuItem colorThemeToolStripMenuItem;
        private ToolStripMenuItem yellowToolStripMenuItem;
        private ToolStripMenuItem orangeToolStripMenuItem;
        private ToolStripMenuItem limeToolStripMenuItem;
        private ToolStripMenuItem cyanToolStripMenuItem;
        private ToolStripMenuItem blueToolStripMenuItem;
        /// <summary>
        /// Per-user folder under roaming application data; the trailing backslash lets names such
        /// as Items.txt and Help\Help.txt be appended directly.
        /// </summary>
        public string appDataDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\QuickGo\\";
       private ToolStripMenuItem violetToolStripMenuItem;
        private ToolStripMenuItem redToolStripMenuItem;
        private ToolStripMenuItem pinkToolStripMenuItem;
        private ToolStripMenuItem grayToolStripMenuItem;
        /// <summary>
        /// Basic designer constructor
        /// </summary>
        public DragDropForm()
        {
            this.InitializeComponent();
            // Closing the window this way saves the position in On_Close; the Exit menu item ends
            // the process through Environment.Exit, so it saves the position itself.
            this.FormClosing += new FormClosingEventHandler(this.On_Close);
        }

        /// <summary>
        /// Get form settings from user settings file
        /// </summary>
        private void GetSettings()
        {
            // Get form location coords
            Left = (int)Properties.Settings.Default["X"];
            Top = (int)Properties.Settings.Default["Y"];
            // Get on top setting
            TopMost = (bool)Properties.Settings.Default["TopMost"];
            // Get target color and id
            BackColor = (Color)Properties.Settings.Default["TargetColor"];
            // ColorId is the index each color Click handler stores, 0 for yellow through 8 for
            // gray. A value outside 0 to 8 leaves every color item unchecked, while BackColor
            // still comes from TargetColor.
            int id = (int)Properties.Settings.Default["ColorId"];
            switch (id)
            {
                case 0:
                    yellowToolStripMenuItem.Checked = true;
                    break;
                case 1:
                    orangeToolStripMenuItem.Checked = true;
                    break;
                case 2:
                    limeToolStripMenuItem.Checked = true;
                    break;
                case 3:
                    cyanToolStripMenuItem.Checked = true;
                    break;
                case 4:
                    blueToolStripMenuItem.Checked = true;
                    break;
                case 5:
                    violetToolStripMenuItem.Checked = true;
                    break;
                case 6:
                    redToolStripMenuItem.Checked = true;
                    break;
                case 7:
                    pinkToolStripMenuItem.Checked = true;
                    break;
                case 8:
                    grayToolStripMenuItem.Checked = true;
                    break;
                default:
                    // When no settings found
                    break;
            }
            // The check mark mirrors the TopMost value just read, so the menu and the window agree
            // from the start.
            alwaysVisibleToolStripMenuItem.Checked = this.TopMost;
            // The match below reads the value back through this.Opacity, not from the settings
            // object.
            Opacity = (double)Properties.Settings.Default["Opacity"];
            // Matching is by the invariant string form of the opacity, whatever the culture's
            // decimal separator. Only values equal to the four set by the transparency handlers
            // (1, 0.5, 0.3, 0.1) check an item; any other value leaves all four unchecked.
            string opacity = this.Opacity.ToString(System.Globalization.CultureInfo.InvariantCulture);
            switch (opacity)
            {
                case "1":
                    this.transparencyDeactivated.Checked = true;
                    this.lowTransparency.Checked = false;
                    this.mediumTransparency.Checked = false;
                    this.highTransparency.Checked = false;
                    break;
                case "0.5":
                    this.transparencyDeactivated.Checked = false;
                    this.lowTransparency.Checked = true;
                    this.mediumTransparency.Checked = false;
                    this.highTransparency.Checked = false;
                    break;
                case "0.3":
                    this.transparencyDeactivated.Checked = false;
                    this.lowTransparency.Checked = false;
                    this.mediumTransparency.Checked = true;
                    this.highTransparency.Checked = false;
                    break;
                case "0.1":
                    this.transparencyDeactivated.Checked = false;
                    this.lowTransparency.Checked = false;
                    this.mediumTransparency.Checked = false;
                    this.highTransparency.Checked = true;
                    break;
                default:
                    // when no settings are found
                    break;
            }
        }

        /// <summary>
        /// Perform actions after programa starts
        /// </summary>
        private void DragDropForm_Load(object sender, EventArgs e)
        {
            // Runs first, so a second copy exits before it touches settings, menus or Items.txt.
            GetRunningInstance();
            // Check "hide a startup" setting
            if ((bool)Properties.Settings.Default["HideAtStartup"])
            {
                // Hide is queued to run after Load returns, because a form shown by the message
                // loop becomes visible when Load finishes and would undo a direct Hide.
                this.BeginInvoke((MethodInvoker)(() => this.Hide())); // hide form
            }
            // The picture box fills the whole form, so the whole window is the drop area; its
            // DragEnter and DragDrop handlers are attached in InitializeComponent.
            PictTarget.AllowDrop = true; // allow dragdrop
            // Fixes the outer size on every start; GetSettings then moves the form but does not
            // resize it.
            this.Size = new System.Drawing.Size(84, 77); // Default form size when loaded
            // Must run before GetSettings and LoadFavFolders only because those add no text of
            // their own; it sets the texts of the fixed menu items, including ManageFolders, which
            // LoadFavFolders re-adds.
            TranslateApp(); // translate app according to Locale setting
            GetSettings(); // get target form settings
            FoldersMenu.Renderer = new Renderer(); // change default render settings
            MainMenu.Renderer = new Renderer(); // change default render settings
            // Font and ForeColor are set on the strip, so folder items added later without their
            // own values take them; ManageFolders keeps the font the designer gave it.
            FoldersMenu.Font = Properties.Settings.Default.Font;  // get font settings
            FoldersMenu.ForeColor = Properties.Settings.Default.Color; // get font color settings
            // Runs last, after the renderer and font are in place. On first run it also creates
            // the data folder and an empty Items.txt.
            LoadFavFolders(); // load favorites items to MainMenu
        }

        /// <summary>
        /// Save form settings before closing app
        /// </summary>
        private void On_Close(object sender, EventArgs e)
        {
            // Only the position is saved here; opacity, color and TopMost are saved by their own
            // handlers at the moment they change.
            Properties.Settings.Default["X"] = Location.X;
            Properties.Settings.Default["Y"] = Location.Y;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Create new a dragdrop instance, save paths and display an item list on screen
        /// </summary>
        private void PictTarget_DragDrop(object sender, DragEventArgs e)
        {
            // DragEnter admits only FileDrop data, so this cast yields the full path of every
            // dropped file or folder.
            string[] paths = (string[])e.Data.GetData(DataFormats.FileDrop); // Get draged item(s)
            foreach (string file in paths)
            {
                // Save path(s) to file
                try
                {
                    // Each entry begins with "\n", so entries stay on separate lines; the blank
                    // first line this leaves in an empty file is skipped by every reader. For
                    // example, dropping C:\Docs\Report.pdf appends
                    // "Report.pdf=C:\Docs\Report.pdf".
                    File.AppendAllText(appDataDir + "Items.txt", "\n" + Path.GetFileName(file) + "=" + file);
                    // The menu is rebuilt after each appended path, so a drop of three files reads
                    // the whole file three times.
                    LoadFavFolders(); // Load paths to MainMenu on each dragdrop event                   
                }
                catch
                {
                    // A failed write stops the remaining dropped paths; those already appended
                    // stay in the file and in the menu.
                    break;
                }
            }
        }

        /// <summary>
        /// Load favorites folders to FoldersMenu (ContextMenuStrip) and display them as ToolStripItems. See ToolStripItems in a global declaration
        /// </summary>
        public void LoadFavFolders()
        {
            // Clear also removes the ManageFolders item, so it is added back first and stays at
            // the top, above the saved entries.
            FoldersMenu.Items.Clear();
            FoldersMenu.Items.Add(this.ManageFolders);

            // Creates the folder and an empty Items.txt on first run, so the drop handler,
            // Folder_Click and LineCount find them once this has run.
            if (!Directory.Exists(this.appDataDir))
                Directory.CreateDirectory(this.appDataDir);

            string filePath = this.appDataDir + "Items.txt";

            if (File.Exists(filePath) == false)
                File.WriteAllText(filePath, "");

            // Read data from a file
            try
            {
                // Opened with FileShare.None. If the open or the read throws, the empty catch
                // leaves the menu holding only ManageFolders and whatever entries were added
                // before the failure.
                var fileStream = new FileStream(filePath, FileMode.Open, FileAccess.ReadWrite, FileShare.None);
                using (StreamReader streamReader = new StreamReader(fileStream))
                {
                    string line;
                    while ((line = streamReader.ReadLine()) != null)
                    {
                        if (!string.IsNullOrWhiteSpace(line))
                        {
                            // The name is the text before NameEnd's '=', or the whole line.
                            // Folder_Click matches clicked items against this same text.
                            int cut = NameEnd(line);
                            string name = cut < 0 ? line : line.Substring(0, cut);

                            // One item per non-blank line, all with Folder_Click as handler; two
                            // lines with the same name give two items with the same text.
                            FoldersMenu.Items.Add(name, null, this.Folder_Click);
                        }
                    }
                    // Closing the reader also closes the FileStream it wraps, which releases the
                    // exclusive lock.
                    streamReader.Close();
                }
            }
            catch { }
        }

        /// <summary>
        /// Where the name of a saved "name=path" line ends. The name is the path's last segment,
        /// which may hold '=' itself, so this is the '=' that follows it; a line in another form
        /// ends its name at its first '='. -1 when the line has no '='.
        /// </summary>
        public static int NameEnd(string line)
        {
            // For a saved line the path is last, so its final segment equals the name at the
            // start. For "a=b=C:\x\a=b" this gives "a=b"; the line starts with "a=b=", so 3 is
            // returned, leaving name "a=b" and path "C:\x\a=b".
            string name = Path.GetFileName(line);
            // In the other case, "foo=bar" gives "foo=bar", which is not followed by '=', so
            // IndexOf returns 3. A line such as "foo" has no '=' at all and returns -1.
            return line.StartsWith(name + "=", StringComparison.Ordinal) ? name.Length : line.IndexOf('=');
        }

        /// <summary>
        /// Method to translate app to English or Spanish according to Locale setting
        /// </summary>
        public void TranslateApp()
        {
            // Translate app according to Locale setting
            switch ((string)Properties.Settings.Default["Locale"])
            {
                // A Locale other than EN or ES matches no case, and the English texts set in
                // InitializeComponent stay. The manage item and ManageFolders share the same key.
                case "EN":
                    this.manageToolStripMenuItem.Text = (string)Flash_Folder.Translation.Default["MenuFoldersManageEnglish"];
                    this.minimizeToolStripMenuItem.Text = (string)Flash_Folder.Translation.Default["MenuMinimizeEnglish"];
                    this.transparencyToolStripMenuItem.Text = (string)Flash_Folder.Translation.Default["MenuTransparencyEnglish"];
                    this.transparencyDeactivated.Text = (string)Flash_Folder.Translation.Default["MenuTransparencyDeactivatedEnglish"];
                    this.lowTransparency.Text = (string)Flash_Folder.Translation.Default["MenuLowTransparencyEnglish"];
                    this.mediumTransparency.Text = (string)Flash_Folder.Translation.Default["MenuMediumTransparencyEnglish"];
                    this.highTransparency.Text = (string)Flash_Folder.Translation.Default["MenuHighTransparencyEnglish"];
                    this.alwaysVisibleToolStripMenuItem.Text = (string)Flash_Folder.Translation.Default["CheckAlwaysVisibleEnglish"];
                    this.optionsToolStripMenuItem.Text = (string)Flash_Folder.Translation.Default["MenuMoreOptionsEnglish"];
                    this.helpToolStripMenuItem.Text = (string)Flash_Folder.Translation.Default["MenuHelpEnglish"];
                    this.AboutApp.Text = (string)Flash_Folder.Translation.Default["MenuAboutEnglish"];
                    this.exitToolStripMenuItem.Text = (string)Flash_Folder.Translation.Default["MenuExitEnglish"];
                    this.ManageFolders.Text = (string)Flash_Folder.Translation.Default["MenuFoldersManageEnglish"];
                    this.yellowToolStripMenuItem.Text = (string)Flash_Folder.Translation.Default["ColorYellowEnglish"];
                    this.orangeToolStripMenuItem.Text = (string)Flash_Folder.Translation.Default["ColorOrangeEnglish"];
                    this.limeToolStripMenuItem.Text = (string)Flash_Folder.Translation.Default["ColorLimeEnglish"];
                    this.cyanToolStripMenuItem.Text = (string)Flash_Folder.Translation.Default["ColorCyanEnglish"];
                    this.blueToolStripMenuItem.Text = (string)Flash_Folder.Translation.Default["ColorBlueEnglish"];
                    this.violetToolStripMenuItem.Text = (string)Flash_Folder.Translation.Default["ColorVioletEnglish"];
                    this.redToolStripMenuItem.Text = (string)Flash_Folder.Translation.Default["ColorRedEnglish"];
                    this.pinkToolStripMenuItem.Text = (string)Flash_Folder.Translation.Default["ColorPinkEnglish"];
                    this.grayToolStripMenuItem.Text = (string)Flash_Folder.Translation.Default["ColorGrayEnglish"];
                    break;
                // Same items in the same order as the EN case, with Spanish keys; an item added to
                // one case needs adding to the other.
                case "ES":
                    this.manageToolStripMenuItem.Text = (string)Flash_Folder.Translation.Default["MenuFoldersManageSpanish"];
                    this.minimizeToolStripMenuItem.Text = (string)Flash_Folder.Translation.Default["MenuMinimizeSpanish"];
                    this.transparencyToolStripMenuItem.Text = (string)Flash_Folder.Translation.Default["MenuTransparencySpanish"];
                    this.transparencyDeactivated.Text = (string)Flash_Folder.Translation.Default["MenuTransparencyDeactivatedSpanish"];
                    this.lowTransparency.Text = (string)Flash_Folder.Translation.Default["MenuLowTransparencySpanish"];
                    this.mediumTransparency.Text = (string)Flash_Folder.Translation.Default["MenuMediumTransparencySpanish"];
                    this.highTransparency.Text = (string)Flash_Folder.Translation.Default["MenuHighTransparencySpanish"];
                    this.alwaysVisibleToolStripMenuItem.Text = (string)Flash_Folder.Translation.Default["CheckAlwaysVisibleSpanish"];
                    this.optionsToolStripMenuItem.Text = (string)Flash_Folder.Translation.Default["MenuMoreOptionsSpanish"];
                    this.helpToolStripMenuItem.Text = (string)Flash_Folder.Translation.Default["MenuHelpSpanish"];
                    this.AboutApp.Text = (string)Flash_Folder.Translation.Default["MenuAboutSpanish"];
                    this.exitToolStripMenuItem.Text = (string)Flash_Folder.Translation.Default["MenuExitSpanish"];
                    this.ManageFolders.Text = (string)Flash_Folder.Translation.Default["MenuFoldersManageSpanish"];
                    this.yellowToolStripMenuItem.Text = (string)Flash_Folder.Translation.Default["ColorYellowSpanish"];
                    this.orangeToolStripMenuItem.Text = (string)Flash_Folder.Translation.Default["ColorOrangeSpanish"];
                    this.limeToolStripMenuItem.Text = (string)Flash_Folder.Translation.Default["ColorLimeSpanish"];
                    this.cyanToolStripMenuItem.Text = (string)Flash_Folder.Translation.Default["ColorCyanSpanish"];
                    this.blueToolStripMenuItem.Text = (string)Flash_Folder.Translation.Default["ColorBlueSpanish"];
                    this.violetToolStripMenuItem.Text = (string)Flash_Folder.Translation.Default["ColorVioletSpanish"];
                    this.redToolStripMenuItem.Text = (string)Flash_Folder.Translation.Default["ColorRedSpanish"];
                    this.pinkToolStripMenuItem.Text = (string)Flash_Folder.Translation.Default["ColorPinkSpanish"];
                    this.grayToolStripMenuItem.Text = (string)Flash_Folder.Translation.Default["ColorGraySpanish"];
                    break;
            }
        }
        #region MenuEvents

        /// <summary>
        /// Start a favorite folder clicked
        /// </summary>
        private void Folder_Click(object sender, EventArgs e)
        {
            // The clicked item's text is looked up among the menu items; the file, not the menu,
            // supplies the path.
            foreach (ToolStripMenuItem item in FoldersMenu.Items)
            {
                // ToolStripItem.ToString returns the item's text when it has any, which is what
                // this compares against.
                if (sender.ToString() == item.Text)
                {
                    string filePath = this.appDataDir + "Items.txt";
                    // The file is read again on each click, so a path changed in Items.txt after
                    // the menu was built is the one used.
                    var fileStream = new FileStream(filePath, FileMode.Open, FileAccess.ReadWrite, FileShare.None);
                    using (StreamReader streamReader = new StreamReader(fileStream))
                    {
                        string line;
                        while ((line = streamReader.ReadLine()) != null)
                        {
                            if (!string.IsNullOrWhiteSpace(line))
                            {
                                // Cut as LoadFavFolders cuts it. The path is the text after the
                                // '=', or the whole line when it has none.
                                int cut = NameEnd(line);
                                string name = cut < 0 ? line : line.Substring(0, cut);
                                // When cut is -1 this becomes Substring(0), so a line with no '='
                                // is both the name and the path.
                                string path = line.Substring(cut + 1);
                                // string.Equals is ordinal and case-sensitive, so "Docs" and
                                // "docs" are different entries.
                                if (name.Equals(item.Text))
                                {
                                        try
                                        {
                                            // Process.Start with a bare path lets the shell open
                                            // it: a folder opens in a window and a file opens in
                                            // its associated program.
                                            System.Diagnostics.Process.Start(path);
                                        }
                                        catch
                                        {
                                            // A missing path or a failed start shows the localized
                                            // error and the scan goes on, so later lines with the
                                            // same name are still tried.
                                            MessageBox.Show((string)Flash_Folder.Properties.Settings.Default["Locale"] == "EN" ? (string)Flash_Folder.Translation.Default["MsgboxItemNotOpenEnglish"] : (string)Translation.Default["MsgboxItemNotOpenSpanish"], "QuickGo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        }
                                }
                            }
                        }
                        streamReader.Close();
                        streamReader.Dispose();
                        fileStream.Close();
                        fileStream.Dispose();
                    }
                    // The scan above already started every line with that name, so the other
                    // entries with the same text must not start them again.
                    break;
                }                
            }            
        }

        /// <summary>
        /// Check if a especific form is already open
        /// </summary>
        /// <param name="form">Form's name</param>
        /// <returns>True if form is already open, otherwise return false</returns>
        public bool IsFormOpen(string form)
        {
            bool open = false;
            // Application.OpenForms is indexed by each form's Name property, not by its caption or
            // type.
            switch (Application.OpenForms[form] != null)
            {
                case true:
                    open = true;
                    break;
                case false:
                    open = false;
                    break;
                default:
                    break;
            }
            return open;
        }

        /// <summary>
        /// Returns how many paths (lines) exists in _appDir directory from Items.txt file
        /// </summary>
        /// <returns>Each dragged path</returns>
        private int LineCount()
        {
            int count = 0;
            // Builds the same path as appDataDir + "Items.txt".
            string filePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\QuickGo\\Items.txt";
            try
            {
                // Opened exclusively like the other readers; a missing file or one held elsewhere
                // throws here and ends in the catch.
                var fileStream = new FileStream(filePath, FileMode.Open, FileAccess.ReadWrite, FileShare.None);
                using (StreamReader streamReader = new StreamReader(fileStream))
                {
                    string line;

                    while ((line = streamReader.ReadLine()) != null)
                    {
                        if (!string.IsNullOrWhiteSpace(line))
                        {
                            // Counts only non-blank lines, so the blank line that the leading "\n"
                            // of the first drop leaves is not counted.
                            count++;
                        }
                    }
                    streamReader.Close();
                    streamReader.Dispose();
                }
            }
            catch
            {
                // -1 tells a read failure apart from an existing but empty list, which returns 0.
                return -1;
            }
            return count;
        }

        /// <summary>
        /// Get count of program process running
        /// </summary>
        private void GetRunningInstance()
        {
            // The process name is the executable's file name without extension, so copies of the
            // same executable are counted, including this one.
            int instances = Process.GetProcessesByName(Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().Location)).Length;
            // A count of 1 is this process alone. With two copies running the count is 2, so the
            // message is shown and the newer copy exits.
            switch (instances > 1)
            {
                case true:
                    MessageBox.Show((string)Flash_Folder.Properties.Settings.Default["Locale"] == "EN" ? (string)Flash_Folder.Translation.Default["AppRunningEnglish"] : (string)Translation.Default["AppRunningSpanish"], "QuickGo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Environment.Exit ends the process at once, so the rest of DragDropForm_Load
                    // never runs and nothing is saved.
                    Environment.Exit(0);
                    break;                
            }            
        }

        /// <summary>
        /// Check if a file is draged
        /// </summary>
        private void PictTarget_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops get an effect; for other data Effect is left as it is and no file
            // paths reach DragDrop.
            if (e.Data.GetDataPresent(DataFormats.FileDrop, false))
                e.Effect = DragDropEffects.All;
        }

        /// <summary>
        /// Hide form
        /// </summary>
        private void minimizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only hides the window; the tray icon stays, and a left click on it shows the window
            // again.
            this.Hide();
        }

        /// <summary>
        /// Open Manage Folders form
        /// </summary>
        private void manageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A window opens only when no open form is named ManageFolders, so repeated clicks do
            // not stack copies.
            switch (this.IsFormOpen("ManageFolders"))
            {
                case true:
                    return;
                case false:
                    // Receives this form, whose public FoldersMenu, ManageFolders item and
                    // LoadFavFolders are reachable from there.
                    ManageFolders manageFolders = new ManageFolders(this);
                    manageFolders.Show();
                    break;
            }
        }

        /// <summary>
        /// Mouse event
        /// </summary>
        private void PictTarget_MouseMove(object sender, MouseEventArgs e)
        {
            // While the button is up the grab point is refreshed. Grabbed at (10,10) with the
            // cursor now at (15,12), the form moves 5 right and 2 down; since the form follows the
            // cursor, the offset stays near (10,10) on the next move.
            if (e.Button != MouseButtons.Left)
            {
                this.x = e.X;
                this.y = e.Y;
            }
            else
            {
                this.Left += e.X - this.x;
                this.Top += e.Y - this.y;
            }
        }

        /// <summary>
        /// Exit program gui
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {            
            // Both branches do the same cleanup and saving; they differ only in whether a Yes
            // answer is required first.
            switch ((bool)Flash_Folder.Properties.Settings.Default["ConfirmOnExit"])
            {
                case true:
                    var msgbx = MessageBox.Show((string)Flash_Folder.Properties.Settings.Default["Locale"] == "EN" ? (string)Translation.Default["MsgbxExitEnglish"] : (string)Translation.Default["MsgbxExitSpanish"], "QuickGo", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    // No cancels the exit with nothing deleted or saved.
                    if (msgbx.Equals(DialogResult.No))
                    {
                        return;
                    }
                    else
                    {
                        // Removes the help files that helpToolStripMenuItem_Click writes, in
                        // either language.
                        if (File.Exists(this.appDataDir + "Help\\Help.txt"))
                        {
                            File.Delete(this.appDataDir + "Help\\Help.txt");
                        }
                        if (File.Exists(this.appDataDir + "Help\\Ayuda.txt"))
                        {
                            File.Delete(this.appDataDir + "Help\\Ayuda.txt");
                        }
                        // Saved here because Environment.Exit ends the process directly, without
                        // the FormClosing path that would run On_Close.
                        Properties.Settings.Default["X"] = Location.X;
                        Properties.Settings.Default["Y"] = Location.Y;
                        Properties.Settings.Default.Save();
                        Environment.Exit(0);
                    }
                    break;
                case false:
                    if (File.Exists(this.appDataDir + "Help\\Help.txt"))
                    {
                        File.Delete(this.appDataDir + "Help\\Help.txt");
                    }
                    if (File.Exists(this.appDataDir + "Help\\Ayuda.txt"))
                    {
                        File.Delete(this.appDataDir + "Help\\Ayuda.txt");
                    }
                    Properties.Settings.Default["X"] = Location.X;
                    Properties.Settings.Default["Y"] = Location.Y;
                    Properties.Settings.Default.Save();
                    Environment.Exit(0);
                    break;
            }
        }

        /// <summary>
        /// Open settings form
        /// </summary>
        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Receives this form; ShowDialog blocks until the settings window closes.
            Setting setting = new Setting(this);
            setting.ShowDialog();
            // The settings dialog is modal, so TopMost is read again after it closes to pick up
            // any change made there, and the Always visible check mark follows it.
            this.TopMost = (bool)Flash_Folder.Properties.Settings.Default["TopMost"];
            alwaysVisibleToolStripMenuItem.Checked = this.TopMost;
        }

        /// <summary>
        /// Calls manage folders form
        /// </summary>
        private void ManageFolders_Click(object sender, EventArgs e)
        {
            // Click handler of the ManageFolders item at the top of the tray menu; it follows the
            // same single-window rule as the manage item in the main menu.
            switch (this.IsFormOpen("ManageFolders"))
            {
                case true:
                    return;
                case false:
                    ManageFolders manageFolders = new ManageFolders(this);
                    manageFolders.Show();
                    break;
            }
        }

        #endregion MenuEvents

        #region TransparencyEvents

        /// <summary>
        /// Opacity Deactivated item
        /// </summary>
        private void transparencyDeactivated_Click(object sender, EventArgs e)
        {
            // Saved at once, so the MouseLeave that follows the click restores this new value
            // instead of the old one.
            this.Opacity = 1;
            Properties.Settings.Default["Opacity"] = this.Opacity;
            Properties.Settings.Default.Save();
            // The four transparency items act as one choice: each handler checks its own and
            // clears the other three.
            this.transparencyDeactivated.Checked = true;
            this.lowTransparency.Checked = false;
            this.mediumTransparency.Checked = false;
            this.highTransparency.Checked = false;
        }

        /// <summary>
        /// Opacity Low item
        /// </summary>
        private void lowTransparency_Click(object sender, EventArgs e)
        {
            // Opacity 0.5 for Low; the handlers below use 0.3 for Medium and 0.1 for High, so
            // higher transparency means lower opacity. GetSettings matches exactly these four
            // values.
            this.Opacity = 0.5;
            Properties.Settings.Default["Opacity"] = this.Opacity;
            Properties.Settings.Default.Save();
            this.transparencyDeactivated.Checked = false;
            this.lowTransparency.Checked = true;
            this.mediumTransparency.Checked = false;
            this.highTransparency.Checked = false;
        }

        /// <summary>
        /// Opacity Medium item
        /// </summary>
        private void mediumTransparency_Click(object sender, EventArgs e)
        {
            this.Opacity = 0.3;
            Properties.Settings.Default["Opacity"] = this.Opacity;
            Properties.Settings.Default.Save();
            this.transparencyDeactivated.Checked = false;
            this.lowTransparency.Checked = false;
            this.mediumTransparency.Checked = true;
            this.highTransparency.Checked = false;
        }

        /// <summary>
        /// Opacity High item
        /// </summary>
        private void highTransparency_Click(object sender, EventArgs e)
        {
            this.Opacity = 0.1;
            Properties.Settings.Default["Opacity"] = this.Opacity;
            Properties.Settings.Default.Save();
            this.transparencyDeactivated.Checked = false;
            this.lowTransparency.Checked = false;
            this.mediumTransparency.Checked = false;
            this.highTransparency.Checked = true;
        }

        /// <summary>
        /// Task icon left click
        /// </summary>
        private void TaskIcon_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the left button toggles the window; the right button opens FoldersMenu, which
            // InitializeComponent makes the icon's context menu.
            if (e.Button == MouseButtons.Left)
            {
                if (this.Visible == false)
                {
                    this.Show();
                }
                else
                {
                    Hide();
                }
            }
        }

        #endregion TransparencyEvents

        #region AppSettingsEvents

        /// <summary>
        /// App always on top
        /// </summary>
        private void alwaysVisibleToolStripMenuItem_Click(object sender, EventArgs e)
        {            
            // Toggles the check mark and TopMost together and saves at once, so the next start and
            // the settings dialog read the same value.
            if(this.alwaysVisibleToolStripMenuItem.Checked == true)
            {
                this.alwaysVisibleToolStripMenuItem.Checked = false;
                TopMost = false;
                Properties.Settings.Default["TopMost"] = TopMost;
                Properties.Settings.Default.Save();
            }
            else
            {
                this.alwaysVisibleToolStripMenuItem.Checked = true;
                TopMost = true;
                Properties.Settings.Default["TopMost"] = TopMost;
                Properties.Settings.Default.Save();
            }
        }

        #endregion AppSettingsEvents

        #region ChangeTargetColor

        /// <summary>
        /// Color item yellow on click
        /// </summary>
        private void yellowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The nine color items act as one choice: each handler checks its own, clears the rest
            // and stores its index in ColorId.
            this.yellowToolStripMenuItem.Checked = true;
            this.orangeToolStripMenuItem.Checked = false;
            this.limeToolStripMenuItem.Checked = false;
            this.cyanToolStripMenuItem.Checked = false;
            this.blueToolStripMenuItem.Checked = false;
            this.violetToolStripMenuItem.Checked = false;
            this.redToolStripMenuItem.Checked = false;
            this.pinkToolStripMenuItem.Checked = false;
            this.grayToolStripMenuItem.Checked = false;
            // A three-argument FromArgb gives an opaque color; this same value is used by the
            // yellow hover preview.
            BackColor = Color.FromArgb(255, 242, 0);
            // TargetColor is what GetSettings restores at startup and what every color MouseLeave
            // restores.
            Properties.Settings.Default["TargetColor"] = BackColor;
            // Must match the yellow case of the switch in GetSettings.
            Properties.Settings.Default["ColorId"] = 0;
            Properties.Settings.Default.Save();
        }
        /// <summary>
        /// Color item orange on click
        /// </summary>
        private void orangeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.yellowToolStripMenuItem.Checked = false;
            this.orangeToolStripMenuItem.Checked = true;
            this.limeToolStripMenuItem.Checked = false;
            this.cyanToolStripMenuItem.Checked = false;
            this.blueToolStripMenuItem.Checked = false;
            this.violetToolStripMenuItem.Checked = false;
            this.redToolStripMenuItem.Checked = false;
            this.pinkToolStripMenuItem.Checked = false;
            this.grayToolStripMenuItem.Checked = false;
            BackColor = Color.FromArgb(255, 165, 0);
            Properties.Settings.Default["TargetColor"] = BackColor;
            Properties.Settings.Default["ColorId"] = 1;
            Properties.Settings.Default.Save();
        }
        /// <summary>
        /// Color item lime on click
        /// </summary>
        private void limeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.yellowToolStripMenuItem.Checked = false;
            this.orangeToolStripMenuItem.Checked = false;
            this.limeToolStripMenuItem.Checked = true;
            this.cyanToolStripMenuItem.Checked = false;
            this.blueToolStripMenuItem.Checked = false;
            this.violetToolStripMenuItem.Checked = false;
            this.redToolStripMenuItem.Checked = false;
            this.pinkToolStripMenuItem.Checked = false;
            this.grayToolStripMenuItem.Checked = false;
            BackColor = Color.FromArgb(0, 255, 0);
            Properties.Settings.Default["TargetColor"] = BackColor;
            Properties.Settings.Default["ColorId"] = 2;
            Properties.Settings.Default.Save();
        }
        /// <summary>
        /// Color item cyan on click
        /// </summary>
        private void cyanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.yellowToolStripMenuItem.Checked = false;
            this.orangeToolStripMenuItem.Checked = false;
            this.limeToolStripMenuItem.Checked = false;
            this.cyanToolStripMenuItem.Checked = true;
            this.blueToolStripMenuItem.Checked = false;
            this.violetToolStripMenuItem.Checked = false;
            this.redToolStripMenuItem.Checked = false;
            this.pinkToolStripMenuItem.Checked = false;
            this.grayToolStripMenuItem.Checked = false;
            BackColor = Color.FromArgb(0, 255, 255);
            Properties.Settings.Default["TargetColor"] = BackColor;
            Properties.Settings.Default["ColorId"] = 3;
            Properties.Settings.Default.Save();
        }
        /// <summary>
        /// Color item blue on click
        /// </summary>
        private void blueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.yellowToolStripMenuItem.Checked = false;
            this.orangeToolStripMenuItem.Checked = false;
            this.limeToolStripMenuItem.Checked = false;
            this.cyanToolStripMenuItem.Checked = false;
            this.blueToolStripMenuItem.Checked = true;
            this.violetToolStripMenuItem.Checked = false;
            this.redToolStripMenuItem.Checked = false;
            this.pinkToolStripMenuItem.Checked = false;
            this.grayToolStripMenuItem.Checked = false;
            BackColor = Color.FromArgb(0, 0, 255);
            Properties.Settings.Default["TargetColor"] = BackColor;
            Properties.Settings.Default["ColorId"] = 4;
            Properties.Settings.Default.Save();
        }
        /// <summary>
        /// Color item violet on click
        /// </summary>
        private void violetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.yellowToolStripMenuItem.Checked = false;
            this.orangeToolStripMenuItem.Checked = false;
            this.limeToolStripMenuItem.Checked = false;
            this.cyanToolStripMenuItem.Checked = false;
            this.blueToolStripMenuItem.Checked = false;
            this.violetToolStripMenuItem.Checked = true;
            this.redToolStripMenuItem.Checked = false;
            this.pinkToolStripMenuItem.Checked = false;
            this.grayToolStripMenuItem.Checked = false;
            BackColor = Color.FromArgb(138, 43, 226);
            Properties.Settings.Default["TargetColor"] = BackColor;
            Properties.Settings.Default["ColorId"] = 5;
            Properties.Settings.Default.Save();
        }
        /// <summary>
        /// Color item red on click
        /// </summary>
        private void redToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.yellowToolStripMenuItem.Checked = false;
            this.orangeToolStripMenuItem.Checked = false;
            this.limeToolStripMenuItem.Checked = false;
            this.cyanToolStripMenuItem.Checked = false;
            this.blueToolStripMenuItem.Checked = false;
            this.violetToolStripMenuItem.Checked = false;
            this.redToolStripMenuItem.Checked = true;
            this.pinkToolStripMenuItem.Checked = false;
            this.grayToolStripMenuItem.Checked = false;
            BackColor = Color.FromArgb(255, 0, 0);
            Properties.Settings.Default["TargetColor"] = BackColor;
            Properties.Settings.Default["ColorId"] = 6;
            Properties.Settings.Default.Save();
        }
        /// <summary>
        /// Color item pink on click
        /// </summary>
        private void pinkToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.yellowToolStripMenuItem.Checked = false;
            this.orangeToolStripMenuItem.Checked = false;
            this.limeToolStripMenuItem.Checked = false;
            this.cyanToolStripMenuItem.Checked = false;
            this.blueToolStripMenuItem.Checked = false;
            this.violetToolStripMenuItem.Checked = false;
            this.redToolStripMenuItem.Checked = false;
            this.pinkToolStripMenuItem.Checked = true;
            this.grayToolStripMenuItem.Checked = false;
            BackColor = Color.FromArgb(255, 20, 147);
            Properties.Settings.Default["TargetColor"] = BackColor;
            Properties.Settings.Default["ColorId"] = 7;
            Properties.Settings.Default.Save();
        }
        /// <summary>
        /// Color item gray on click
        /// </summary>
        private void grayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.yellowToolStripMenuItem.Checked = false;
            this.orangeToolStripMenuItem.Checked = false;
            this.limeToolStripMenuItem.Checked = false;
            this.cyanToolStripMenuItem.Checked = false;
            this.blueToolStripMenuItem.Checked = false;
            this.violetToolStripMenuItem.Checked = false;
            this.redToolStripMenuItem.Checked = false;
            this.pinkToolStripMenuItem.Checked = false;
            this.grayToolStripMenuItem.Checked = true;
            BackColor = Color.FromArgb(169, 169, 169);
            Properties.Settings.Default["TargetColor"] = BackColor;
            Properties.Settings.Default["ColorId"] = 8;
            Properties.Settings.Default.Save();
        }

        #region ColorItemMouseEvents
        /// <summary>
        /// Color item preview on mouse hover
        /// </summary>
        private void yellowToolStripMenuItem_MouseEnter(object sender, System.EventArgs e)
        {
            // Hover preview only: nothing is saved, and MouseLeave puts the saved color back.
            BackColor = Color.FromArgb(255, 242, 0);
        }
        /// <summary>
        /// Color item preview on mouse hover
        /// </summary>
        private void orangeToolStripMenuItem_MouseEnter(object sender, System.EventArgs e)
        {
            BackColor = Color.FromArgb(255, 165, 0);
        }
        /// <summary>
        /// Color item preview on mouse hover
        /// </summary>
        private void limeToolStripMenuItem_MouseEnter(object sender, System.EventArgs e)
        {
            BackColor = Color.FromArgb(0, 255, 0);
        }
        /// <summary>
        /// Color item preview on mouse hover
        /// </summary>
        private void cyanToolStripMenuItem_MouseEnter(object sender, System.EventArgs e)
        {
            BackColor = Color.FromArgb(0, 255, 255);
        }
        /// <summary>
        /// Color item preview on mouse hover
        /// </summary>
        private void blueToolStripMenuItem_MouseEnter(object sender, System.EventArgs e)
        {
            BackColor = Color.FromArgb(0, 0, 255);
        }
        /// <summary>
        /// Color item preview on mouse hover
        /// </summary>
        private void violetToolStripMenuItem_MouseEnter(object sender, System.EventArgs e)
        {
            BackColor = Color.FromArgb(138, 43, 226);
        }
        /// <summary>
        /// Color item preview on mouse hover
        /// </summary>
        private void redToolStripMenuItem_MouseEnter(object sender, System.EventArgs e)
        {
            BackColor = Color.FromArgb(255, 0, 0);
        }
        /// <summary>
        /// Color item preview on mouse hover
        /// </summary>
        private void pinkToolStripMenuItem_MouseEnter(object sender, System.EventArgs e)
        {
            BackColor = Color.FromArgb(255, 20, 147);
        }
        /// <summary>
        /// Color item preview on mouse hover
        /// </summary>
        private void grayToolStripMenuItem_MouseEnter(object sender, System.EventArgs e)
        {
            BackColor = Color.FromArgb(169, 169, 169);
        }
        /// <summary>
        /// Revert change on mouse leaves color item
        /// </summary>
        private void yellowToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            // After a click the saved color is already the new one, so leaving keeps the choice;
            // without a click the preview is undone.
            BackColor = (Color)Properties.Settings.Default["TargetColor"];
        }
        /// <summary>
        /// Revert change on mouse leaves color item
        /// </summary>
        private void orangeToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            BackColor = (Color)Properties.Settings.Default["TargetColor"];
        }
        /// <summary>
        /// Revert change on mouse leaves color item
        /// </summary>
        private void limeToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            BackColor = (Color)Properties.Settings.Default["TargetColor"];
        }
        /// <summary>
        /// Revert change on mouse leaves color item
        /// </summary>
        private void cyanToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            BackColor = (Color)Properties.Settings.Default["TargetColor"];
        }
        /// <summary>
        /// Revert change on mouse leaves color item
        /// </summary>
        private void blueToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            BackColor = (Color)Properties.Settings.Default["TargetColor"];
        }
        /// <summary>
        /// Revert change on mouse leaves color item
        /// </summary>
        private void violetToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            BackColor = (Color)Properties.Settings.Default["TargetColor"];
        }
        /// <summary>
        /// Revert change on mouse leaves color item
        /// </summary>
        private void redToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            BackColor = (Color)Properties.Settings.Default["TargetColor"];
        }
        /// <summary>
        /// Revert change on mouse leaves color item
        /// </summary>
        private void pinkToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            BackColor = (Color)Properties.Settings.Default["TargetColor"];
        }
        /// <summary>
        /// Revert change on mouse leaves color item
        /// </summary>
        private void grayToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            BackColor = (Color)Properties.Settings.Default["TargetColor"];
        }
        #endregion ColorItemMouseEvents
        #endregion ChangeTargetColor

        #region TransparencyHoverEffects
        private void transparencyDeactivated_MouseEnter(object sender, EventArgs e)
        {
            // Preview only, like the color hovers; the saved opacity returns on MouseLeave.
            this.Opacity = 1;
        }
        private void transparencyDeactivated_MouseLeave(object sender, EventArgs e)
        {
            // After a click this reads the value the click just saved, so the choice stays in
            // effect.
            this.Opacity = (double)Properties.Settings.Default["Opacity"];
        }
        private void lowTransparency_MouseEnter(object sender, EventArgs e)
        {
            this.Opacity = 0.5;
        }
        private void lowTransparency_MouseLeave(object sender, EventArgs e)
        {
            this.Opacity = (double)Properties.Settings.Default["Opacity"];
        }
        private void mediumTransparency_MouseEnter(object sender, EventArgs e)
        {
            this.Opacity = 0.3;
        }
        private void mediumTransparency_MouseLeave(object sender, EventArgs e)
        {
            this.Opacity = (double)Properties.Settings.Default["Opacity"];
        }
        private void highTransparency_MouseEnter(object sender, EventArgs e)
        {
            this.Opacity = 0.1;
        }
        private void highTransparency_MouseLeave(object sender, EventArgs e)
        {
            this.Opacity = (double)Properties.Settings.Default["Opacity"];
        }
        #endregion TransparencyHoverEffects

        /// <summary>
        /// Main menu about option clicked
        /// </summary>
        private void AboutApp_Click(object sender, EventArgs e)
        {
            // Modal; the drop window waits until the about box closes.
            AboutBox aboutBox = new AboutBox();
            aboutBox.ShowDialog();
        }

        /// <summary>
        /// Main menu help option clicked
        /// </summary>
        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Creates the Help subfolder on first use so the file can be written there; the Exit
            // handler deletes the files but leaves the folder.
            if (!Directory.Exists(appDataDir + "Help"))
            {
                Directory.CreateDirectory(appDataDir + "Help");
            }
            // Locale "EN" writes Help.txt; any other value, ES included, writes Ayuda.txt.
            switch ((string)Properties.Settings.Default["Locale"] == "EN")
            {
                case true:
                    Help.WriteHelp(appDataDir + "Help\\Help.txt");
                    break;
                case false:
                    Help.WriteHelp(appDataDir + "Help\\Ayuda.txt");
                    break;
            }
        }

        /// <summary>
        /// Remove components
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the two context menus and the tray icon created with it in
            // InitializeComponent, so they are disposed with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer method
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DragDropForm));
            this.PictTarget = new System.Windows.Forms.PictureBox();
            this.MainMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.manageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.minimizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.transparencyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transparencyDeactivated = new System.Windows.Forms.ToolStripMenuItem();
            this.lowTransparency = new System.Windows.Forms.ToolStripMenuItem();
            this.mediumTransparency = new System.Windows.Forms.ToolStripMenuItem();
            this.highTransparency = new System.Windows.Forms.ToolStripMenuItem();
            this.colorThemeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yellowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.orangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.limeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cyanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.violetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pinkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alwaysVisibleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AboutApp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FoldersMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ManageFolders = new System.Windows.Forms.ToolStripMenuItem();
            this.TaskIcon = new System.Windows.Forms.NotifyIcon(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.PictTarget)).BeginInit();
            this.MainMenu.SuspendLayout();
            this.FoldersMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // PictTarget
            // 
            this.PictTarget.BackColor = System.Drawing.Color.Transparent;
            this.PictTarget.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PictTarget.ContextMenuStrip = this.MainMenu;
            this.PictTarget.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictTarget.Image = ((System.Drawing.Image)(resources.GetObject("PictTarget.Image")));
            this.PictTarget.Location = new System.Drawing.Point(0, 0);
            this.PictTarget.Name = "PictTarget";
            this.PictTarget.Size = new System.Drawing.Size(78, 71);
            this.PictTarget.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PictTarget.TabIndex = 0;
            this.PictTarget.TabStop = false;
            this.PictTarget.DragDrop += new System.Windows.Forms.DragEventHandler(this.PictTarget_DragDrop);
            this.PictTarget.DragEnter += new System.Windows.Forms.DragEventHandler(this.PictTarget_DragEnter);
            this.PictTarget.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PictTarget_MouseMove);
            // 
            // MainMenu
            // 
            this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.manageToolStripMenuItem,
            this.minimizeToolStripMenuItem,
            this.toolStripSeparator2,
            this.transparencyToolStripMenuItem,
            this.colorThemeToolStripMenuItem,
            this.alwaysVisibleToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.toolStripSeparator1,
            this.helpToolStripMenuItem,
            this.AboutApp,
            this.toolStripSeparator3,
            this.exitToolStripMenuItem});
            this.MainMenu.Name = "Menu";
            this.MainMenu.Size = new System.Drawing.Size(155, 220);
            // 
            // manageToolStripMenuItem
            // 
            this.manageToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("manageToolStripMenuItem.Image")));
            this.manageToolStripMenuItem.Name = "manageToolStripMenuItem";
            this.manageToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.manageToolStripMenuItem.Text = "Manage...";
            this.manageToolStripMenuItem.Click += new System.EventHandler(this.manageToolStripMenuItem_Click);
            // 
            // minimizeToolStripMenuItem
            // 
            this.minimizeToolStripMenuItem.Name = "minimizeToolStripMenuItem";
            this.minimizeToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.minimizeToolStripMenuItem.Text = "Minimize";
            this.minimizeToolStripMenuItem.Click += new System.EventHandler(this.minimizeToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(151, 6);
            // 
            // transparencyToolStripMenuItem
            // 
            this.transparencyToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.transparencyDeactivated,
            this.lowTransparency,
            this.mediumTransparency,
            this.highTransparency});
            this.transparencyToolStripMenuItem.Name = "transparencyToolStripMenuItem";
            this.transparencyToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.transparencyToolStripMenuItem.Text = "Transparency";
            // 
            // transparencyDeactivated
            // 
            this.transparencyDeactivated.Name = "transparencyDeactivated";
            this.transparencyDeactivated.Size = new System.Drawing.Size(136, 22);
            this.transparencyDeactivated.Text = "Deactivated";
            this.transparencyDeactivated.Click += new System.EventHandler(this.transparencyDeactivated_Click);
            this.transparencyDeactivated.MouseEnter += new System.EventHandler(this.transparencyDeactivated_MouseEnter);
            this.transparencyDeactivated.MouseLeave += new System.EventHandler(this.transparencyDeactivated_MouseLeave);
            // 
            // lowTransparency
            // 
            this.lowTransparency.Name = "lowTransparency";
            this.lowTransparency.Size = new System.Drawing.Size(136, 22);
            this.lowTransparency.Text = "Low";
            this.lowTransparency.Click += new System.EventHandler(this.lowTransparency_Click);
            this.lowTransparency.MouseEnter += new System.EventHandler(this.lowTransparency_MouseEnter);
            this.lowTransparency.MouseLeave += new System.EventHandler(this.lowTransparency_MouseLeave);
            // 
            // mediumTransparency
            // 
            this.mediumTransparency.Name = "mediumTransparency";
            this.mediumTransparency.Size = new System.Drawing.Size(136, 22);
            this.mediumTransparency.Text = "Medium";
            this.mediumTransparency.Click += new System.EventHandler(this.mediumTransparency_Click);
            this.mediumTransparency.MouseEnter += new System.EventHandler(this.mediumTransparency_MouseEnter);
            this.mediumTransparency.MouseLeave += new System.EventHandler(this.mediumTransparency_MouseLeave);
            // 
            // highTransparency
            // 
            this.highTransparency.Name = "highTransparency";
            this.highTransparency.Size = new System.Drawing.Size(136, 22);
            this.highTransparency.Text = "High";
            this.highTransparency.Click += new System.EventHandler(this.highTransparency_Click);
            this.highTransparency.MouseEnter += new System.EventHandler(this.highTransparency_MouseEnter);
            this.highTransparency.MouseLeave += new System.EventHandler(this.highTransparency_MouseLeave);
            // 
            // colorThemeToolStripMenuItem
            // 
            this.colorThemeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.yellowToolStripMenuItem,
            this.orangeToolStripMenuItem,
            this.limeToolStripMenuItem,
            this.cyanToolStripMenuItem,
            this.blueToolStripMenuItem,
            this.violetToolStripMenuItem,
            this.redToolStripMenuItem,
            this.pinkToolStripMenuItem,
            this.grayToolStripMenuItem});
            this.colorThemeToolStripMenuItem.Name = "colorThemeToolStripMenuItem";
            this.colorThemeToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.colorThemeToolStripMenuItem.Text = "Color";
            // 
            // yellowToolStripMenuItem
            // 
            this.yellowToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("yellowToolStripMenuItem.Image")));
            this.yellowToolStripMenuItem.Name = "yellowToolStripMenuItem";
            this.yellowToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.yellowToolStripMenuItem.Text = "Yellow";
            this.yellowToolStripMenuItem.Click += new System.EventHandler(this.yellowToolStripMenuItem_Click);
            this.yellowToolStripMenuItem.MouseEnter += new System.EventHandler(this.yellowToolStripMenuItem_MouseEnter);
            this.yellowToolStripMenuItem.MouseLeave += new System.EventHandler(this.yellowToolStripMenuItem_MouseLeave);
            // 
            // orangeToolStripMenuItem
            // 
            this.orangeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("orangeToolStripMenuItem.Image")));
            this.orangeToolStripMenuItem.Name = "orangeToolStripMenuItem";
            this.orangeToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.orangeToolStripMenuItem.Text = "Orange";
            this.orangeToolStripMenuItem.Click += new System.EventHandler(this.orangeToolStripMenuItem_Click);
            this.orangeToolStripMenuItem.MouseEnter += new System.EventHandler(this.orangeToolStripMenuItem_MouseEnter);
            this.orangeToolStripMenuItem.MouseLeave += new System.EventHandler(this.orangeToolStripMenuItem_MouseLeave);
            // 
            // limeToolStripMenuItem
            // 
            this.limeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("limeToolStripMenuItem.Image")));
            this.limeToolStripMenuItem.Name = "limeToolStripMenuItem";
            this.limeToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.limeToolStripMenuItem.Text = "Lime";
            this.limeToolStripMenuItem.Click += new System.EventHandler(this.limeToolStripMenuItem_Click);
            this.limeToolStripMenuItem.MouseEnter += new System.EventHandler(this.limeToolStripMenuItem_MouseEnter);
            this.limeToolStripMenuItem.MouseLeave += new System.EventHandler(this.limeToolStripMenuItem_MouseLeave);
            // 
            // cyanToolStripMenuItem
            // 
            this.cyanToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("cyanToolStripMenuItem.Image")));
            this.cyanToolStripMenuItem.Name = "cyanToolStripMenuItem";
            this.cyanToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.cyanToolStripMenuItem.Text = "Cyan";
            this.cyanToolStripMenuItem.Click += new System.EventHandler(this.cyanToolStripMenuItem_Click);
            this.cyanToolStripMenuItem.MouseEnter += new System.EventHandler(this.cyanToolStripMenuItem_MouseEnter);
            this.cyanToolStripMenuItem.MouseLeave += new System.EventHandler(this.cyanToolStripMenuItem_MouseLeave);
            // 
            // blueToolStripMenuItem
            // 
            this.blueToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("blueToolStripMenuItem.Image")));
            this.blueToolStripMenuItem.Name = "blueToolStripMenuItem";
            this.blueToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.blueToolStripMenuItem.Text = "Blue";
            this.blueToolStripMenuItem.Click += new System.EventHandler(this.blueToolStripMenuItem_Click);
            this.blueToolStripMenuItem.MouseEnter += new System.EventHandler(this.blueToolStripMenuItem_MouseEnter);
            this.blueToolStripMenuItem.MouseLeave += new System.EventHandler(this.blueToolStripMenuItem_MouseLeave);
            // 
            // violetToolStripMenuItem
            // 
            this.violetToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("violetToolStripMenuItem.Image")));
            this.violetToolStripMenuItem.Name = "violetToolStripMenuItem";
            this.violetToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.violetToolStripMenuItem.Text = "Violet";
            this.violetToolStripMenuItem.Click += new System.EventHandler(this.violetToolStripMenuItem_Click);
            this.violetToolStripMenuItem.MouseEnter += new System.EventHandler(this.violetToolStripMenuItem_MouseEnter);
            this.violetToolStripMenuItem.MouseLeave += new System.EventHandler(this.violetToolStripMenuItem_MouseLeave);
            // 
            // redToolStripMenuItem
            // 
            this.redToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("redToolStripMenuItem.Image")));
            this.redToolStripMenuItem.Name = "redToolStripMenuItem";
            this.redToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.redToolStripMenuItem.Text = "Red";
            this.redToolStripMenuItem.Click += new System.EventHandler(this.redToolStripMenuItem_Click);
            this.redToolStripMenuItem.MouseEnter += new System.EventHandler(this.redToolStripMenuItem_MouseEnter);
            this.redToolStripMenuItem.MouseLeave += new System.EventHandler(this.redToolStripMenuItem_MouseLeave);
            // 
            // pinkToolStripMenuItem
            // 
            this.pinkToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("pinkToolStripMenuItem.Image")));
            this.pinkToolStripMenuItem.Name = "pinkToolStripMenuItem";
            this.pinkToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.pinkToolStripMenuItem.Text = "Pink";
            this.pinkToolStripMenuItem.Click += new System.EventHandler(this.pinkToolStripMenuItem_Click);
            this.pinkToolStripMenuItem.MouseEnter += new System.EventHandler(this.pinkToolStripMenuItem_MouseEnter);
            this.pinkToolStripMenuItem.MouseLeave += new System.EventHandler(this.pinkToolStripMenuItem_MouseLeave);
            // 
            // grayToolStripMenuItem
            // 
            this.grayToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("grayToolStripMenuItem.Image")));
            this.grayToolStripMenuItem.Name = "grayToolStripMenuItem";
            this.grayToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.grayToolStripMenuItem.Text = "Gray";
            this.grayToolStripMenuItem.Click += new System.EventHandler(this.grayToolStripMenuItem_Click);
            this.grayToolStripMenuItem.MouseEnter += new System.EventHandler(this.grayToolStripMenuItem_MouseEnter);
            this.grayToolStripMenuItem.MouseLeave += new System.EventHandler(this.grayToolStripMenuItem_MouseLeave);
            // 
            // alwaysVisibleToolStripMenuItem
            // 
            this.alwaysVisibleToolStripMenuItem.Name = "alwaysVisibleToolStripMenuItem";
            this.alwaysVisibleToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.alwaysVisibleToolStripMenuItem.Text = "Always visible";
            this.alwaysVisibleToolStripMenuItem.Click += new System.EventHandler(this.alwaysVisibleToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.optionsToolStripMenuItem.Text = "More options...";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(151, 6);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.helpToolStripMenuItem.Text = "Help";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // AboutApp
            // 
            this.AboutApp.Name = "AboutApp";
            this.AboutApp.Size = new System.Drawing.Size(154, 22);
            this.AboutApp.Text = "About...";
            this.AboutApp.Click += new System.EventHandler(this.AboutApp_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(151, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // FoldersMenu
            // 
            this.FoldersMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ManageFolders});
            this.FoldersMenu.Name = "FoldersMenu";
            this.FoldersMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.FoldersMenu.Size = new System.Drawing.Size(159, 26);
            // 
            // ManageFolders
            // 
            this.ManageFolders.Font = new System.Drawing.Font("Microsoft YaHei", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ManageFolders.Image = ((System.Drawing.Image)(resources.GetObject("ManageFolders.Image")));
            this.ManageFolders.Name = "ManageFolders";
            this.ManageFolders.Size = new System.Drawing.Size(158, 22);
            this.ManageFolders.Text = "Manage items...";
            this.ManageFolders.Click += new System.EventHandler(this.ManageFolders_Click);
            // 
            // TaskIcon
            // 
            this.TaskIcon.ContextMenuStrip = this.FoldersMenu;
            this.TaskIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("TaskIcon.Icon")));
            this.TaskIcon.Text = "QuickGo";
            this.TaskIcon.Visible = true;
            this.TaskIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TaskIcon_MouseClick);
            // 
            // DragDropForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(78, 71);
            this.ControlBox = false;
            this.Controls.Add(this.PictTarget);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DragDropForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "QuickGo";
            this.Load += new System.EventHandler(this.DragDropForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PictTarget)).EndInit();
            this.MainMenu.ResumeLayout(false);
            this.FoldersMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
