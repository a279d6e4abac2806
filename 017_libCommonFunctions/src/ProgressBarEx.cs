using System.Drawing;
using System.Windows.Forms;

namespace libCommonFunctions
{
    /// <summary>
    /// Progress bar drawn from three pictures: a background, a foreground showing the progress (or a
    /// moving block in marquee mode) and an overlay drawn over both.
    /// </summary>
    public class ProgressBarEx : Control
    {
        public enum DrawMethod { Tile, Stretch }
        public enum MarqueeStyle { TileWrap }
        public enum BarType { Progress, Marquee }

        private int marqueePosition;

        public DrawMethod BackgroundDrawMethod { get; set; }
        public int BackgroundLeadingSize { get; set; }
        public int BackgroundTrailingSize { get; set; }
        public Image BackgroundPicture { get; set; }
        public DrawMethod ForegroundDrawMethod { get; set; }
        public int ForegroundLeadingSize { get; set; }
        public int ForegroundTrailingSize { get; set; }
        public Image ForegroundPicture { get; set; }
        public DrawMethod OverlayDrawMethod { get; set; }
        public int OverlayLeadingSize { get; set; }
        public int OverlayTrailingSize { get; set; }
        public Image OverlayPicture { get; set; }
        public MarqueeStyle Marquee { get; set; }
        public int MarqueeWidth { get; set; }
        public int Minimum { get; set; }
        public int Maximum { get; set; }
        public int Value { get; set; }
        public BarType Type { get; set; }

        public ProgressBarEx()
        {
            // Drawing entirely in OnPaint with double buffering avoids a separate background
            // erase, which would make the three layers flicker.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
            MarqueeWidth = 10;
            Maximum = 100;
        }

        /// <summary>
        /// Moves the marquee block one step, wrapping at the end of the bar.
        /// </summary>
        public void MarqueeUpdate()
        {
            // The step is 2 pixels and the wrap length is Width + MarqueeWidth. For example, with
            // Width 200 and MarqueeWidth 10, the position runs 0, 2, ... 208 and then returns to
            // 0. Because OnPaint draws the block at position - MarqueeWidth, it starts fully left
            // of the bar.
            marqueePosition = (marqueePosition + 2) % (Width + MarqueeWidth);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle bar = ClientRectangle;
            DrawPicture(e.Graphics, BackgroundPicture, BackgroundDrawMethod, BackgroundLeadingSize, BackgroundTrailingSize, bar);
            Rectangle done;
            if (Type == BarType.Marquee)
            {
                done = new Rectangle(marqueePosition - MarqueeWidth, 0, MarqueeWidth, Height);
            }
            else
            {
                int range = Maximum - Minimum;
                // The multiplication happens before the division to keep integer precision, and
                // range <= 0 avoids dividing by zero. For example, Minimum 0, Maximum 100, Value
                // 25 and Width 200 give a width of 200 * 25 / 100 = 50.
                done = new Rectangle(0, 0, range <= 0 ? 0 : Width * (Value - Minimum) / range, Height);
            }
            // This clips the marquee block where it hangs off either end, and clips a Value
            // outside Minimum..Maximum. A negative width leaves an empty rectangle, which
            // DrawPicture then skips.
            done.Intersect(bar);
            DrawPicture(e.Graphics, ForegroundPicture, ForegroundDrawMethod, ForegroundLeadingSize, ForegroundTrailingSize, done);
            DrawPicture(e.Graphics, OverlayPicture, OverlayDrawMethod, OverlayLeadingSize, OverlayTrailingSize, bar);
            base.OnPaint(e);
        }

        private static void DrawPicture(Graphics g, Image picture, DrawMethod method, int leading, int trailing, Rectangle area)
        {
            if (picture == null || area.Width <= 0 || area.Height <= 0)
            {
                return;
            }
            // The leading and trailing parts of the picture are drawn unscaled at both ends.
            leading = System.Math.Min(leading, area.Width / 2);
            // Capping each end at half the width keeps leading + trailing <= area.Width. For
            // example, an area 30 wide with leading 20 and trailing 20 draws 15 + 15.
            trailing = System.Math.Min(trailing, area.Width / 2);
            if (leading > 0)
            {
                g.DrawImage(picture, new Rectangle(area.Left, area.Top, leading, area.Height), new Rectangle(0, 0, leading, picture.Height), GraphicsUnit.Pixel);
            }
            if (trailing > 0)
            {
                g.DrawImage(picture, new Rectangle(area.Right - trailing, area.Top, trailing, area.Height), new Rectangle(picture.Width - trailing, 0, trailing, picture.Height), GraphicsUnit.Pixel);
            }
            Rectangle middle = new Rectangle(area.Left + leading, area.Top, area.Width - leading - trailing, area.Height);
            // The width is at least 1, so the tiling loop always advances, even when the picture
            // is no wider than leading + trailing.
            Rectangle source = new Rectangle(leading, 0, System.Math.Max(1, picture.Width - leading - trailing), picture.Height);
            if (method == DrawMethod.Stretch)
            {
                g.DrawImage(picture, middle, source, GraphicsUnit.Pixel);
                return;
            }
            // The clip stops the last tile from spilling past the middle and over the trailing
            // part.
            g.SetClip(middle);
            for (int x = middle.Left; x < middle.Right; x += source.Width)
            {
                g.DrawImage(picture, new Rectangle(x, middle.Top, source.Width, middle.Height), source, GraphicsUnit.Pixel);
            }
            g.ResetClip();
        }
    }
}
