// Stand-in for the outside MediaSlider control, which no registry serves: a slider that draws its
// track and its button, moves its value or its range with the mouse, and keeps only the members
// the converter's forms use.
namespace MediaSlider
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    /// <summary>
    /// A stretch of the track, in the slider's value units.
    /// </summary>
    public class Range
    {
        public int Start;
        public int End;
    }

    public class MediaSlider : UserControl
    {
        public enum AnimateSpeed { Normal, NORMAL = Normal }
        public enum ButtonType { Round, RoundedRectInline, ROUNDEDTRIANGLE, Wave }
        public enum FlyOutStyle { None, NONE = None }
        public enum TickMode { None, NONE = None, Standard }
        public enum TrackType { Progress, Round, INLINE, Wedge }

        public delegate void ValueChangedDelegate(object sender, EventArgs e);

        public event ValueChangedDelegate ValueChanged;

        private int minimum = 0;
        private int maximum = 10;
        private int value = 0;
        private int rangeStartPixels = 0;
        private int rangeEndPixels = 0;
        private readonly List<Range> ranges = new List<Range>();

        public MediaSlider()
        {
            this.SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// This stub only stores many of these settings, such as Animated, Orientation, TickStyle,
        /// SliderFlyOut, SmallChange and LargeChange, and nothing it draws or does depends on them,
        /// whereas the public control acts on them.
        /// </summary>
        public bool Animated { get; set; }
        public float AnimationSize { get; set; }
        public AnimateSpeed AnimationSpeed { get; set; }
        public Image BackGroundImage { get; set; }
        public Color ButtonAccentColor { get; set; }
        public Color ButtonBorderColor { get; set; }
        public Color ButtonColor { get; set; }
        public uint ButtonCornerRadius { get; set; }
        public Size ButtonSize { get; set; }
        public ButtonType ButtonStyle { get; set; }
        public bool IsForRangeSelect { get; set; }
        public bool IsForShowMeter { get; set; }
        public bool IsForShowSegment { get; set; }
        public int LargeChange { get; set; }
        public int SmallChange { get; set; }
        public Orientation Orientation { get; set; }
        public bool ShowButtonOnHover { get; set; }
        public FlyOutStyle SliderFlyOut { get; set; }
        public bool SmoothScrolling { get; set; }
        public Color TickColor { get; set; }
        public TickStyle TickStyle { get; set; }
        public TickMode TickType { get; set; }
        public Color TrackBorderColor { get; set; }
        public int TrackDepth { get; set; }
        public Color TrackFillColor { get; set; }
        public Color TrackProgressColor { get; set; }
        public bool TrackShadow { get; set; }
        public Color TrackShadowColor { get; set; }
        public TrackType TrackStyle { get; set; }

        /// <summary>
        /// The length in seconds that the whole track stands for, which RangeStart and RangeEnd
        /// are worked out with.
        /// </summary>
        public int LengthSecs { get; set; }

        /// <summary>
        /// While true, the range pixels are taken as they are set; otherwise they are kept within
        /// MinRangeStartPixels and MaxRangeEndPixels.
        /// </summary>
        public bool ForSetValuePixels { get; set; }

        public int MinRangeStartPixels { get; set; }

        public int MaxRangeEndPixels
        {
            get { return this.Width; }
        }

        public List<Range> Ranges
        {
            get { return ranges; }
        }

        public int Minimum
        {
            get { return minimum; }
            set
            {
                minimum = value;
                if (maximum < minimum)
                    maximum = minimum;
                if (this.value < minimum)
                    Value = minimum;
                this.Invalidate();
            }
        }

        public int Maximum
        {
            get { return maximum; }
            set
            {
                maximum = value;
                if (minimum > maximum)
                    minimum = maximum;
                if (this.value > maximum)
                    Value = maximum;
                this.Invalidate();
            }
        }

        /// <summary>
        /// As with a TrackBar, a value outside Minimum to Maximum is refused.
        /// </summary>
        public int Value
        {
            get { return value; }
            set
            {
                if (value < minimum || value > maximum)
                    throw new ArgumentOutOfRangeException("Value", value, "Value must lie between Minimum and Maximum.");
                if (this.value == value)
                    return;
                this.value = value;
                this.Invalidate();
                if (ValueChanged != null)
                    ValueChanged(this, EventArgs.Empty);
            }
        }

        public int RangeStartPixels
        {
            get { return rangeStartPixels; }
            set { rangeStartPixels = ForSetValuePixels ? value : WithinTrack(value); this.Invalidate(); }
        }

        public int RangeEndPixels
        {
            get { return rangeEndPixels; }
            set { rangeEndPixels = ForSetValuePixels ? value : WithinTrack(value); this.Invalidate(); }
        }

        private int WithinTrack(int pixels)
        {
            return Math.Max(MinRangeStartPixels, Math.Min(pixels, MaxRangeEndPixels));
        }

        public int RangeStart
        {
            get { return PixelsToSeconds(rangeStartPixels); }
        }

        public int RangeEnd
        {
            get { return PixelsToSeconds(rangeEndPixels); }
        }

        private int PixelsToSeconds(int pixels)
        {
            if (this.Width <= 0)
                return 0;
            return (int)((long)pixels * LengthSecs / this.Width);
        }

        private int ValueToPixels(int v)
        {
            if (maximum == minimum)
                return 0;
            return (int)((long)(v - minimum) * (this.Width - 1) / (maximum - minimum));
        }

        private int PixelsToValue(int x)
        {
            if (this.Width <= 1)
                return minimum;
            x = Math.Max(0, Math.Min(x, this.Width - 1));
            return minimum + (int)((long)x * (maximum - minimum) / (this.Width - 1));
        }

        /// <summary>
        /// A left-button press or drag sets the value under the mouse, or, for range selection,
        /// moves the nearer end of the range there. The mouse events reach the form's handlers
        /// first on a press and after the move on a drag.
        /// </summary>
        private void Track(MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            if (IsForRangeSelect)
            {
                if (Math.Abs(e.X - rangeStartPixels) <= Math.Abs(e.X - rangeEndPixels))
                    rangeStartPixels = WithinTrack(Math.Min(e.X, rangeEndPixels));
                else
                    rangeEndPixels = WithinTrack(Math.Max(e.X, rangeStartPixels));
                this.Invalidate();
            }
            else
            {
                Value = PixelsToValue(e.X);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Track(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            Track(e);
            base.OnMouseMove(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            if (BackGroundImage != null)
                g.DrawImage(BackGroundImage, this.ClientRectangle);
            int depth = Math.Max(2, Math.Min(TrackDepth, this.Height));
            Rectangle track = new Rectangle(0, (this.Height - depth) / 2, Math.Max(1, this.Width - 1), depth);
            if (TrackShadow)
                using (Pen shadow = new Pen(TrackShadowColor))
                    g.DrawRectangle(shadow, track.X + 1, track.Y + 1, track.Width, track.Height);
            using (Brush fill = new SolidBrush(TrackFillColor))
                g.FillRectangle(fill, track);
            using (Brush progress = new SolidBrush(TrackProgressColor))
            {
                if (IsForRangeSelect || IsForShowSegment)
                    g.FillRectangle(progress, rangeStartPixels, track.Y, Math.Max(0, rangeEndPixels - rangeStartPixels), track.Height);
                else if (TrackStyle == TrackType.Progress)
                    g.FillRectangle(progress, track.X, track.Y, ValueToPixels(value), track.Height);
                foreach (Range range in ranges)
                {
                    int start = ValueToPixels(Math.Max(minimum, Math.Min(range.Start, maximum)));
                    int end = ValueToPixels(Math.Max(minimum, Math.Min(range.End, maximum)));
                    g.FillRectangle(progress, start, track.Y, Math.Max(0, end - start), track.Height);
                }
            }
            using (Pen border = new Pen(TrackBorderColor))
                g.DrawRectangle(border, track);
            if (IsForRangeSelect || IsForShowSegment)
                return;
            Size size = ButtonSize.IsEmpty ? new Size(8, 8) : ButtonSize;
            Rectangle button = new Rectangle(ValueToPixels(value) - size.Width / 2, (this.Height - size.Height) / 2, size.Width, size.Height);
            using (Brush brush = new LinearGradientBrush(new Rectangle(button.X, button.Y, button.Width, button.Height + 1),
                ButtonAccentColor, ButtonColor, LinearGradientMode.Vertical))
            using (Pen pen = new Pen(ButtonBorderColor))
            {
                if (ButtonStyle == ButtonType.Round)
                {
                    g.FillEllipse(brush, button);
                    g.DrawEllipse(pen, button);
                }
                else
                {
                    g.FillRectangle(brush, button);
                    g.DrawRectangle(pen, button);
                }
            }
        }
    }
}
