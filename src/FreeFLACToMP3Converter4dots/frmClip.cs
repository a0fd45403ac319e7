/*
 * Lets the user split one media item into consecutive time segments and shows their total length.
 * The constructor reads the item's duration from a DataRow and sizes the shared range slider
 * msTransport, and the Load handler copies the main form's bounds. Each MediaSegment in
 * fplSegments has its own display slider; the segments and msTransport exchange pixel ranges
 * through SetActiveSegment and the drag handler, with ActiveSegment marking which segment
 * msTransport is editing. Adding, deleting or dragging a segment always ends by recomputing the
 * total duration label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace FreeFLACToMP3Converter4dots
{
    //*************************************************************************************************************
    //*
    //* Class : frmClip
    //*
    //* Purpose : Show the form so the user can determine the start and end times for each media segment to be converted.
    //*
    //* Calls            : System.Windows.Forms.GroupBox
    //*                    System.Windows.Forms.Panel
    //*                    System.Windows.Forms.Label
    //*                    System.Windows.Forms.PictureBox
    //*                    System.Windows.Forms.Button
    //*                    System.Windows.Forms.ToolTip
    //*                    System.Windows.Forms.FlowLayoutPanel
    //*                    
    //* Events Handled   : Class          Event          Purpose
    //*                    --------------- -------------- -------------------------------------------------------
    //*                    Form            Load           Initialize the form.
    //*
    //*************************************************************************************************************
    /// <summary>
    /// Show the form so the user can determine the start and end times for each
    /// media segment to be converted.
    /// </summary>
    public class frmClip : CustomForm
    {
        //* Declarations

        //* Constants
        Color DEFAULT_BACKGROUND = System.Drawing.SystemColors.Control;
        /// <summary>
        /// Highlight colour for the segment that msTransport is currently editing; every other
        /// segment is reset to DEFAULT_BACKGROUND.
        /// </summary>
        Color ACTIVE_BACKGROUND = Color.FromArgb(245,241,186);

        //* Member variables
        MediaSegment ActiveSegment = null;

        //* Member components
        System.Windows.Forms.GroupBox gbxWaveForm;
        System.Windows.Forms.Panel pnlWaveForm;
        MediaSlider.MediaSlider msStart;
        GlowButton.GlowButton btnMute;
        GlowButton.GlowButton btnStop;
        GlowButton.GlowButton btnPlay;
        GlowButton.GlowButton btnStepRew;
        GlowButton.GlowButton btnStepFwd;
        /// <summary>
        /// The one range-select slider that the user drags; its range is copied into whichever
        /// segment is active, so all segments are edited through it.
        /// </summary>
        MediaSlider.MediaSlider msTransport;
        System.Windows.Forms.Label lblTransport;
        System.Windows.Forms.PictureBox picWaveForm;
        System.Windows.Forms.Button btnAdd;
        System.Windows.Forms.ToolTip toolTip1;
        System.Windows.Forms.Button btnDelete;
        /// <summary>
        /// Holds only MediaSegment controls, in timeline order; the code casts every child to
        /// MediaSegment and reads neighbours by index.
        /// </summary>
        public System.Windows.Forms.FlowLayoutPanel fplSegments;
        System.Windows.Forms.Label lblClipTotal;
        private System.ComponentModel.IContainer components = null;

        //*	Initialize the new frmClip object.
        public frmClip(DataRow dr)
        {
            // Must run first, because msTransport is read immediately below.
            InitializeComponent();

            // Points the static Instance at the most recently constructed form.
            frmClip.Instance = this;
            // Unboxes the Duration column directly, so the cell must hold an Int32 or an
            // InvalidCastException is thrown.
            int ClipLength = (int)dr["Duration"];
            // Maximum is the larger of the slider width in pixels and the duration, e.g. width 518
            // and duration 300 give Maximum 518, while duration 4000 gives Maximum 4000;
            // LengthSecs keeps the real duration either way.
            if (msTransport.Width > ClipLength)
            {
                msTransport.Maximum = msTransport.Width;
            }
            else
            {
                msTransport.Maximum = ClipLength;
            }
            msTransport.LengthSecs = ClipLength;
        }

        public static frmClip Instance = null;

        //*	Position the form over the main form.
        private void frmClip_Load(object sender, EventArgs e)
        {
            msTransport.IsForRangeSelect = true;
            fplSegments.Left = pnlWaveForm.Left;

            //* Set the initial size of the form.
            this.Left = frmMain.Instance.Left;
            // frmMain.Instance must already be set when this form loads, or these reads throw a
            // NullReferenceException.
            this.Top = frmMain.Instance.Top;
            this.Width = frmMain.Instance.Width;
            this.Height = frmMain.Instance.Height;
        }

        /// <summary>
        /// Called by SetActiveSegment before it highlights the new active segment, so only one
        /// segment is coloured at a time.
        /// </summary>
        public void ClearSegmentBackColors()
        {
            for(int scan = 0; scan < fplSegments.Controls.Count; scan++)
            {
                fplSegments.Controls[scan].BackColor = DEFAULT_BACKGROUND;
            }
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            //* Create a new clip panel
            MediaSegment newSegment = new MediaSegment();
            // The segment slider copies msTransport's width, left edge, Maximum and LengthSecs, so
            // a pixel position means the same time on both sliders and pixel ranges can be copied
            // between them unchanged.
            newSegment.Width = pnlWaveForm.Width;
            newSegment.msSegment.Width = msTransport.Width;
            newSegment.msSegment.Left = msTransport.Left;
            newSegment.msSegment.IsForRangeSelect = false;
            newSegment.msSegment.IsForShowSegment = true;
            newSegment.msSegment.Maximum = msTransport.Maximum;
            newSegment.msSegment.LengthSecs = msTransport.LengthSecs;

            // With earlier segments, the new one starts where the last one ends; the first segment
            // instead takes msTransport's current range.
            if(fplSegments.Controls.Count != 0)
            {
                //* Get the last segment
                MediaSegment lastSegment = fplSegments.Controls[(fplSegments.Controls.Count - 1)] as MediaSegment;

                //* Set range pixel fields
                newSegment.msSegment.ForSetValuePixels = true;
                // Pixel writes are bracketed by ForSetValuePixels true and then false, here and
                // below; keep that pairing when changing these assignments.
                newSegment.msSegment.RangeStartPixels = lastSegment.msSegment.RangeEndPixels;
                newSegment.msSegment.RangeEndPixels = lastSegment.msSegment.MaxRangeEndPixels;

                newSegment.msSegment.ForSetValuePixels = false;
                msTransport.ForSetValuePixels = true;
                msTransport.RangeStartPixels = newSegment.msSegment.RangeStartPixels;
                msTransport.RangeEndPixels = lastSegment.msSegment.MaxRangeEndPixels;
                // Stops msTransport's start from being dragged back over the previous segment's
                // end.
                msTransport.MinRangeStartPixels = lastSegment.msSegment.RangeEndPixels;
                msTransport.Value = newSegment.msSegment.RangeStart;
                msTransport.ForSetValuePixels = false;
            }
            else
            {
                newSegment.msSegment.ForSetValuePixels = true;
                newSegment.msSegment.RangeStartPixels = msTransport.RangeStartPixels;
                newSegment.msSegment.RangeEndPixels = msTransport.RangeEndPixels;
                newSegment.msSegment.ForSetValuePixels = false;
            }

            // Uses the count before the new segment is added, so the first segment gets the label
            // "Segment-01".
            newSegment.lblSegment.Text = global::Resources.Localizer.Translate("Segment") + "-" + (fplSegments.Controls.Count + 1).ToString("00");

            // Range values are whole seconds, e.g. a range of 3725 seconds shows as 01:02:05.
            TimeSpan clipduration = new TimeSpan(0, 0, (newSegment.msSegment.RangeEnd - newSegment.msSegment.RangeStart));
            newSegment.lblDuration.Text = global::Resources.Localizer.Translate("Clip Duration : ") + "-" + clipduration.Hours.ToString("00") + ":" + clipduration.Minutes.ToString("00") + ":" + clipduration.Seconds.ToString("00");
            
            TimeSpan cliptimeStart = new TimeSpan(0, 0, newSegment.msSegment.RangeStart);
            TimeSpan cliptimeEnd = new TimeSpan(0, 0, newSegment.msSegment.RangeEnd);
            
            newSegment.mskStart.Text  = cliptimeStart.Hours.ToString("00") + ":" 
                                      + cliptimeStart.Minutes.ToString("00") + ":" 
                                      + cliptimeStart.Seconds.ToString("00");
            newSegment.mskEnd.Text    = cliptimeEnd.Hours.ToString("00") + ":" 
                                      + cliptimeEnd.Minutes.ToString("00") + ":" 
                                      + cliptimeEnd.Seconds.ToString("00");

            //* Add to clip panel
            fplSegments.Controls.Add(newSegment);
            // A flow break after each segment puts every segment on its own row.
            fplSegments.SetFlowBreak(newSegment, true);
            SetActiveSegment(newSegment);
            UpdateClipTotalDuration();

        }

        //* Set the active segment control and de-activate all other segments.
        public void SetActiveSegment(MediaSegment ms)
        {
            // btnDelete_Click passes null when the last segment is removed, so ActiveSegment stays
            // null and msTransport keeps its old range.
            if(ms == null)
                return;

            ClearSegmentBackColors();
            ms.BackColor = ACTIVE_BACKGROUND;

            // IndexOf returns -1 for a control not in the panel, which falls to the else branch
            // just like the first segment does.
            int imsIdx = this.fplSegments.Controls.IndexOf(ms);
            if(imsIdx > 0)
            {
                //* Get the pixels for the previous segments, so we can limit this segments minimum range value
                MediaSegment msPrev = (MediaSegment)fplSegments.Controls[imsIdx - 1];
                // Only the start is limited, to the previous segment's end; the end is not limited
                // by the next segment here.
                msTransport.MinRangeStartPixels = msPrev.msSegment.RangeEndPixels;
            }
            else
            {
                msTransport.MinRangeStartPixels = 0;
            }
            
            msTransport.ForSetValuePixels = true;
            msTransport.RangeStartPixels = ms.msSegment.RangeStartPixels;
            msTransport.RangeEndPixels = ms.msSegment.RangeEndPixels;
            msTransport.ForSetValuePixels = false;

            // From here on, mouse drags on msTransport write into this segment.
            ActiveSegment = ms;
            msTransport.Invalidate();
        }

        /// <summary>
        /// A move with the left button held is a drag; it does nothing when no segment is active.
        /// </summary>
        private void msTransport_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if(ActiveSegment == null)
                    return;
                
                MediaSegment ms = ActiveSegment;
                // The summed total below reads this segment's RangeStart and RangeEnd after these
                // pixel values are copied.
                ms.msSegment.RangeStartPixels = msTransport.RangeStartPixels;
                ms.msSegment.RangeEndPixels = msTransport.RangeEndPixels;

                //* Show the segment duration
                TimeSpan clipduration = new TimeSpan(0, 0, (msTransport.RangeEnd - msTransport.RangeStart));
                ms.lblDuration.Text = global::Resources.Localizer.Translate("Clip Duration : ") + "-" + clipduration.Hours.ToString("00") + ":" + clipduration.Minutes.ToString("00") + ":" + clipduration.Seconds.ToString("00");
                
                //* Show the segment start and end times
                TimeSpan cliptimeStart = new TimeSpan(0, 0, msTransport.RangeStart);
                TimeSpan cliptimeEnd = new TimeSpan(0, 0, msTransport.RangeEnd);
                ms.mskStart.Text  = cliptimeStart.Hours.ToString("00") + ":" 
                                  + cliptimeStart.Minutes.ToString("00") + ":" 
                                  + cliptimeStart.Seconds.ToString("00");
                ms.mskEnd.Text    = cliptimeEnd.Hours.ToString("00") + ":" 
                                  + cliptimeEnd.Minutes.ToString("00") + ":" 
                                  + cliptimeEnd.Seconds.ToString("00");

                ms.Invalidate();
                UpdateClipTotalDuration();

            }
        }

        //* Delete the current segment
        private void btnDelete_Click(object sender, EventArgs e)
        {
            //* Find the segment to activate once the current one is gone
            if(ActiveSegment == null)
                return;

            // Holds the segment to activate after the active one is removed, not the deleted
            // segment itself.
            MediaSegment deletedSegment = null;
            // With a single segment left there is nothing else to activate, so null is passed on
            // and no segment stays active.
            if(fplSegments.Controls.Count != 1)
            {
                // Starts at index 1 so that scan - 1 is valid; for example, with three segments
                // and index 2 active, index 1 is chosen.
                for(int scan = 1; scan < fplSegments.Controls.Count; scan++)
                {
                    if(fplSegments.Controls[scan] == ActiveSegment)
                    {
                        deletedSegment = (MediaSegment)fplSegments.Controls[scan - 1];
                        continue;
                    }
                }
    
                // When the first segment is the active one, the second becomes the next active
                // segment.
                if(fplSegments.Controls[0] == ActiveSegment)
                {
                    deletedSegment = (MediaSegment)fplSegments.Controls[1];
                }
            }
            
            //* Remove the segment, dispose, and activate a different segment
            ActiveSegment.Dispose();
            // Cleared before the call, so that a null argument leaves no stale active segment
            // behind.
            ActiveSegment = null;
            // Disposing a WinForms control removes it from fplSegments, so the indexes used here
            // already reflect the shorter list.
            SetActiveSegment(deletedSegment);
            // The segments left are numbered again, so a segment added later takes a free number.
            for (int scan = 0; scan < fplSegments.Controls.Count; scan++)
                ((MediaSegment)fplSegments.Controls[scan]).lblSegment.Text = global::Resources.Localizer.Translate("Segment") + "-" + (scan + 1).ToString("00");

            UpdateClipTotalDuration();
        }

        private void UpdateClipTotalDuration()
        {
            int clipTotal = 0;
            // The foreach casts every child to MediaSegment; with no segments the label shows
            // 00:00:00.
            foreach (MediaSegment ms in fplSegments.Controls) 
            {
                clipTotal += (ms.msSegment.RangeEnd - ms.msSegment.RangeStart);
            }
            
            TimeSpan clipDuration = new TimeSpan(0, 0, clipTotal);
            lblClipTotal.Text = global::Resources.Localizer.Translate("Total Clip Duration : ") + "-" + clipDuration.Hours.ToString("00") + ":" 
                              + clipDuration.Minutes.ToString("00") + ":" 
                              + clipDuration.Seconds.ToString("00");
        }
        
        #region Form Code

        /// <summary>
        /// Disposes the designer container, which owns toolTip1, before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the Load, Add, Delete and msTransport MouseMove handlers;
        /// the constructor depends on msTransport existing when this returns.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = 
                new System.ComponentModel.ComponentResourceManager(typeof(frmClip));

            this.gbxWaveForm = new System.Windows.Forms.GroupBox();
            this.pnlWaveForm = new System.Windows.Forms.Panel();
            this.msStart = new MediaSlider.MediaSlider();
            this.btnMute = new GlowButton.GlowButton();
            this.btnStop = new GlowButton.GlowButton();
            this.btnPlay = new GlowButton.GlowButton();
            this.btnStepRew = new GlowButton.GlowButton();
            this.btnStepFwd = new GlowButton.GlowButton();
            this.msTransport = new MediaSlider.MediaSlider();
            this.lblTransport = new System.Windows.Forms.Label();
            this.picWaveForm = new System.Windows.Forms.PictureBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnDelete = new System.Windows.Forms.Button();
            this.fplSegments = new System.Windows.Forms.FlowLayoutPanel();
            this.lblClipTotal = new System.Windows.Forms.Label();
            this.gbxWaveForm.SuspendLayout();
            this.pnlWaveForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWaveForm)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxWaveForm
            // 
            this.gbxWaveForm.BackColor = System.Drawing.Color.Transparent;
            this.gbxWaveForm.Controls.Add(this.pnlWaveForm);
            this.gbxWaveForm.Controls.Add(this.picWaveForm);
            this.gbxWaveForm.Location = new System.Drawing.Point(4, 7);
            this.gbxWaveForm.Name = "gbxWaveForm";
            this.gbxWaveForm.Size = new System.Drawing.Size(528, 404);
            this.gbxWaveForm.TabIndex = 88;
            this.gbxWaveForm.TabStop = false;
            // 
            // pnlWaveForm
            // 
            this.pnlWaveForm.BackColor = System.Drawing.Color.Black;
            this.pnlWaveForm.Controls.Add(this.msStart);
            this.pnlWaveForm.Controls.Add(this.btnMute);
            this.pnlWaveForm.Controls.Add(this.btnStop);
            this.pnlWaveForm.Controls.Add(this.btnPlay);
            this.pnlWaveForm.Controls.Add(this.btnStepRew);
            this.pnlWaveForm.Controls.Add(this.btnStepFwd);
            this.pnlWaveForm.Controls.Add(this.msTransport);
            this.pnlWaveForm.Controls.Add(this.lblTransport);
            this.pnlWaveForm.Location = new System.Drawing.Point(0, 261);
            this.pnlWaveForm.Name = "pnlWaveForm";
            this.pnlWaveForm.Size = new System.Drawing.Size(522, 131);
            this.pnlWaveForm.TabIndex = 82;
            // 
            // msStart
            // 
            this.msStart.Animated = false;
            this.msStart.AnimationSize = 0.2F;
            this.msStart.AnimationSpeed = MediaSlider.MediaSlider.AnimateSpeed.Normal;
            this.msStart.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.msStart.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.msStart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.msStart.BackGroundImage = null;
            this.msStart.ButtonAccentColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.msStart.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.msStart.ButtonColor = System.Drawing.Color.Black;
            this.msStart.ButtonCornerRadius = ((uint)(4u));
            this.msStart.ButtonSize = new System.Drawing.Size(12, 12);
            this.msStart.ButtonStyle = MediaSlider.MediaSlider.ButtonType.Round;
            this.msStart.ContextMenuStrip = null;
            this.msStart.IsForRangeSelect = false;
            this.msStart.IsForShowSegment = false;
            this.msStart.LargeChange = 2;
            this.msStart.Location = new System.Drawing.Point(220, 44);
            this.msStart.Margin = new System.Windows.Forms.Padding(0);
            this.msStart.Maximum = 255;
            this.msStart.Minimum = 0;
            this.msStart.Name = "msStart";
            this.msStart.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.msStart.RangeEndPixels = 9;
            this.msStart.RangeStartPixels = 8;
            this.msStart.ShowButtonOnHover = false;
            this.msStart.Size = new System.Drawing.Size(75, 24);
            this.msStart.SliderFlyOut = MediaSlider.MediaSlider.FlyOutStyle.None;
            this.msStart.SmallChange = 1;
            this.msStart.SmoothScrolling = true;
            this.msStart.TabIndex = 74;
            this.msStart.TickColor = System.Drawing.Color.DarkGray;
            this.msStart.TickStyle = System.Windows.Forms.TickStyle.None;
            this.msStart.TickType = MediaSlider.MediaSlider.TickMode.None;
            this.msStart.TrackBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.msStart.TrackDepth = 4;
            this.msStart.TrackFillColor = System.Drawing.Color.Transparent;
            this.msStart.TrackProgressColor = System.Drawing.Color.LightSkyBlue;
            this.msStart.TrackShadow = true;
            this.msStart.TrackShadowColor = System.Drawing.Color.DarkGray;
            this.msStart.TrackStyle = MediaSlider.MediaSlider.TrackType.Round;
            this.msStart.Value = 127;
            // 
            // btnMute
            // 
            this.btnMute.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.btnMute.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.btnMute.AutoSize = true;
            this.btnMute.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.btnMute.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMute.BackgroundImage")));
            this.btnMute.Checked = false;
            this.btnMute.CheckedBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnMute.CheckStyle = GlowButton.GlowButton.CheckedStyle.GlowImage;
            this.btnMute.ContextMenuStrip = null;
            this.btnMute.FocusedMask = false;
            this.btnMute.FocusOnHover = false;
            this.btnMute.Image = global::Resources.ImageResources.mute;
            this.btnMute.ImageCheckedColor = System.Drawing.Color.Firebrick;
            this.btnMute.ImageDisabledColor = System.Drawing.Color.Transparent;
            this.btnMute.ImageFocusedColor = System.Drawing.Color.SkyBlue;
            this.btnMute.ImageGlowColor = System.Drawing.Color.SteelBlue;
            this.btnMute.ImageGlowFactor = 2;
            this.btnMute.ImageHoverColor = System.Drawing.Color.LightSkyBlue;
            this.btnMute.ImageMirror = true;
            this.btnMute.ImagePressedColor = System.Drawing.Color.SteelBlue;
            this.btnMute.Location = new System.Drawing.Point(197, 44);
            this.btnMute.Name = "btnMute";
            this.btnMute.Size = new System.Drawing.Size(20, 31);
            this.btnMute.TabIndex = 81;
            this.btnMute.Tag = "Mute Audio";
            // 
            // btnStop
            // 
            this.btnStop.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.btnStop.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.btnStop.AutoSize = true;
            this.btnStop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.btnStop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnStop.BackgroundImage")));
            this.btnStop.Checked = false;
            this.btnStop.CheckedBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnStop.CheckStyle = GlowButton.GlowButton.CheckedStyle.None;
            this.btnStop.ContextMenuStrip = null;
            this.btnStop.Enabled = false;
            this.btnStop.FocusedMask = false;
            this.btnStop.FocusOnHover = false;
            this.btnStop.Image = global::Resources.ImageResources.stop;
            this.btnStop.ImageCheckedColor = System.Drawing.Color.SteelBlue;
            this.btnStop.ImageDisabledColor = System.Drawing.Color.Transparent;
            this.btnStop.ImageFocusedColor = System.Drawing.Color.SkyBlue;
            this.btnStop.ImageGlowColor = System.Drawing.Color.SteelBlue;
            this.btnStop.ImageGlowFactor = 2;
            this.btnStop.ImageHoverColor = System.Drawing.Color.LightSkyBlue;
            this.btnStop.ImageMirror = true;
            this.btnStop.ImagePressedColor = System.Drawing.Color.SteelBlue;
            this.btnStop.Location = new System.Drawing.Point(101, 53);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(18, 27);
            this.btnStop.TabIndex = 80;
            this.btnStop.Tag = "Stop";
            // 
            // btnPlay
            // 
            this.btnPlay.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.btnPlay.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.btnPlay.AutoSize = true;
            this.btnPlay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.btnPlay.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPlay.BackgroundImage")));
            this.btnPlay.Checked = false;
            this.btnPlay.CheckedBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnPlay.CheckStyle = GlowButton.GlowButton.CheckedStyle.None;
            this.btnPlay.ContextMenuStrip = null;
            this.btnPlay.Enabled = false;
            this.btnPlay.FocusedMask = false;
            this.btnPlay.FocusOnHover = false;
            this.btnPlay.Image = global::Resources.ImageResources.PlayIcon;
            this.btnPlay.ImageCheckedColor = System.Drawing.Color.SteelBlue;
            this.btnPlay.ImageDisabledColor = System.Drawing.Color.Transparent;
            this.btnPlay.ImageFocusedColor = System.Drawing.Color.SkyBlue;
            this.btnPlay.ImageGlowColor = System.Drawing.Color.SteelBlue;
            this.btnPlay.ImageGlowFactor = 2;
            this.btnPlay.ImageHoverColor = System.Drawing.Color.LightSkyBlue;
            this.btnPlay.ImageMirror = true;
            this.btnPlay.ImagePressedColor = System.Drawing.Color.SteelBlue;
            this.btnPlay.Location = new System.Drawing.Point(42, 49);
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.Size = new System.Drawing.Size(20, 31);
            this.btnPlay.TabIndex = 79;
            this.btnPlay.Tag = "Play/Pause Audio";
            // 
            // btnStepRew
            // 
            this.btnStepRew.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.btnStepRew.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.btnStepRew.AutoSize = true;
            this.btnStepRew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.btnStepRew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnStepRew.BackgroundImage")));
            this.btnStepRew.Checked = false;
            this.btnStepRew.CheckedBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnStepRew.CheckStyle = GlowButton.GlowButton.CheckedStyle.None;
            this.btnStepRew.ContextMenuStrip = null;
            this.btnStepRew.Enabled = false;
            this.btnStepRew.FocusedMask = false;
            this.btnStepRew.FocusOnHover = false;
            this.btnStepRew.Image = global::Resources.ImageResources.FastForwardBitmap;
            this.btnStepRew.ImageCheckedColor = System.Drawing.Color.SteelBlue;
            this.btnStepRew.ImageDisabledColor = System.Drawing.Color.Transparent;
            this.btnStepRew.ImageFocusedColor = System.Drawing.Color.SkyBlue;
            this.btnStepRew.ImageGlowColor = System.Drawing.Color.SteelBlue;
            this.btnStepRew.ImageGlowFactor = 2;
            this.btnStepRew.ImageHoverColor = System.Drawing.Color.LightSkyBlue;
            this.btnStepRew.ImageMirror = true;
            this.btnStepRew.ImagePressedColor = System.Drawing.Color.SteelBlue;
            this.btnStepRew.Location = new System.Drawing.Point(70, 50);
            this.btnStepRew.Name = "btnStepRew";
            this.btnStepRew.Size = new System.Drawing.Size(19, 29);
            this.btnStepRew.TabIndex = 77;
            this.btnStepRew.Tag = "Fast Forward";
            // 
            // btnStepFwd
            // 
            this.btnStepFwd.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.btnStepFwd.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.btnStepFwd.AutoSize = true;
            this.btnStepFwd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.btnStepFwd.Checked = false;
            this.btnStepFwd.CheckedBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnStepFwd.CheckStyle = GlowButton.GlowButton.CheckedStyle.None;
            this.btnStepFwd.ContextMenuStrip = null;
            this.btnStepFwd.Enabled = false;
            this.btnStepFwd.FocusedMask = false;
            this.btnStepFwd.FocusOnHover = false;
            this.btnStepFwd.Image = global::Resources.ImageResources.RewindBitmap;
            this.btnStepFwd.ImageCheckedColor = System.Drawing.Color.SteelBlue;
            this.btnStepFwd.ImageDisabledColor = System.Drawing.Color.Transparent;
            this.btnStepFwd.ImageFocusedColor = System.Drawing.Color.SkyBlue;
            this.btnStepFwd.ImageGlowColor = System.Drawing.Color.SteelBlue;
            this.btnStepFwd.ImageGlowFactor = 2;
            this.btnStepFwd.ImageHoverColor = System.Drawing.Color.LightSkyBlue;
            this.btnStepFwd.ImageMirror = true;
            this.btnStepFwd.ImagePressedColor = System.Drawing.Color.SteelBlue;
            this.btnStepFwd.Location = new System.Drawing.Point(15, 50);
            this.btnStepFwd.Name = "btnStepFwd";
            this.btnStepFwd.Size = new System.Drawing.Size(19, 29);
            this.btnStepFwd.TabIndex = 76;
            this.btnStepFwd.Tag = "Rewind";
            // 
            // msTransport
            // 
            this.msTransport.Animated = false;
            this.msTransport.AnimationSize = 0.2F;
            this.msTransport.AnimationSpeed = MediaSlider.MediaSlider.AnimateSpeed.Normal;
            this.msTransport.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.msTransport.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.msTransport.BackColor = System.Drawing.Color.Transparent;
            this.msTransport.BackGroundImage = null;
            this.msTransport.ButtonAccentColor = System.Drawing.Color.LightSkyBlue;
            this.msTransport.ButtonBorderColor = System.Drawing.Color.SteelBlue;
            this.msTransport.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(131)))), ((int)(((byte)(235)))));
            this.msTransport.ButtonCornerRadius = ((uint)(2u));
            this.msTransport.ButtonSize = new System.Drawing.Size(7, 20);
            this.msTransport.ButtonStyle = MediaSlider.MediaSlider.ButtonType.Wave;
            this.msTransport.ContextMenuStrip = null;
            this.msTransport.Cursor = System.Windows.Forms.Cursors.SizeWE;
            this.msTransport.IsForRangeSelect = true;
            this.msTransport.IsForShowSegment = false;
            this.msTransport.LargeChange = 2;
            this.msTransport.Location = new System.Drawing.Point(4, 4);
            this.msTransport.Margin = new System.Windows.Forms.Padding(0);
            this.msTransport.Maximum = 10;
            this.msTransport.Minimum = 0;
            this.msTransport.Name = "msTransport";
            this.msTransport.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.msTransport.RangeEndPixels = 142;
            this.msTransport.RangeStartPixels = 8;
            this.msTransport.ShowButtonOnHover = false;
            this.msTransport.Size = new System.Drawing.Size(518, 42);
            this.msTransport.SliderFlyOut = MediaSlider.MediaSlider.FlyOutStyle.None;
            this.msTransport.SmallChange = 1;
            this.msTransport.SmoothScrolling = true;
            this.msTransport.TabIndex = 75;
            this.msTransport.TickColor = System.Drawing.Color.DarkGray;
            this.msTransport.TickStyle = System.Windows.Forms.TickStyle.None;
            this.msTransport.TickType = MediaSlider.MediaSlider.TickMode.None;
            this.msTransport.TrackBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.msTransport.TrackDepth = 10;
            this.msTransport.TrackFillColor = System.Drawing.Color.Transparent;
            this.msTransport.TrackProgressColor = System.Drawing.Color.LightSkyBlue;
            this.msTransport.TrackShadow = true;
            this.msTransport.TrackShadowColor = System.Drawing.Color.DarkGray;
            this.msTransport.TrackStyle = MediaSlider.MediaSlider.TrackType.Wedge;
            this.msTransport.Value = 0;
            this.msTransport.MouseMove += new System.Windows.Forms.MouseEventHandler(this.msTransport_MouseMove);
            // 
            // lblTransport
            // 
            this.lblTransport.BackColor = System.Drawing.Color.Transparent;
            this.lblTransport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTransport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.lblTransport.Location = new System.Drawing.Point(356, 36);
            this.lblTransport.Name = "lblTransport";
            this.lblTransport.Size = new System.Drawing.Size(151, 39);
            this.lblTransport.TabIndex = 63;
            this.lblTransport.Text = "label1";
            this.lblTransport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picWaveForm
            // 
            this.picWaveForm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(233)))), ((int)(((byte)(251)))));
            this.picWaveForm.Location = new System.Drawing.Point(72, 15);
            this.picWaveForm.Name = "picWaveForm";
            this.picWaveForm.Size = new System.Drawing.Size(369, 235);
            this.picWaveForm.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picWaveForm.TabIndex = 1;
            this.picWaveForm.TabStop = false;
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::Resources.ImageResources.add;
            this.btnAdd.Location = new System.Drawing.Point(14, 417);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(48, 39);
            this.btnAdd.TabIndex = 89;
            toolTip1.SetToolTip(this.btnAdd, "Click here to add another segment to the clip.");
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::Resources.ImageResources.delete;
            this.btnDelete.Location = new System.Drawing.Point(68, 417);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(48, 39);
            this.btnDelete.TabIndex = 90;
            toolTip1.SetToolTip(this.btnDelete, "Click here to delete the current segment.");
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // fplSegments
            // 
            this.fplSegments.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.fplSegments.AutoScroll = true;
            this.fplSegments.Location = new System.Drawing.Point(10, 462);
            this.fplSegments.Name = "fplSegments";
            this.fplSegments.Size = new System.Drawing.Size(563, 187);
            this.fplSegments.TabIndex = 91;
            // 
            // lblClipTotal
            // 
            this.lblClipTotal.AutoSize = true;
            this.lblClipTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblClipTotal.Location = new System.Drawing.Point(147, 430);
            this.lblClipTotal.Name = "lblClipTotal";
            this.lblClipTotal.Size = new System.Drawing.Size(80, 13);
            this.lblClipTotal.TabIndex = 92;
            this.lblClipTotal.Text = "Total Clip Duration";
            // 
            // frmClip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(964, 661);
            this.Controls.Add(this.lblClipTotal);
            this.Controls.Add(this.fplSegments);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.gbxWaveForm);
            this.Name = "frmClip";
            this.Load += new System.EventHandler(this.frmClip_Load);
            this.gbxWaveForm.ResumeLayout(false);
            this.pnlWaveForm.ResumeLayout(false);
            this.pnlWaveForm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWaveForm)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
// End of file
