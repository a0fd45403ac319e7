/*
 * A bordered user control for one segment. It holds a slider switched to segment display on Load,
 * start and end boxes masked as two digit pairs joined by a colon, and labels. A click on the
 * control, or on any child it holds at Load, makes it the active segment of frmClip.Instance.
 */
namespace FreeFLACToMP3Converter4dots
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class MediaSegment : UserControl
    {
        public MediaSlider.MediaSlider msSegment;
        Label label1;
        Label label2;
        public Label lblSegment;
        public Label lblDuration;
        public MaskedTextBox mskEnd;
        public MaskedTextBox mskStart;
        private IContainer components = null;

        public MediaSegment()
        {
            this.InitializeComponent();
        }

        private void MediaSegment_Load(object sender, EventArgs e)
        {
            msSegment.IsForShowSegment = true;          
            // Clicks on child controls do not bubble up to the parent, so each child present now
            // gets the same handler. Children added later stay unwired.
            foreach (Control ctrl in this.Controls)
            {
                ctrl.Click += new EventHandler(MediaSegment_Click);
            }
        }




        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The rectangle is one pixel smaller than the control, so the right and bottom edges
            // fall inside the drawable area and are not clipped.
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(0, 0, Width - 1,
                Height - 1));   // Customize the border
        }

        private void lblDuration_Click(object sender, EventArgs e)
        {
        }

        private void MediaSegment_Click(object sender, EventArgs e)
        {
            frmClip.Instance.SetActiveSegment(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.msSegment = new MediaSlider.MediaSlider();
            this.mskEnd = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.mskStart = new System.Windows.Forms.MaskedTextBox();
            this.lblSegment = new System.Windows.Forms.Label();
            this.lblDuration = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // msSegment
            // 
            this.msSegment.Animated = false;
            this.msSegment.AnimationSize = 0.2F;
            this.msSegment.AnimationSpeed = MediaSlider.MediaSlider.AnimateSpeed.NORMAL;
            this.msSegment.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.msSegment.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.msSegment.BackColor = System.Drawing.Color.Transparent;
            this.msSegment.BackGroundImage = null;
            this.msSegment.ButtonAccentColor = System.Drawing.Color.LightSkyBlue;
            this.msSegment.ButtonBorderColor = System.Drawing.Color.SteelBlue;
            this.msSegment.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(131)))), ((int)(((byte)(235)))));
            this.msSegment.ButtonCornerRadius = ((uint)(6u));
            this.msSegment.ButtonSize = new System.Drawing.Size(14, 8);
            this.msSegment.ButtonStyle = MediaSlider.MediaSlider.ButtonType.ROUNDEDTRIANGLE;
            this.msSegment.ContextMenuStrip = null;
            this.msSegment.IsForRangeSelect = false;
            this.msSegment.IsForShowSegment = false;
            this.msSegment.LargeChange = 2;
            this.msSegment.Location = new System.Drawing.Point(17, 2);
            this.msSegment.Margin = new System.Windows.Forms.Padding(0);
            this.msSegment.Maximum = 10;
            this.msSegment.Minimum = 0;
            this.msSegment.Name = "msSegment";
            this.msSegment.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.msSegment.ShowButtonOnHover = false;
            this.msSegment.Size = new System.Drawing.Size(368, 20);
            this.msSegment.SliderFlyOut = MediaSlider.MediaSlider.FlyOutStyle.NONE;
            this.msSegment.SmallChange = 1;
            this.msSegment.SmoothScrolling = true;
            this.msSegment.TabIndex = 76;
            this.msSegment.TickColor = System.Drawing.Color.DarkGray;
            this.msSegment.TickStyle = System.Windows.Forms.TickStyle.None;
            this.msSegment.TickType = MediaSlider.MediaSlider.TickMode.NONE;
            this.msSegment.TrackBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.msSegment.TrackDepth = 10;
            this.msSegment.TrackFillColor = System.Drawing.Color.Transparent;
            this.msSegment.TrackProgressColor = System.Drawing.Color.LightSkyBlue;
            this.msSegment.TrackShadow = true;
            this.msSegment.TrackShadowColor = System.Drawing.Color.DarkGray;
            this.msSegment.TrackStyle = MediaSlider.MediaSlider.TrackType.INLINE;
            this.msSegment.Value = 0;
            // 
            // mskEnd
            // 
            this.mskEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskEnd.HidePromptOnLeave = true;
            this.mskEnd.Location = new System.Drawing.Point(261, 24);
            this.mskEnd.Mask = "00:00";
            this.mskEnd.Name = "mskEnd";
            this.mskEnd.Size = new System.Drawing.Size(56, 20);
            this.mskEnd.TabIndex = 77;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(223, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 78;
            this.label1.Text = "END:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(120, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 80;
            this.label2.Text = "START";
            // 
            // mskStart
            // 
            this.mskStart.HidePromptOnLeave = true;
            this.mskStart.Location = new System.Drawing.Point(161, 24);
            this.mskStart.Mask = "00:00";
            this.mskStart.Name = "mskStart";
            this.mskStart.Size = new System.Drawing.Size(56, 20);
            this.mskStart.TabIndex = 79;
            // 
            // lblSegment
            // 
            this.lblSegment.AutoSize = true;
            this.lblSegment.Location = new System.Drawing.Point(14, 27);
            this.lblSegment.Name = "lblSegment";
            this.lblSegment.Size = new System.Drawing.Size(64, 13);
            this.lblSegment.TabIndex = 81;
            this.lblSegment.Text = "Segment";
            // 
            // lblDuration
            // 
            this.lblDuration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDuration.AutoSize = true;
            this.lblDuration.Location = new System.Drawing.Point(340, 27);
            this.lblDuration.Name = "lblDuration";
            this.lblDuration.Size = new System.Drawing.Size(98, 13);
            this.lblDuration.TabIndex = 82;
            this.lblDuration.Text = "Duration: 00:00:30";
            this.lblDuration.Click += new System.EventHandler(this.lblDuration_Click);
            // 
            // MediaSegment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblDuration);
            this.Controls.Add(this.lblSegment);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mskStart);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mskEnd);
            this.Controls.Add(this.msSegment);
            this.Name = "MediaSegment";
            this.Size = new System.Drawing.Size(441, 50);
            this.Load += new System.EventHandler(this.MediaSegment_Load);
            this.Click += new System.EventHandler(this.MediaSegment_Click);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
