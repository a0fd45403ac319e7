/*
 * After InitializeComponent has created the labels, the constructor sets both the caption and the
 * bold heading to AppEnvironment.AppTitle and shows the product version. OK is both the accept and
 * the cancel button, so Enter and Escape close the dialog.
 */
namespace FreeFLACToMP3Converter4dots
{
    using System.Windows.Forms;
    using Resources;

    /// <summary>
    /// The about box: the program's title and its version.
    /// </summary>
    public class frmAbout : CustomForm
    {
        private Label lblTitle;
        private Label lblVersion;
        private Button btnOK;

        public frmAbout()
        {
            InitializeComponent();

            this.Text = AppEnvironment.AppTitle;
            lblTitle.Text = AppEnvironment.AppTitle;
            lblVersion.Text = Application.ProductVersion;
        }

        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(12, 12);
            this.lblTitle.Name = "lblTitle";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblVersion.Location = new System.Drawing.Point(12, 36);
            this.lblVersion.Name = "lblVersion";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(197, 66);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // frmAbout
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(284, 101);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
