// Stand-in for the Sunny.UI control library, which no package registry here serves: only the
// controls and members that CanMiniIMU uses, drawn with plain WinForms.
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public enum UIStyle
    {
        Black
    }

    /// <summary>
    /// Tab control that paints its own captions on FillColor (the designer sets DrawMode to
    /// OwnerDrawFixed).
    /// </summary>
    public class UITabControl : TabControl
    {
        public Color FillColor { get; set; } = Color.FromArgb(24, 24, 24);

        public string MainPage { get; set; } = "";

        public UIStyle Style { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            Rectangle rect = GetTabRect(e.Index);
            using (Brush back = new SolidBrush(e.Index == SelectedIndex ? Color.FromArgb(63, 63, 70) : FillColor))
            {
                e.Graphics.FillRectangle(back, rect);
            }
            TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, Font, rect, Color.White,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            base.OnDrawItem(e);
        }
    }

    /// <summary>
    /// Panel with a fill colour and a one-pixel border in RectColor.
    /// </summary>
    public class UIPanel : Panel
    {
        public Color FillColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public Color RectColor { get; set; } = Color.Gray;

        public UIStyle Style { get; set; }

        public ContentAlignment TextAlignment { get; set; } = ContentAlignment.MiddleCenter;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(RectColor))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
        }
    }

    public class UIButton : Button
    {
    }

    public class UIComboBox : ComboBox
    {
    }
}
