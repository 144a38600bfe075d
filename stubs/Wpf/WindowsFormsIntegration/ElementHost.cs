// Stand-in for WPF's ElementHost (WindowsFormsIntegration) for running under Mono, where WPF does
// not exist: a Windows Forms control that keeps its WPF Child and, instead of drawing it, shows a
// short note that the 3D view is not drawn here.
using System.Drawing;

namespace System.Windows.Forms.Integration
{
    public class ElementHost : Control
    {
        public UIElement Child { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Dashed);
            TextRenderer.DrawText(e.Graphics, "Widok 3D nie jest tu rysowany (brak WPF pod Mono).", Font, ClientRectangle, SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }
}
