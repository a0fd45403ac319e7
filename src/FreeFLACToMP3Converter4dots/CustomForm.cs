/*
 * Gives dialogs a diagonal white-to-gray gradient background, drawn only once loading has
 * finished, and wires OK and Cancel behaviour onto buttons found by name. The constructor builds
 * the form and turns on full redraw on resize, so the gradient always covers the current size.
 * OnLoad fixes the minimum size and hooks up the buttons. Its finally block then switches the
 * gradient on and forces a repaint. Each activation also forces a repaint.
 */
namespace FreeFLACToMP3Converter4dots
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Resources;

    public class CustomForm : Form
    {
        /// <summary>
        /// Stays false until OnLoad's finally block runs. Until then OnPaintBackground returns at
        /// once and paints nothing, not even the default background.
        /// </summary>
        private bool PaintBackground = false;
        private IContainer components = null;

        public CustomForm()
        {
            InitializeComponent();

            // With ResizeRedraw, every resize repaints the whole area. Otherwise only newly
            // exposed strips would be painted, and the size-dependent gradient would show seams.
            this.SetStyle(System.Windows.Forms.ControlStyles.ResizeRedraw, true);
            this.ResizeRedraw = true;

            this.Icon = ImageResources._belbenex_audio_converter_48;
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (!PaintBackground)
                return;

            try
            {
                Graphics g = e.Graphics;
                int width = this.Width;
                int height = this.Height;
                // The gradient spans the form's outer Width and Height, not its client size.
                using (LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(0, 0, width, height),
                    Color.White, Color.FromArgb(190, 190, 190),
                    LinearGradientMode.ForwardDiagonal))
                {
                    brush.GammaCorrection = true;
                    g.FillRectangle(brush, 0, 0, width, height);
                }
            }
            catch
            {
                // If creating the brush or filling throws, for example for a zero-sized rectangle,
                // the default background is drawn instead.
                base.OnPaintBackground(e);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                // The size at load becomes the minimum, so the form can grow but never shrink
                // below it.
                MinimumSize = this.Size;

                // Only direct child controls are searched, so a button nested inside a panel or
                // group box is not matched.
                foreach (System.Windows.Forms.Control c in this.Controls)
                {
                    if (c is Button)
                    {
                        if (c.Name == Strings.GetString(1))
                        {
                            AcceptButton = (Button)c;
                            c.Click += new System.EventHandler(OnOk);
                        }
                        else
                            if (c.Name == Strings.GetString(12))
                            {
                                CancelButton = (Button)c;
                                c.Click += new System.EventHandler(OnCancel);
                            }
                    }
                }

                // base.OnLoad raises the Load event after the buttons are wired. If anything above
                // throws, it is skipped and Load handlers never run.
                base.OnLoad(e);
            }
            catch (Exception ex)
            {
                AppEnvironment.ShowError(ex);
            }
            finally
            {
                // These steps sit in finally, so the wait cursor is cleared and the gradient
                // enabled even after an error was shown.
                Cursor.Current = null;
                Application.UseWaitCursor = false;
                PaintBackground = true;
                this.Invalidate();
            }
        }

        private void OnOk(object sender, System.EventArgs e)
        {
            // Assigning DialogResult closes a form shown with ShowDialog and hands that value back
            // to the caller.
            this.DialogResult = DialogResult.OK;
        }

        private void OnCancel(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void OnActivate(object sender, System.EventArgs e)
        {
            this.Invalidate();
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
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 60);
            this.Name = Strings.GetString(31);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = Strings.GetString(31);
            this.Activated += new System.EventHandler(OnActivate);
            this.ResumeLayout(false);
        }
    }
}
