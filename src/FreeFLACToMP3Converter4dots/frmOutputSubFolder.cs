/*
 * Shows a fixed-size dialog with one public text box for the subfolder name; OK and Cancel close
 * it through their DialogResult values, and Enter and Esc press them.
 */
namespace FreeFLACToMP3Converter4dots
{
    using System.Windows.Forms;

    /// <summary>
    /// Asks for the name of the subfolder, beside each input file, that the output goes to.
    /// </summary>
    public class frmOutputSubFolder : CustomForm
    {
        private Label lblSubfolder;
        public TextBox txtSubfolder;
        private Button btnOK;
        private Button btnCancel;

        public frmOutputSubFolder()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblSubfolder = new System.Windows.Forms.Label();
            this.txtSubfolder = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblSubfolder
            // 
            this.lblSubfolder.AutoSize = true;
            this.lblSubfolder.BackColor = System.Drawing.Color.Transparent;
            this.lblSubfolder.Location = new System.Drawing.Point(12, 9);
            this.lblSubfolder.Name = "lblSubfolder";
            this.lblSubfolder.Text = "Subfolder Name:";
            // 
            // txtSubfolder
            // 
            this.txtSubfolder.Location = new System.Drawing.Point(12, 28);
            this.txtSubfolder.Name = "txtSubfolder";
            this.txtSubfolder.Size = new System.Drawing.Size(260, 20);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(116, 58);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(197, 58);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmOutputSubFolder
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(284, 93);
            this.Controls.Add(this.lblSubfolder);
            this.Controls.Add(this.txtSubfolder);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOutputSubFolder";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
