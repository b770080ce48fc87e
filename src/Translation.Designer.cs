namespace Flash_Folder {
    /// <summary>
    ///  Translation SettingsBase
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
    internal sealed class Translation : global::System.Configuration.ApplicationSettingsBase {
        
        private static Translation defaultInstance = ((Translation)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Translation())));
        
        public Translation() {
        }

        private void SettingChangingEventHandler(object sender, global::System.Configuration.SettingChangingEventArgs e) {
        }

        private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e) {
        }

        public static Translation Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Do you want to exit the program?")]
        public string ExitMessageEnglish {
            get {
                return ((string)(this["ExitMessageEnglish"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("¿Desea salir del programa?")]
        public string ExitMessageSpanish {
            get {
                return ((string)(this["ExitMessageSpanish"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Manage...")]
        public string ButtonManageEnglish {
            get {
                return ((string)(this["ButtonManageEnglish"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Administrar...")]
        public string ButtonManageSpanish {
            get {
                return ((string)(this["ButtonManageSpanish"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("More options...")]
        public string MenuSettingsEnglish {
            get {
                return ((string)(this["MenuSettingsEnglish"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Más opciones...")]
        public string MenuSettingsSpanish {
            get {
                return ((string)(this["MenuSettingsSpanish"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("About")]
        public string MenuAboutEnglish {
            get {
                return ((string)(this["MenuAboutEnglish"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Acerca de")]
        public string MenuAboutSpanish {
            get {
                return ((string)(this["MenuAboutSpanish"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Welcome,")]
        public string LabelWelcomeEnglish {
            get {
                return ((string)(this["LabelWelcomeEnglish"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("¡Bienvenido,")]
        public string LabelWelcomeSpanish {
            get {
                return ((string)(this["LabelWelcomeSpanish"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Amount of listed items:")]
        public string LabelFolderAmountEnglish {
            get {
                return ((string)(this["LabelFolderAmountEnglish"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Cantidad de elementos en la lista:")]
        public string LabelFolderAmountSpanish {
            get {
                return ((string)(this["LabelFolderAmountSpanish"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Language")]
        public string LabelLanguageEnglish {
            get {
                return ((string)(this["LabelLanguageEnglish"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Idioma")]
        public string LabelLanguageSpanish {
            get {
                return ((string)(this["LabelLanguageSpanish"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Folder")]
        public string MenuFileEnglish {
            get {
                return ((string)(this["MenuFileEnglish"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Carpeta")]
        public string MenuFileSpanish {
            get {
                return ((string)(this["MenuFileSpanish"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Exit")]
        public string MenuExitEnglish {
            get {
                return ((string)(this["MenuExitEnglish"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Salir")]
        public string MenuExitSpanish {
            get {
                return ((string)(this["MenuExitSpanish"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Tools")]
        public string MenuToolsEnglish {
            get {
                return ((string)(this["MenuToolsEnglish"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Herramientas")]
        public string MenuToolsSpanish {
            get {
                return ((string)(this["MenuToolsSpanish"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Help")]
        public string MenuHelpEnglish {
            get {
                return ((string)(this["MenuHelpEnglish"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Ayuda")]
        public string MenuHelpSpanish {
            get {
                return ((string)(this["MenuHelpSpanish"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Manage items...")]
        public string MenuFoldersManageEnglish {
            get {
                return ((string)(this["MenuFoldersManageEnglish"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Administrar elementos...")]
        public string MenuFoldersManageSpanish {
            get {
                return ((string)(this["MenuFoldersManageSpanish"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Full folder path")]
        public string ComboViewType0English {
            get {
                return ((string)(this["ComboViewType0English"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Ruta de la carpeta")]
        public string ComboViewType0Spanish {
            get {
                return ((string)(this["ComboViewType0Spanish"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Folder name")]
        public string ComboViewType1English {
            get {
                return ((string)(this["ComboViewType1English"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Nombre de la carpeta")]
        public string ComboViewType1Spanish {
            get {
                return ((string)(this["ComboViewType1Spanish"]));
            }
            set {
                this["ComboViewType1Spanish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Run at Windows startup")]
        public string CheckRunAtStartupEnglish {
            get {
                return ((string)(this["CheckRunAtStartupEnglish"]));
            }
            set {
                this["CheckRunAtStartupEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Ejecutar en el inicio de Windows")]
        public string CheckRunAtStartupSpanish {
            get {
                return ((string)(this["CheckRunAtStartupSpanish"]));
            }
            set {
                this["CheckRunAtStartupSpanish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Always visible")]
        public string CheckAlwaysVisibleEnglish {
            get {
                return ((string)(this["CheckAlwaysVisibleEnglish"]));
            }
            set {
                this["CheckAlwaysVisibleEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Siempre visible")]
        public string CheckAlwaysVisibleSpanish {
            get {
                return ((string)(this["CheckAlwaysVisibleSpanish"]));
            }
            set {
                this["CheckAlwaysVisibleSpanish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("List font style")]
        public string LabelFontEnglish {
            get {
                return ((string)(this["LabelFontEnglish"]));
            }
            set {
                this["LabelFontEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Tipo de fuente de la lista")]
        public string LabelFontSpanish {
            get {
                return ((string)(this["LabelFontSpanish"]));
            }
            set {
                this["LabelFontSpanish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Change...")]
        public string ButtonChangeEnglish {
            get {
                return ((string)(this["ButtonChangeEnglish"]));
            }
            set {
                this["ButtonChangeEnglish"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Cambiar...")]
        public string ButtonChangeSpanish {
            get {
                return ((string)(this["ButtonChangeSpanish"]));
            }
            set {
                this["ButtonChangeSpanish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Recommended: Better user experience")]
        public string ToolTipBetterExpEnglish {
            get {
                return ((string)(this["ToolTipBetterExpEnglish"]));
            }
            set {
                this["ToolTipBetterExpEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Recomendado: Mejor experiencia de usuario")]
        public string ToolTipBetterExpSpanish {
            get {
                return ((string)(this["ToolTipBetterExpSpanish"]));
            }
            set {
                this["ToolTipBetterExpSpanish"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("The program will be on top of other programs")]
        public string ToolTipAlwaysVisibleEnglish {
            get {
                return ((string)(this["ToolTipAlwaysVisibleEnglish"]));
            }
            set {
                this["ToolTipAlwaysVisibleEnglish"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("El programa se mantendrá por encima de otros")]
        public string ToolTipAlwaysVisibleSpanish {
            get {
                return ((string)(this["ToolTipAlwaysVisibleSpanish"]));
            }
            set {
                this["ToolTipAlwaysVisibleSpanish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("You must select an item first.")]
        public string MessageNoItemSelectedEnglish {
            get {
                return ((string)(this["MessageNoItemSelectedEnglish"]));
            }
            set {
                this["MessageNoItemSelectedEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Debe seleccionar un elemento.")]
        public string MessageNoItemSelectedSpanish {
            get {
                return ((string)(this["MessageNoItemSelectedSpanish"]));
            }
            set {
                this["MessageNoItemSelectedSpanish"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("items")]
        public string ItemsEnglish {
            get {
                return ((string)(this["ItemsEnglish"]));
            }
            set {
                this["ItemsEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("elementos")]
        public string ItemsSpanish {
            get {
                return ((string)(this["ItemsSpanish"]));
            }
            set {
                this["ItemsSpanish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("The program is already running.")]
        public string AppRunningEnglish {
            get {
                return ((string)(this["AppRunningEnglish"]));
            }
            set {
                this["AppRunningEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("El programa ya se está ejecutando.")]
        public string AppRunningSpanish {
            get {
                return ((string)(this["AppRunningSpanish"]));
            }
            set {
                this["AppRunningSpanish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("You can drag and drop items into the list.")]
        public string LabelFilesFoldersListEnglish {
            get {
                return ((string)(this["LabelFilesFoldersListEnglish"]));
            }
            set {
                this["LabelFilesFoldersListEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Puede arrastrar y soltar elementos para añadirlos a la lista.")]
        public string LabelFilesFoldersListSpanish {
            get {
                return ((string)(this["LabelFilesFoldersListSpanish"]));
            }
            set {
                this["LabelFilesFoldersListSpanish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Full path")]
        public string ListPathColumnEnglish {
            get {
                return ((string)(this["ListPathColumnEnglish"]));
            }
            set {
                this["ListPathColumnEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Ruta completa")]
        public string ListPathColumnSpanish {
            get {
                return ((string)(this["ListPathColumnSpanish"]));
            }
            set {
                this["ListPathColumnSpanish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Manage items")]
        public string ManageItemsTitleEnglish {
            get {
                return ((string)(this["ManageItemsTitleEnglish"]));
            }
            set {
                this["ManageItemsTitleEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Administrar elementos")]
        public string ManageItemsTitleSpanish {
            get {
                return ((string)(this["ManageItemsTitleSpanish"]));
            }
            set {
                this["ManageItemsTitleSpanish"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Add...")]
        public string ButtonAddEnglish {
            get {
                return ((string)(this["ButtonAddEnglish"]));
            }
            set {
                this["ButtonAddEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Agregar...")]
        public string ButtonAddSpanish {
            get {
                return ((string)(this["ButtonAddSpanish"]));
            }
            set {
                this["ButtonAddSpanish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Open")]
        public string ButtonOpenEnglish {
            get {
                return ((string)(this["ButtonOpenEnglish"]));
            }
            set {
                this["ButtonOpenEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Abrir")]
        public string ButtonOpenSpanish {
            get {
                return ((string)(this["ButtonOpenSpanish"]));
            }
            set {
                this["ButtonOpenSpanish"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Remove")]
        public string ButtonRemoveEnglish {
            get {
                return ((string)(this["ButtonRemoveEnglish"]));
            }
            set {
                this["ButtonRemoveEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Quitar")]
        public string ButtonRemoveSpanish {
            get {
                return ((string)(this["ButtonRemoveSpanish"]));
            }
            set {
                this["ButtonRemoveSpanish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Close")]
        public string ButtonCloseEnglish {
            get {
                return ((string)(this["ButtonCloseEnglish"]));
            }
            set {
                this["ButtonCloseEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Cerrar")]
        public string ButtonCloseSpanish {
            get {
                return ((string)(this["ButtonCloseSpanish"]));
            }
            set {
                this["ButtonCloseSpanish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Done")]
        public string ButtonDoneEnglish {
            get {
                return ((string)(this["ButtonDoneEnglish"]));
            }
            set {
                this["ButtonDoneEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Hecho")]
        public string ButtonDoneSpanish {
            get {
                return ((string)(this["ButtonDoneSpanish"]));
            }
            set {
                this["ButtonDoneSpanish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Added:")]
        public string LabelDropCountEnglish {
            get {
                return ((string)(this["LabelDropCountEnglish"]));
            }
            set {
                this["LabelDropCountEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Agregados:")]
        public string LabelDropCountSpanish {
            get {
                return ((string)(this["LabelDropCountSpanish"]));
            }
            set {
                this["LabelDropCountSpanish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Capture")]
        public string MenuFolderCaptureEnglish {
            get {
                return ((string)(this["MenuFolderCaptureEnglish"]));
            }
            set {
                this["MenuFolderCaptureEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Capturar")]
        public string MenuFolderCaptureSpanish {
            get {
                return ((string)(this["MenuFolderCaptureSpanish"]));
            }
            set {
                this["MenuFolderCaptureSpanish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("There was an error when trying to open the item. Make sure it has not been deleted or moved.\r\n\r\nIn addition, if the item is a file, please check if you have a program to open it.")]
        public string MsgboxItemNotOpenEnglish {
            get {
                return ((string)(this["MsgboxItemNotOpenEnglish"]));
            }
            set {
                this["MsgboxItemNotOpenEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Hubo un error al intentar abrir el elemento. Asegúrese de que no haya sido eliminado o movido de lugar.\r\n\r\nAdemás, si el elemento es un archivo, por favor verifique que tenga un programa para abrirlo.")]
        public string MsgboxItemNotOpenSpanish {
            get {
                return ((string)(this["MsgboxItemNotOpenSpanish"]));
            }
            set {
                this["MsgboxItemNotOpenSpanish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Show Capture at startup")]
        public string ShowCaptureEnglish {
            get {
                return ((string)(this["ShowCaptureEnglish"]));
            }
            set {
                this["ShowCaptureEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Mostrar Capturar al iniciar")]
        public string ShowCaptureSpanish {
            get {
                return ((string)(this["ShowCaptureSpanish"]));
            }
            set {
                this["ShowCaptureSpanish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Quicker way to add items")]
        public string ToolTipShowCaptureEnglish {
            get {
                return ((string)(this["ToolTipShowCaptureEnglish"]));
            }
            set {
                this["ToolTipShowCaptureEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Manera más rápida de agregar elementos")]
        public string ToolTipShowCaptureSpanish {
            get {
                return ((string)(this["ToolTipShowCaptureSpanish"]));
            }
            set {
                this["ToolTipShowCaptureSpanish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("The Manage items window will be translated once closed.")]
        public string MsgbxManageFoldersTranslateEnglish {
            get {
                return ((string)(this["MsgbxManageFoldersTranslateEnglish"]));
            }
            set {
                this["MsgbxManageFoldersTranslateEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("La ventana Administrar elementos será traducida una vez que se cierre.")]
        public string MsgbxManageFoldersTranslateSpanish {
            get {
                return ((string)(this["MsgbxManageFoldersTranslateSpanish"]));
            }
            set {
                this["MsgbxManageFoldersTranslateSpanish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Options")]
        public string MenuOptionsEnglish {
            get {
                return ((string)(this["MenuOptionsEnglish"]));
            }
            set {
                this["MenuOptionsEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Opciones")]
        public string MenuOptionsSpanish {
            get {
                return ((string)(this["MenuOptionsSpanish"]));
            }
            set {
                this["MenuOptionsSpanish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("The specified item is not a folder.")]
        public string MenuAddFilesEnglish {
            get {
                return ((string)(this["MenuAddFilesEnglish"]));
            }
            set {
                this["MenuAddFilesEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("El elemento especificado no es una carpeta.")]
        public string MenuAddFilesSpanish {
            get {
                return ((string)(this["MenuAddFilesSpanish"]));
            }
            set {
                this["MenuAddFilesSpanish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Remove all")]
        public string ButtonRemoveAllEnglish {
            get {
                return ((string)(this["ButtonRemoveAllEnglish"]));
            }
            set {
                this["ButtonRemoveAllEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Quitar todos")]
        public string ButtonRemoveAllSpanish {
            get {
                return ((string)(this["ButtonRemoveAllSpanish"]));
            }
            set {
                this["ButtonRemoveAllSpanish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Drag and drop items here")]
        public string ToolTipDragDropEnglish {
            get {
                return ((string)(this["ToolTipDragDropEnglish"]));
            }
            set {
                this["ToolTipDragDropEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Arrastre y suelte elementos aquí")]
        public string ToolTipDragDropSpanish {
            get {
                return ((string)(this["ToolTipDragDropSpanish"]));
            }
            set {
                this["ToolTipDragDropSpanish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Minimize")]
        public string MenuMinimizeEnglish {
            get {
                return ((string)(this["MenuMinimizeEnglish"]));
            }
            set {
                this["MenuMinimizeEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Minimizar")]
        public string MenuMinimizeSpanish {
            get {
                return ((string)(this["MenuMinimizeSpanish"]));
            }
            set {
                this["MenuMinimizeSpanish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Transparency")]
        public string MenuTransparencyEnglish {
            get {
                return ((string)(this["MenuTransparencyEnglish"]));
            }
            set {
                this["MenuTransparencyEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Transparencia")]
        public string MenuTransparencySpanish {
            get {
                return ((string)(this["MenuTransparencySpanish"]));
            }
            set {
                this["MenuTransparencySpanish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Deactivated")]
        public string MenuTransparencyDeactivatedEnglish {
            get {
                return ((string)(this["MenuTransparencyDeactivatedEnglish"]));
            }
            set {
                this["MenuTransparencyDeactivatedEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Desactivada")]
        public string MenuTransparencyDeactivatedSpanish {
            get {
                return ((string)(this["MenuTransparencyDeactivatedSpanish"]));
            }
            set {
                this["MenuTransparencyDeactivatedSpanish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Low")]
        public string MenuLowTransparencyEnglish {
            get {
                return ((string)(this["MenuLowTransparencyEnglish"]));
            }
            set {
                this["MenuLowTransparencyEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Baja")]
        public string MenuLowTransparencySpanish {
            get {
                return ((string)(this["MenuLowTransparencySpanish"]));
            }
            set {
                this["MenuLowTransparencySpanish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Medium")]
        public string MenuMediumTransparencyEnglish {
            get {
                return ((string)(this["MenuMediumTransparencyEnglish"]));
            }
            set {
                this["MenuMediumTransparencyEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Media")]
        public string MenuMediumTransparencySpanish {
            get {
                return ((string)(this["MenuMediumTransparencySpanish"]));
            }
            set {
                this["MenuMediumTransparencySpanish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("High")]
        public string MenuHighTransparencyEnglish {
            get {
                return ((string)(this["MenuHighTransparencyEnglish"]));
            }
            set {
                this["MenuHighTransparencyEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Alta")]
        public string MenuHighTransparencySpanish {
            get {
                return ((string)(this["MenuHighTransparencySpanish"]));
            }
            set {
                this["MenuHighTransparencySpanish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("More options...")]
        public string MenuMoreOptionsEnglish {
            get {
                return ((string)(this["MenuMoreOptionsEnglish"]));
            }
            set {
                this["MenuMoreOptionsEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Más opciones...")]
        public string MenuMoreOptionsSpanish {
            get {
                return ((string)(this["MenuMoreOptionsSpanish"]));
            }
            set {
                this["MenuMoreOptionsSpanish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Yellow")]
        public string ColorYellowEnglish {
            get {
                return ((string)(this["ColorYellowEnglish"]));
            }
            set {
                this["ColorYellowEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Amarillo")]
        public string ColorYellowSpanish {
            get {
                return ((string)(this["ColorYellowSpanish"]));
            }
            set {
                this["ColorYellowSpanish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Orange")]
        public string ColorOrangeEnglish {
            get {
                return ((string)(this["ColorOrangeEnglish"]));
            }
            set {
                this["ColorOrangeEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Naranja")]
        public string ColorOrangeSpanish {
            get {
                return ((string)(this["ColorOrangeSpanish"]));
            }
            set {
                this["ColorOrangeSpanish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Lime")]
        public string ColorLimeEnglish {
            get {
                return ((string)(this["ColorLimeEnglish"]));
            }
            set {
                this["ColorLimeEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Lima")]
        public string ColorLimeSpanish {
            get {
                return ((string)(this["ColorLimeSpanish"]));
            }
            set {
                this["ColorLimeSpanish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Cyan")]
        public string ColorCyanEnglish {
            get {
                return ((string)(this["ColorCyanEnglish"]));
            }
            set {
                this["ColorCyanEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Cian")]
        public string ColorCyanSpanish {
            get {
                return ((string)(this["ColorCyanSpanish"]));
            }
            set {
                this["ColorCyanSpanish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Blue")]
        public string ColorBlueEnglish {
            get {
                return ((string)(this["ColorBlueEnglish"]));
            }
            set {
                this["ColorBlueEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Azul")]
        public string ColorBlueSpanish {
            get {
                return ((string)(this["ColorBlueSpanish"]));
            }
            set {
                this["ColorBlueSpanish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Violet")]
        public string ColorVioletEnglish {
            get {
                return ((string)(this["ColorVioletEnglish"]));
            }
            set {
                this["ColorVioletEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Violeta")]
        public string ColorVioletSpanish {
            get {
                return ((string)(this["ColorVioletSpanish"]));
            }
            set {
                this["ColorVioletSpanish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Red")]
        public string ColorRedEnglish {
            get {
                return ((string)(this["ColorRedEnglish"]));
            }
            set {
                this["ColorRedEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Rojo")]
        public string ColorRedSpanish {
            get {
                return ((string)(this["ColorRedSpanish"]));
            }
            set {
                this["ColorRedSpanish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Pink")]
        public string ColorPinkEnglish {
            get {
                return ((string)(this["ColorPinkEnglish"]));
            }
            set {
                this["ColorPinkEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Rosado")]
        public string ColorPinkSpanish {
            get {
                return ((string)(this["ColorPinkSpanish"]));
            }
            set {
                this["ColorPinkSpanish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Gray")]
        public string ColorGrayEnglish {
            get {
                return ((string)(this["ColorGrayEnglish"]));
            }
            set {
                this["ColorGrayEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Gris")]
        public string ColorGraySpanish {
            get {
                return ((string)(this["ColorGraySpanish"]));
            }
            set {
                this["ColorGraySpanish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Do you wish to remove all items from the list?")]
        public string MsgbxRemoveAllItemsEnglish {
            get {
                return ((string)(this["MsgbxRemoveAllItemsEnglish"]));
            }
            set {
                this["MsgbxRemoveAllItemsEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("¿Desea quitar todos los elementos de la lista?")]
        public string MsgbxRemoveAllItemsSpanish {
            get {
                return ((string)(this["MsgbxRemoveAllItemsSpanish"]));
            }
            set {
                this["MsgbxRemoveAllItemsSpanish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Add to QuickGo")]
        public string WinContextMenuEnglish {
            get {
                return ((string)(this["WinContextMenuEnglish"]));
            }
            set {
                this["WinContextMenuEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Agregar a QuickGo")]
        public string WinContextMenuSpanish {
            get {
                return ((string)(this["WinContextMenuSpanish"]));
            }
            set {
                this["WinContextMenuSpanish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Show in Windows context menu")]
        public string ToolTipWinIntegrationEnglish {
            get {
                return ((string)(this["ToolTipWinIntegrationEnglish"]));
            }
            set {
                this["ToolTipWinIntegrationEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Mostrar en el menú contextual de Windows")]
        public string ToolTipWinIntegrationSpanish {
            get {
                return ((string)(this["ToolTipWinIntegrationSpanish"]));
            }
            set {
                this["ToolTipWinIntegrationSpanish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Windows integration")]
        public string CheckWinIntegrationEnglish {
            get {
                return ((string)(this["CheckWinIntegrationEnglish"]));
            }
            set {
                this["CheckWinIntegrationEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Integración con Windows")]
        public string CheckWinIntegrationSpanish {
            get {
                return ((string)(this["CheckWinIntegrationSpanish"]));
            }
            set {
                this["CheckWinIntegrationSpanish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Hide to task bar on loading")]
        public string CheckHideAtStartupEnglish {
            get {
                return ((string)(this["CheckHideAtStartupEnglish"]));
            }
            set {
                this["CheckHideAtStartupEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Ocultar en la barra de tareas al cargar")]
        public string CheckHideAtStartupSpanish {
            get {
                return ((string)(this["CheckHideAtStartupSpanish"]));
            }
            set {
                this["CheckHideAtStartupSpanish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Do not show main window")]
        public string ToolTipHideToTaskbarEnglish {
            get {
                return ((string)(this["ToolTipHideToTaskbarEnglish"]));
            }
            set {
                this["ToolTipHideToTaskbarEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("No mostrar la ventana principal")]
        public string ToolTipHideToTaskbarSpanish {
            get {
                return ((string)(this["ToolTipHideToTaskbarSpanish"]));
            }
            set {
                this["ToolTipHideToTaskbarSpanish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Files")]
        public string MenuFilesEnglish {
            get {
                return ((string)(this["MenuFilesEnglish"]));
            }
            set {
                this["MenuFilesEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Archivos")]
        public string MenuFilesSpanish {
            get {
                return ((string)(this["MenuFilesSpanish"]));
            }
            set {
                this["MenuFilesSpanish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Folder")]
        public string MenuFoldersEnglish {
            get {
                return ((string)(this["MenuFoldersEnglish"]));
            }
            set {
                this["MenuFoldersEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Carpeta")]
        public string MenuFoldersSpanish {
            get {
                return ((string)(this["MenuFoldersSpanish"]));
            }
            set {
                this["MenuFoldersSpanish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("All Files (*.*)|*.*")]
        public string OpenFileFilterEnglish {
            get {
                return ((string)(this["OpenFileFilterEnglish"]));
            }
            set {
                this["OpenFileFilterEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Todos los Archivos (*.*)|*.*")]
        public string OpenFileFilterSpanish {
            get {
                return ((string)(this["OpenFileFilterSpanish"]));
            }
            set {
                this["OpenFileFilterSpanish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Confirm on exit")]
        public string ConfirmOnExitEnglish {
            get {
                return ((string)(this["ConfirmOnExitEnglish"]));
            }
            set {
                this["ConfirmOnExitEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Confirmar al salir")]
        public string ConfirmOnExitSpanish {
            get {
                return ((string)(this["ConfirmOnExitSpanish"]));
            }
            set {
                this["ConfirmOnExitSpanish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Get a confirmation dialog on exit")]
        public string ToolTipConfirmExitEnglish {
            get {
                return ((string)(this["ToolTipConfirmExitEnglish"]));
            }
            set {
                this["ToolTipConfirmExitEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Mostrar confirmación antes de salir")]
        public string ToolTipConfirmExitSpanish {
            get {
                return ((string)(this["ToolTipConfirmExitSpanish"]));
            }
            set {
                this["ToolTipConfirmExitSpanish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Do you wish to exit the program?")]
        public string MsgbxExitEnglish {
            get {
                return ((string)(this["MsgbxExitEnglish"]));
            }
            set {
                this["MsgbxExitEnglish"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("¿Desea salir del programa?")]
        public string MsgbxExitSpanish {
            get {
                return ((string)(this["MsgbxExitSpanish"]));
            }
            set {
                this["MsgbxExitSpanish"] = value;
            }
        }
    }
}
