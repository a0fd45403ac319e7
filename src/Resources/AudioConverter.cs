/*
 * GroupBox that fills its full bounds with a diagonal gradient from near-white to mid-gray and
 * repaints fully on each resize. The border and caption are drawn afterwards by the normal paint,
 * on top of the gradient. If creating or filling the gradient throws, the default GroupBox
 * background is drawn instead.
 */
namespace Resources
{
	using System.Drawing;
	using System.Windows.Forms;
    using System.Drawing.Drawing2D;
	
	/// <summary>
	/// Summary description for custom GroupBox
	/// </summary>
    internal class AudioConverter : GroupBox
	{
        public AudioConverter()
		{
            this.SetStyle(System.Windows.Forms.ControlStyles.ResizeRedraw, true);
            this.ResizeRedraw = true;
        }

        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            try
            {
                Graphics g = pevent.Graphics;
                int width = this.Width;
                int height = this.Height;
                using (LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(0, 0, width, height),
                    Color.FromArgb(245, 245, 245), Color.FromArgb(190, 190, 190),
                    LinearGradientMode.ForwardDiagonal))
                {
                    // Gamma correction spreads the blend more evenly in perceived brightness
                    // across the box.
                    brush.GammaCorrection = true;
                    g.FillRectangle(brush, 0, 0, width, height);
                }
            }
            catch
            {
                base.OnPaintBackground(pevent);
            }
        }
    }
}
