/*
 * The property grid edits the FormatSetting object passed in directly, so its values change while
 * the user types and before OK is pressed. Only btnOK_Click copies those values into the profile
 * table and saves the file, so Cancel leaves the table and the file unchanged even though the
 * setting object may already hold edits. The form never reads the table, so the caller must supply
 * the setting together with the row index that matches it.
 */
namespace FreeFLACToMP3Converter4dots
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using Resources;

    /// <summary>
    /// Edits one profile in a property grid. OK stores it in the main window's profile table, in
    /// the columns LoadProfiles reads, and writes the table to the profile file.
    /// </summary>
    public class frmProfile : CustomForm
    {
        private Label lblProfileName;
        private PropertyGrid propertyGrid;
        private Button btnOK;
        private Button btnCancel;

        private FormatSetting setting;

        /// <summary>
        /// The index of the edited profile in the profile list, which the main window selects
        /// again once the list is read back.
        /// </summary>
        public int SelectedProfileIndex;

        public frmProfile(FormatSetting setting, string name, int index)
        {
            InitializeComponent();

            this.setting = setting;
            this.SelectedProfileIndex = index;
            this.Text = name;
            lblProfileName.Text = name;
            // The grid writes each change straight into this same object rather than into a copy.
            propertyGrid.SelectedObject = setting;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Throws if SelectedProfileIndex is not a valid row of dtprofile; the row is changed
            // in place, and no new row is added.
            DataRow dr = frmMain.Instance.dtprofile.Rows[SelectedProfileIndex];
            dr["channel"] = setting.AudioChannels;
            dr["bitrate"] = setting.BitRate;
            dr["samplingrate"] = setting.SamplingRate;
            dr["volume"] = setting.VolumeControl;
            dr["title"] = setting.Title;
            // Unlike the other columns, this column's name is looked up from the string table
            // rather than written literally.
            dr[Strings.Get(10358)] = setting.Timestamp;
            dr["author"] = setting.Author;
            dr["copyright"] = setting.Copyright;
            dr["comment"] = setting.Comment;
            dr["album"] = setting.Album;
            dr["track"] = setting.Track;
            dr["date"] = setting.Date;
            dr["artist"] = setting.Artist;
            dr["genre"] = setting.Genre;
            dr["samemetadata"] = setting.KeepTheSameMetadata;
            dr["enmode"] = setting.EncodeMode;
            dr["vbr_quality"] = setting.VBRQuality;
            dr["id3v2"] = setting.ID3v2;
            // WriteSchema saves the column definitions along with the rows so that the table can
            // be read back with the same columns. Every row is written, not only the edited one,
            // and any write error propagates out of this handler.
            frmMain.Instance.dtprofile.WriteXml(AppEnvironment.AppDataFolder + "\\profile.xml", XmlWriteMode.WriteSchema);
        }

        private void InitializeComponent()
        {
            this.lblProfileName = new System.Windows.Forms.Label();
            this.propertyGrid = new System.Windows.Forms.PropertyGrid();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblProfileName
            // 
            this.lblProfileName.AutoSize = true;
            this.lblProfileName.BackColor = System.Drawing.Color.Transparent;
            this.lblProfileName.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            this.lblProfileName.Location = new System.Drawing.Point(12, 9);
            this.lblProfileName.Name = "lblProfileName";
            // 
            // propertyGrid
            // 
            this.propertyGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.propertyGrid.LineColor = System.Drawing.Color.WhiteSmoke;
            this.propertyGrid.Location = new System.Drawing.Point(12, 30);
            this.propertyGrid.Name = "propertyGrid";
            this.propertyGrid.PropertySort = System.Windows.Forms.PropertySort.Categorized;
            this.propertyGrid.Size = new System.Drawing.Size(360, 330);
            this.propertyGrid.ToolbarVisible = false;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(216, 366);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(297, 366);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmProfile
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 401);
            this.Controls.Add(this.lblProfileName);
            this.Controls.Add(this.propertyGrid);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "frmProfile";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
