using System;
using System.Windows.Forms;

namespace Flash_Folder
{
    /// <summary>
    /// Holds the entry point, which runs DragDropForm as the main window.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before any window is created. Otherwise it throws.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new DragDropForm());
        }
    }
}
