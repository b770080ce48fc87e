/*
 * Draws menus with MenuRenderer's colors and replaces the submenu arrow and the check mark with
 * thin antialiased black lines. ManageFolders assigns it to its Add menu.
 */
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing;

namespace Flash_Folder
{
    public class Renderer : ToolStripProfessionalRenderer
    {
        public Renderer() : base(new MenuRenderer()) { }

        protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            var chevronRect = new Rectangle(e.ArrowRectangle.Location, e.ArrowRectangle.Size);
            // Example: an arrow rectangle at (0,0) sized 10×20 shrinks to (2,6) sized 6×8, giving
            // a right-pointing chevron through (2,6), (8,10) and (2,14).
            chevronRect.Inflate(-2, -6);
            e.Graphics.DrawLines(Pens.Black, new[] {
                new Point(chevronRect.Left, chevronRect.Top),
        new Point(chevronRect.Right,  chevronRect.Top + chevronRect.Height/2),
        new Point(chevronRect.Left,  chevronRect.Top + chevronRect.Height) });
        }

        protected override void OnRenderItemCheck(ToolStripItemImageRenderEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            var checkRect = new Rectangle(e.ImageRectangle.Location, e.ImageRectangle.Size);
            // Example: a 16×16 image rectangle at (0,0) shrinks to (4,6) sized 8×4, giving a tick
            // through (4,8), (6,10) and (12,6).
            checkRect.Inflate(-4, -6);
            e.Graphics.DrawLines(Pens.Black, new[] {
                new Point(checkRect.Left,  checkRect.Bottom - checkRect.Height/2),
        new Point(checkRect.Left + checkRect.Width/3,  checkRect.Bottom),
        new Point(checkRect.Right,  checkRect.Top) });
        }
    }
}
