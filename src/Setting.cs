/*
 * Shows a settings dialog that loads stored user preferences into its controls, saves each change
 * as soon as a control changes, and relabels itself and the main window in English or Spanish. On
 * Load, GetSettings fills the controls and TranslateApp then sets their text. Filling the controls
 * raises their change events, so the handlers that save edits also run during loading. The
 * run-at-startup box also writes or removes a QuickGo value under the current user's Run registry
 * key. The font button restyles the main window's folder list and stores the choice.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Reflection;

namespace Flash_Folder
{
    public class Setting : Form
    {
        /// <summary>
        /// Full path including the hive name, as Registry.SetValue needs it; the delete branch
        /// opens the same key through Registry.CurrentUser instead.
        /// </summary>
        string registryPath = @"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Run";
        /// <summary>
        /// Null until the first SelectedIndexChanged, which happens while GetSettings runs; read in
        /// comboLocale_DropDownClosed.
        /// </summary>
        string language;
        DragDropForm dragForm;
        /// <summary>
        /// One tooltip per control; TranslateApp sets their text in the current locale.
        /// </summary>
        ToolTip startup = new ToolTip();
        ToolTip capture = new ToolTip();
        ToolTip visible = new ToolTip();
        ToolTip integration = new ToolTip();
        ToolTip hideStartup = new ToolTip();
        ToolTip confirmExit = new ToolTip();
        System.ComponentModel.IContainer components=null;
        private System.Windows.Forms.ComboBox comboLocale;
        private System.Windows.Forms.Label labelLanguage;
        private System.Windows.Forms.CheckBox chkRunAtStartup;
        private System.Windows.Forms.CheckBox chkAlwaysVisible;
        private System.Windows.Forms.Button btnChange;
        private System.Windows.Forms.Label labelFont;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabGeneral;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.CheckBox chkHideToTask;
        private System.Windows.Forms.CheckBox chkConfirmExit;

        public Setting(DragDropForm drag)
        {
            InitializeComponent();
            // Must be set before Load, because the locale handler that fires during GetSettings
            // calls dragForm.TranslateApp.
            dragForm = drag;
        }

        /// <summary>
        /// Assigning a control a new state raises its handler, so loading writes the same values
        /// back. For example, a stored AutoStartup of true checks the box and rewrites the Run
        /// entry with the current executable path.
        /// </summary>
        void GetSettings()
        {
            this.TopMost = (Boolean)Properties.Settings.Default["TopMost"];
            chkRunAtStartup.Checked = (Boolean)Properties.Settings.Default["AutoStartup"];
            chkAlwaysVisible.Checked = this.TopMost;
            chkHideToTask.Checked = (Boolean)Properties.Settings.Default["HideAtStartup"];
            chkConfirmExit.Checked = (Boolean)Properties.Settings.Default["ConfirmOnExit"];
            // Only "EN" maps to index 0 (English), and any other stored value selects Spanish. The
            // combo starts with no selection, so this assignment raises
            // comboLocale_SelectedIndexChanged.
            comboLocale.SelectedIndex = Properties.Settings.Default["Locale"].ToString() == "EN" ? 0 : 1;
        }

        /// <summary>
        /// Sets every caption and tooltip from Translation entries whose keys end in English or
        /// Spanish; a Locale other than EN or ES keeps the designer's English text.
        /// </summary>
        void TranslateApp()
        {
            switch (Properties.Settings.Default.Locale)
            {
                case ("EN"):
                    this.Text = Translation.Default["MenuSettingsEnglish"].ToString();
                    labelLanguage.Text = Translation.Default["LabelLanguageEnglish"].ToString();
                    chkRunAtStartup.Text = Translation.Default["CheckRunAtStartupEnglish"].ToString();
                    chkAlwaysVisible.Text = Translation.Default["CheckAlwaysVisibleEnglish"].ToString();
                    labelFont.Text = Translation.Default["LabelFontEnglish"].ToString();
                    btnChange.Text = Translation.Default["ButtonChangeEnglish"].ToString();
                    startup.SetToolTip(chkRunAtStartup, Translation.Default["ToolTipBetterExpEnglish"].ToString());
                    visible.SetToolTip(chkAlwaysVisible, Translation.Default["ToolTipAlwaysVisibleEnglish"].ToString());
                    btnClose.Text = (String)Translation.Default["ButtonCloseEnglish"];
                    chkHideToTask.Text = (String)Translation.Default["CheckHideAtStartupEnglish"];
                    hideStartup.SetToolTip(chkHideToTask, (String)Translation.Default["ToolTipHideToTaskbarEnglish"]);
                    chkConfirmExit.Text = (String)Translation.Default["ConfirmOnExitEnglish"];
                    confirmExit.SetToolTip(chkConfirmExit, (String)Translation.Default["ToolTipConfirmExitEnglish"]);
                    break;
                case ("ES"):
                    this.Text = Translation.Default["MenuSettingsSpanish"].ToString();
                    labelLanguage.Text = Translation.Default["LabelLanguageSpanish"].ToString();
                    chkRunAtStartup.Text = Translation.Default["CheckRunAtStartupSpanish"].ToString();
                    chkAlwaysVisible.Text = Translation.Default["CheckAlwaysVisibleSpanish"].ToString();
                    labelFont.Text = Translation.Default["LabelFontSpanish"].ToString();
                    btnChange.Text = Translation.Default["ButtonChangeSpanish"].ToString();
                    startup.SetToolTip(chkRunAtStartup, Translation.Default["ToolTipBetterExpSpanish"].ToString());
                    visible.SetToolTip(chkAlwaysVisible, Translation.Default["ToolTipAlwaysVisibleSpanish"].ToString());
                    btnClose.Text = (String)Translation.Default["ButtonCloseSpanish"];
                    chkHideToTask.Text = (String)Translation.Default["CheckHideAtStartupSpanish"];
                    hideStartup.SetToolTip(chkHideToTask,(String)Translation.Default["ToolTipHideToTaskbarSpanish"]);
                    chkConfirmExit.Text = (String)Translation.Default["ConfirmOnExitSpanish"];
                    confirmExit.SetToolTip(chkConfirmExit, (String)Translation.Default["ToolTipConfirmExitSpanish"]);
                    break;
            }
        }

        void IntegrateToWindows(Boolean state)
        {
            String path = Assembly.GetEntryAssembly().Location;

            try 
            {
                if (state) 
                { 
                    RegistryKey shellKey = Registry.CurrentUser.OpenSubKey(@"Software\Classes\", true);
                        shellKey = shellKey.CreateSubKey("*");
                        shellKey = shellKey.CreateSubKey("shell");

                        shellKey.CreateSubKey("QuickGo").SetValue("icon",path);
                        shellKey.CreateSubKey("QuickGo").SetValue("SubCommands","");
                        shellKey.CreateSubKey(@"QuickGo\shell");
                        shellKey.CreateSubKey(@"QuickGo\shell\cmd\").SetValue("MUIVerb",(string)Properties.Settings.Default["Locale"]=="EN" ? (string)Translation.Default["WinContextMenuEnglish"] : (string)Translation.Default["WinContextMenuSpanish"]);
                        shellKey.CreateSubKey(@"QuickGo\shell\cmd\command").SetValue(string.Empty, "\"" + path + "\" \"%1\" /add");
                } else
                {
                    RegistryKey shellKey = Registry.CurrentUser.OpenSubKey(@"Software\Classes\*\shell\", true);
                    RegistryKey quickGoKey = Registry.CurrentUser.OpenSubKey(@"Software\Classes\*\shell\QuickGo", true);
                    if (quickGoKey != null) { shellKey.DeleteSubKeyTree("QuickGo"); }
                }
            }
            catch { }
        }

        private void comboLocale_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the English item and index 1 the Español item, in the order
            // InitializeComponent adds them.
            Properties.Settings.Default.Locale = comboLocale.SelectedIndex == 0 ? "EN" : "ES";
            // Saved before TranslateApp because that method reads
            // Properties.Settings.Default.Locale; in the other order the form would be relabeled
            // in the previous language.
            Properties.Settings.Default.Save();
            TranslateApp();
            dragForm.TranslateApp();
            // Records the locale the dialog opened with, which GetSettings selects first.
            // comboLocale_DropDownClosed compares each later choice against it.
            language = language ?? (string)Properties.Settings.Default["Locale"];
        }

        /// <summary>
        /// GetSettings runs first so the locale is selected and saved before TranslateApp reads it.
        /// </summary>
        private void Setting_Load(object sender, EventArgs e)
        {
            GetSettings();
            TranslateApp();
        }

        private void chkRunAtStartup_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default["AutoStartup"] = chkRunAtStartup.Checked;
            Properties.Settings.Default.Save();

            switch (chkRunAtStartup.Checked)
            {
                case (false):
                    // Opened writable so the value can be removed; DeleteValue with false does not
                    // throw when no QuickGo value exists.
                    using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run", true))
                    {
                        key.DeleteValue("QuickGo", false);
                        key.Close();
                    }
                    break;
                case (true):
                    // Stores the executable path under the QuickGo name; Registry.SetValue creates
                    // the key if it is missing.
                    Registry.SetValue(registryPath, "QuickGo", Application.ExecutablePath);
                    break;
            }
        }

        private void btnChange_Click(object sender, EventArgs e)
        {
            // Starts from the folder list's current font and enables color choice, so the result
            // carries both; on Cancel nothing changes.
            FontDialog dlgFont = new FontDialog();
            dlgFont.Font = dragForm.FoldersMenu.Font;
            dlgFont.ShowColor = true;

            if (dlgFont.ShowDialog() == DialogResult.OK)
            {
                dragForm.FoldersMenu.Font = dlgFont.Font; 
                dragForm.FoldersMenu.ForeColor = dlgFont.Color;
                // Both values are saved so the stored Font and Color match what the list now
                // shows.
                Properties.Settings.Default["Font"] = dlgFont.Font;
                Properties.Settings.Default["Color"] = dlgFont.Color;
                Properties.Settings.Default.Save();
            }
        }

        private void chkAlwaysVisible_CheckedChanged(object sender, EventArgs e)
        {
            // Only the stored setting changes here; this form's TopMost is read from it in
            // GetSettings when the dialog loads.
            Properties.Settings.Default["TopMost"] = chkAlwaysVisible.Checked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Runs after the list closes, when the selection is final. It warns only if the choice
        /// differs from the locale recorded in language and a ManageFolders form is open. For
        /// example, when the dialog opened in EN and Español is picked, index is 1, language "EN"
        /// is not "ES", and the Spanish message shows. Picking the opening language again shows
        /// nothing.
        /// </summary>
        private void comboLocale_DropDownClosed(object sender, EventArgs e)
        {
                switch (comboLocale.SelectedIndex)
                {
                    case (0):
                        if (language == "EN")
                        { }
                        else
                        {
                            if (dragForm.IsFormOpen("ManageFolders"))
                            {
                                MessageBox.Show((String)Translation.Default["MsgbxManageFoldersTranslateEnglish"],
                                    "QuickGo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        break;
                    case (1):
                        if (language == "ES")
                        { }
                        else
                        {
                            if (dragForm.IsFormOpen("ManageFolders"))
                            {
                                MessageBox.Show((String)Translation.Default["MsgbxManageFoldersTranslateSpanish"],
                                    "QuickGo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        break;
                }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void chkHideToTask_CheckedChanged(object sender, EventArgs e)
        {
            // Saved at once, like the other check boxes, so closing the dialog needs no separate
            // save step.
            Properties.Settings.Default["HideAtStartup"] = chkHideToTask.Checked;
            Properties.Settings.Default.Save();
        }

        private void chkConfirmExit_CheckedChanged(object sender, EventArgs e)
        {
            // Saved at once under ConfirmOnExit.
            Properties.Settings.Default["ConfirmOnExit"] = chkConfirmExit.Checked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Disposes the designer container only when called through Dispose rather than a
        /// finalizer, then lets Form release its own resources.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the single General tab and wires every handler. The item order in comboLocale
        /// fixes the index-to-locale mapping used by the locale handlers, and AcceptButton makes
        /// Enter close the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.comboLocale = new System.Windows.Forms.ComboBox();
            this.labelLanguage = new System.Windows.Forms.Label();
            this.chkRunAtStartup = new System.Windows.Forms.CheckBox();
            this.chkAlwaysVisible = new System.Windows.Forms.CheckBox();
            this.btnChange = new System.Windows.Forms.Button();
            this.labelFont = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.chkHideToTask = new System.Windows.Forms.CheckBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.chkConfirmExit = new System.Windows.Forms.CheckBox();
            this.tabControl1.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboLocale
            // 
            this.comboLocale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboLocale.FormattingEnabled = true;
            this.comboLocale.Items.AddRange(new object[] {
            "English",
            "Español"});
            this.comboLocale.Location = new System.Drawing.Point(20, 149);
            this.comboLocale.Name = "comboLocale";
            this.comboLocale.Size = new System.Drawing.Size(263, 24);
            this.comboLocale.TabIndex = 5;
            this.comboLocale.SelectedIndexChanged += new System.EventHandler(this.comboLocale_SelectedIndexChanged);
            this.comboLocale.DropDownClosed += new System.EventHandler(this.comboLocale_DropDownClosed);
            // 
            // labelLanguage
            // 
            this.labelLanguage.AutoSize = true;
            this.labelLanguage.Location = new System.Drawing.Point(17, 130);
            this.labelLanguage.Name = "labelLanguage";
            this.labelLanguage.Size = new System.Drawing.Size(60, 16);
            this.labelLanguage.TabIndex = 4;
            this.labelLanguage.Text = "Language";
            // 
            // chkRunAtStartup
            // 
            this.chkRunAtStartup.AutoSize = true;
            this.chkRunAtStartup.Location = new System.Drawing.Point(20, 14);
            this.chkRunAtStartup.Name = "chkRunAtStartup";
            this.chkRunAtStartup.Size = new System.Drawing.Size(153, 20);
            this.chkRunAtStartup.TabIndex = 2;
            this.chkRunAtStartup.Text = "Run at Windows startup";
            this.chkRunAtStartup.UseVisualStyleBackColor = true;
            this.chkRunAtStartup.CheckedChanged += new System.EventHandler(this.chkRunAtStartup_CheckedChanged);
            // 
            // chkAlwaysVisible
            // 
            this.chkAlwaysVisible.AutoSize = true;
            this.chkAlwaysVisible.Location = new System.Drawing.Point(20, 40);
            this.chkAlwaysVisible.Name = "chkAlwaysVisible";
            this.chkAlwaysVisible.Size = new System.Drawing.Size(100, 20);
            this.chkAlwaysVisible.TabIndex = 3;
            this.chkAlwaysVisible.Text = "Always visible";
            this.chkAlwaysVisible.UseVisualStyleBackColor = true;
            this.chkAlwaysVisible.CheckedChanged += new System.EventHandler(this.chkAlwaysVisible_CheckedChanged);
            // 
            // btnChange
            // 
            this.btnChange.Font = new System.Drawing.Font("Microsoft YaHei", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChange.Location = new System.Drawing.Point(20, 203);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new System.Drawing.Size(263, 23);
            this.btnChange.TabIndex = 7;
            this.btnChange.Text = "Change...";
            this.btnChange.UseVisualStyleBackColor = true;
            this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // labelFont
            // 
            this.labelFont.AutoSize = true;
            this.labelFont.Location = new System.Drawing.Point(19, 185);
            this.labelFont.Name = "labelFont";
            this.labelFont.Size = new System.Drawing.Size(78, 16);
            this.labelFont.TabIndex = 6;
            this.labelFont.Text = "List font style";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabGeneral);
            this.tabControl1.Location = new System.Drawing.Point(4, 4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(312, 277);
            this.tabControl1.TabIndex = 0;
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.chkConfirmExit);
            this.tabGeneral.Controls.Add(this.chkHideToTask);
            this.tabGeneral.Controls.Add(this.comboLocale);
            this.tabGeneral.Controls.Add(this.labelFont);
            this.tabGeneral.Controls.Add(this.labelLanguage);
            this.tabGeneral.Controls.Add(this.btnChange);
            this.tabGeneral.Controls.Add(this.chkRunAtStartup);
            this.tabGeneral.Controls.Add(this.chkAlwaysVisible);
            this.tabGeneral.Location = new System.Drawing.Point(4, 25);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabGeneral.Size = new System.Drawing.Size(304, 248);
            this.tabGeneral.TabIndex = 0;
            this.tabGeneral.Text = "General";
            this.tabGeneral.UseVisualStyleBackColor = true;
            // 
            // chkHideToTask
            // 
            this.chkHideToTask.AutoSize = true;
            this.chkHideToTask.Location = new System.Drawing.Point(20, 66);
            this.chkHideToTask.Name = "chkHideToTask";
            this.chkHideToTask.Size = new System.Drawing.Size(170, 20);
            this.chkHideToTask.TabIndex = 8;
            this.chkHideToTask.Text = "Hide to task bar on loading";
            this.chkHideToTask.UseVisualStyleBackColor = true;
            this.chkHideToTask.CheckedChanged += new System.EventHandler(this.chkHideToTask_CheckedChanged);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Font = new System.Drawing.Font("Microsoft YaHei", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(208, 290);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(99, 23);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // chkConfirmExit
            // 
            this.chkConfirmExit.AutoSize = true;
            this.chkConfirmExit.Location = new System.Drawing.Point(20, 92);
            this.chkConfirmExit.Name = "chkConfirmExit";
            this.chkConfirmExit.Size = new System.Drawing.Size(108, 20);
            this.chkConfirmExit.TabIndex = 9;
            this.chkConfirmExit.Text = "Confirm on exit";
            this.chkConfirmExit.UseVisualStyleBackColor = true;
            this.chkConfirmExit.CheckedChanged += new System.EventHandler(this.chkConfirmExit_CheckedChanged);
            // 
            // Setting
            // 
            this.AcceptButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(319, 324);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Microsoft YaHei", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Setting";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.Load += new System.EventHandler(this.Setting_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabGeneral.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
