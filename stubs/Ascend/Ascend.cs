// Stand-in for the Ascend controls library: gradient panels and captions, and the moving
// gradient that serves as a wait indicator.
namespace Ascend
{
    using System.Drawing;

    public class Border
    {
        private readonly int width;

        public Border(int width)
        {
            this.width = width;
        }

        public int Width
        {
            get { return width; }
        }
    }

    public class BorderColor
    {
        private readonly Color color;

        public BorderColor(Color color)
        {
            this.color = color;
        }

        public Color Color
        {
            get { return color; }
        }
    }
}

namespace Ascend.Windows.Forms
{
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    /// <summary>
    /// A panel that paints a top-to-bottom gradient and its border.
    /// </summary>
    public class GradientPanel : Panel
    {
        private Border border;
        private BorderColor borderColor;

        public GradientPanel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public Border Border
        {
            get { return border; }
            set { border = value; Invalidate(); }
        }

        public BorderColor BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Invalidate(); }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (ClientRectangle.Width == 0 || ClientRectangle.Height == 0)
            {
                return;
            }
            using (Brush brush = new LinearGradientBrush(ClientRectangle, Color.White, Color.Lavender, LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
            if (border != null && border.Width > 0)
            {
                using (Pen pen = new Pen(borderColor == null ? Color.Gray : borderColor.Color, border.Width))
                {
                    e.Graphics.DrawRectangle(pen, border.Width / 2, border.Width / 2, Width - border.Width, Height - border.Width);
                }
            }
        }
    }

    /// <summary>
    /// A caption that paints a left-to-right gradient towards GradientHighColor under its text.
    /// </summary>
    public class GradientCaption : Control
    {
        private Color gradientHighColor = Color.LightSteelBlue;

        public GradientCaption()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            Font = new Font(Control.DefaultFont, FontStyle.Bold);
        }

        public Color GradientHighColor
        {
            get { return gradientHighColor; }
            set { gradientHighColor = value; Invalidate(); }
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (ClientRectangle.Width == 0 || ClientRectangle.Height == 0)
            {
                return;
            }
            using (Brush brush = new LinearGradientBrush(ClientRectangle, Color.White, gradientHighColor, LinearGradientMode.Horizontal))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(4, 0, Width - 4, Height), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }

    /// <summary>
    /// A gradient that moves along the control while the control is visible.
    /// </summary>
    public class GradientAnimation : Control
    {
        private readonly Timer timer = new Timer();
        private bool antiAlias;
        private int offset;

        public GradientAnimation()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            timer.Interval = 40;
            timer.Tick += delegate { offset = (offset + 6) % (2 * System.Math.Max(Width, 1)); Invalidate(); };
        }

        public bool AntiAlias
        {
            get { return antiAlias; }
            set { antiAlias = value; }
        }

        protected override void OnVisibleChanged(System.EventArgs e)
        {
            base.OnVisibleChanged(e);
            timer.Enabled = Visible;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (Width == 0 || Height == 0)
            {
                return;
            }
            e.Graphics.SmoothingMode = antiAlias ? SmoothingMode.AntiAlias : SmoothingMode.None;
            Rectangle band = new Rectangle(offset - Width, 0, Width, Height);
            using (LinearGradientBrush brush = new LinearGradientBrush(band, BackColor, Color.SteelBlue, LinearGradientMode.Horizontal))
            {
                brush.WrapMode = WrapMode.TileFlipX;
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
