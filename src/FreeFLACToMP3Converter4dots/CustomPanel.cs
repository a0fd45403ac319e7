/*
 * Panel that fills its whole area with a diagonal gradient, white at the top-left to silver at the
 * bottom-right. The fill is redrawn in full on every resize. If painting the gradient throws, the
 * panel falls back to the default background.
 */
namespace FreeFLACToMP3Converter4dots
{
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    /// <summary>
    /// Summary description for CustomPanel
    /// </summary>
    public class CustomPanel : Panel
    {
        public CustomPanel()
        {
            // Without ResizeRedraw, only newly exposed regions would repaint, leaving a stretched
            // gradient broken into bands.
            this.SetStyle(System.Windows.Forms.ControlStyles.ResizeRedraw, true);
            this.ResizeRedraw = true;
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            try
            {
                Graphics g = e.Graphics;
                int width = this.Width;
                int height = this.Height;
                using (LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(0, 0, width, height),
                    Color.White, Color.Silver, LinearGradientMode.ForwardDiagonal))
                {
                    brush.GammaCorrection = true;
                    g.FillRectangle(brush, 0, 0, width, height);
                }
            }
            catch
            {
                base.OnPaintBackground(e);
            }
        }
    }
}
