// Stand-in for the outside GlowButton control, which no registry serves: a small button that
// draws its Image, tinted by its state, with only the members the converter's forms use.
namespace GlowButton
{
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Windows.Forms;

    public class GlowButton : UserControl
    {
        public enum CheckedStyle { None, Colored, GlowImage }

        private Image image;
        private bool hovered;
        private bool pressed;
        private bool isChecked;

        public GlowButton()
        {
            this.SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        public Image Image
        {
            get { return image; }
            set { image = value; this.Invalidate(); }
        }

        public bool Checked
        {
            get { return isChecked; }
            set { isChecked = value; this.Invalidate(); }
        }

        public CheckedStyle CheckStyle { get; set; }
        public Color CheckedBorderColor { get; set; }
        public bool FocusedMask { get; set; }
        public bool FocusOnHover { get; set; }
        public Color ImageCheckedColor { get; set; }
        public Color ImageDisabledColor { get; set; }
        public Color ImageFocusedColor { get; set; }
        public Color ImageGlowColor { get; set; }
        public int ImageGlowFactor { get; set; }
        public Color ImageHoverColor { get; set; }
        public bool ImageMirror { get; set; }
        public Color ImagePressedColor { get; set; }

        protected override void OnMouseEnter(EventArgs e)
        {
            hovered = true;
            if (FocusOnHover)
                this.Focus();
            this.Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            hovered = false;
            pressed = false;
            this.Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            pressed = e.Button == MouseButtons.Left;
            this.Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            pressed = false;
            this.Invalidate();
            base.OnMouseUp(e);
        }

        /// <summary>
        /// The tint that the button's state gives its image; Empty draws the image as it is.
        /// </summary>
        private Color StateColor()
        {
            if (!this.Enabled)
                return ImageDisabledColor;
            if (pressed)
                return ImagePressedColor;
            if (isChecked && CheckStyle != CheckedStyle.None)
                return CheckStyle == CheckedStyle.GlowImage ? ImageGlowColor : ImageCheckedColor;
            if (hovered)
                return ImageHoverColor;
            if (this.Focused && FocusedMask)
                return ImageFocusedColor;
            return Color.Empty;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (image == null)
                return;
            int height = ImageMirror ? this.Height * 2 / 3 : this.Height;
            Rectangle bounds = new Rectangle((this.Width - image.Width) / 2, (height - image.Height) / 2,
                image.Width, image.Height);
            Color tint = StateColor();
            using (ImageAttributes attributes = new ImageAttributes())
            {
                if (tint != Color.Empty && tint.A > 0)
                {
                    // Each channel is scaled towards the tint, the more so the larger the glow factor.
                    float share = Math.Min(1f, 0.25f * Math.Max(1, ImageGlowFactor));
                    attributes.SetColorMatrix(new ColorMatrix(new float[][] {
                        new float[] { 1 - share, 0, 0, 0, 0 },
                        new float[] { 0, 1 - share, 0, 0, 0 },
                        new float[] { 0, 0, 1 - share, 0, 0 },
                        new float[] { 0, 0, 0, 1, 0 },
                        new float[] { share * tint.R / 255f, share * tint.G / 255f, share * tint.B / 255f, 0, 1 } }));
                }
                else if (!this.Enabled)
                {
                    attributes.SetColorMatrix(new ColorMatrix { Matrix33 = 0.4f });
                }
                e.Graphics.DrawImage(image, bounds, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
                if (ImageMirror)
                {
                    // A faint upside-down copy under the image.
                    attributes.SetColorMatrix(new ColorMatrix { Matrix33 = 0.2f });
                    Rectangle mirror = new Rectangle(bounds.X, bounds.Bottom, bounds.Width, bounds.Height / 3);
                    e.Graphics.DrawImage(image, mirror, 0, image.Height, image.Width, -image.Height / 3,
                        GraphicsUnit.Pixel, attributes);
                }
            }
            if (isChecked && CheckStyle == CheckedStyle.Colored)
            {
                using (Pen pen = new Pen(CheckedBorderColor))
                    e.Graphics.DrawRectangle(pen, 0, 0, this.Width - 1, this.Height - 1);
            }
        }
    }
}
