/*
 * Supplies colors to a professional tool strip renderer: light blue (145, 201, 247) for item
 * borders and the selected item, and light gray (242, 242, 242) for drop-down backgrounds.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Flash_Folder
{
    public class MenuRenderer : ProfessionalColorTable
    {
        public override Color MenuItemBorder
        {
            get { return Color.FromArgb(145, 201, 247); }
        }

        public override Color MenuItemSelected
        {
            get { return Color.FromArgb(145, 201, 247); }
        }

        public override Color ToolStripDropDownBackground
        {
            get { return Color.FromArgb(242, 242, 242); }
        }

        /// <summary>
        /// All three image-margin gradient stops return that same gray, so the margin is drawn
        /// flat.
        /// </summary>
        public override Color ImageMarginGradientBegin
        {
            get { return Color.FromArgb(242, 242, 242); }
        }

        public override Color ImageMarginGradientMiddle
        {
            get { return Color.FromArgb(242, 242, 242); }
        }

        public override Color ImageMarginGradientEnd
        {
            get { return Color.FromArgb(242, 242, 242); }
        }
    }
}
