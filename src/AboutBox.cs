using System.Reflection;
using System.Windows.Forms;

namespace Flash_Folder
{
    /// <summary>
    /// Shows the program's name, version and copyright, as the assembly's attributes give them.
    /// </summary>
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();
            // The assembly must carry all three attributes: for a missing one the cast yields
            // null, reading its property throws, and the dialog is never built.
            Assembly assembly = Assembly.GetExecutingAssembly();
            string product = ((AssemblyProductAttribute)assembly.GetCustomAttribute(typeof(AssemblyProductAttribute))).Product;
            this.Text = "About " + product;
            this.labelProductName.Text = product;
            this.labelVersion.Text = "Version " + ((AssemblyInformationalVersionAttribute)assembly.GetCustomAttribute(typeof(AssemblyInformationalVersionAttribute))).InformationalVersion;
            this.labelCopyright.Text = ((AssemblyCopyrightAttribute)assembly.GetCustomAttribute(typeof(AssemblyCopyrightAttribute))).Copyright;
        }
    }
}
