// Stand-in for the MetroFramework library, which is not available here (no Windows, not on NuGet).
// MetroForm is a plain Form that keeps the normal title bar (so the window can be moved and closed
// under any window manager) and draws a thin stripe in its Style colour along the top of the client
// area, plus a one-pixel border when BorderStyle is FixedSingle.

using System.Drawing;
using System.Windows.Forms;

namespace MetroFramework.Forms
{
    public enum MetroFormBorderStyle
    {
        None,
        FixedSingle
    }

    public enum MetroFormShadowType
    {
        Default,
        None
    }

    public class MetroForm : Form
    {
        private MetroColorStyle style = MetroColorStyle.Default;
        private MetroFormBorderStyle borderStyle = MetroFormBorderStyle.None;

        public MetroForm()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public MetroColorStyle Style
        {
            get { return style; }
            set { style = value; Invalidate(); }
        }

        public MetroThemeStyle Theme { get; set; }

        /// <summary>
        /// The Metro border: None or a one-pixel line. The window frame itself is unchanged.
        /// </summary>
        public MetroFormBorderStyle BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; Invalidate(); }
        }

        public MetroFormShadowType ShadowType { get; set; }

        public bool ApplyImageInvert { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Color color = MetroPaint.StyleColor(style);
            using (SolidBrush brush = new SolidBrush(color))
            {
                e.Graphics.FillRectangle(brush, 0, 0, ClientSize.Width, 5);
            }
            if (borderStyle == MetroFormBorderStyle.FixedSingle)
            {
                using (Pen pen = new Pen(color))
                {
                    e.Graphics.DrawRectangle(pen, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
                }
            }
        }
    }
}
