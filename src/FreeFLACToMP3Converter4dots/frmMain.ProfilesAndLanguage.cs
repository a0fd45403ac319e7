/*
 * Handles profile editing, language switching and property-grid checks for the main form. Profiles
 * are kept in collections that share one index: rows of the dtprofile table and profileComboBox
 * items, plus profileNames and formatSettings when a profile is added. Saving replaces the table
 * row at the combo box's selected index and rewrites the whole table to an XML file with its
 * schema. Choosing a language stores its code in the settings, applies it and rebuilds the form's
 * controls. Numeric fields edited in the property grid are rolled back when they fail to parse.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using MediaSlider;
using GlowButton;
using System.Drawing;
using System.Data;
using Resources;

namespace FreeFLACToMP3Converter4dots
{
    public partial class frmMain : CustomForm
    {
        void SaveProfileButton_Click(object o, EventArgs e)
        {
            // Asks for confirmation first, and any answer but Yes leaves the table and the file
            // untouched.
            if (AppEnvironment.AskYesNo(Strings.Get(13994), Strings.Get(14083)) != DialogResult.Yes) return;
            if (profileComboBox.Text.Trim() == string.Empty) { AppEnvironment.ShowMessage(Strings.Get(14112)); return; } // no profile selected
            string profileName = profileComboBox.Text;
            FormatSetting setting = (FormatSetting)propertyGrid.SelectedObject;
            DataRow row = Instance.dtprofile.NewRow();
            // These three parses only check the values and their results are thrown away. A value
            // that int.Parse rejects after lowercasing and the replacement shows a message and
            // stops the save before the table is changed.
            try { int bitRate = int.Parse(setting.BitRate.ToLower().Replace(Strings.Get(14159), Strings.Get(14162))); }// bit rate
            catch { AppEnvironment.ShowMessage(Strings.Get(14169)); return; } // error bit rate, not a valid integer
            try { int samplingRate = int.Parse(setting.SamplingRate.ToLower().Replace(Strings.Get(14159), Strings.Get(14162))); }// sampling rate
            catch { AppEnvironment.ShowMessage(Strings.Get(14230)); return; } // error sampling rate, not a valid integer
            try { int volume = int.Parse(setting.VolumeControl.ToLower().Replace(Strings.Get(52), "")); }// volume control
            catch { AppEnvironment.ShowMessage(Strings.Get(14303)); return; } // error volume control, not a valid integer
            // The name comes from the combo box text, so a typed name overrides the selected
            // item's name in the saved row.
            row[Strings.Get(10180)] = profileComboBox.Text;
            row[Strings.Get(10203)] = setting.BitRate;
            row[Strings.Get(10218)] = setting.SamplingRate;
            row[Strings.Get(10243)] = setting.AudioChannels;
            row[Strings.Get(10270)] = setting.VolumeControl;
            row[Strings.Get(10308)] = setting.KeepTheSameMetadata;
            row[Strings.Get(10596)] = setting.ID3v2;
            row[Strings.Get(10607)] = setting.EncodeMode;
            row[Strings.Get(10628)] = setting.VBRQuality;
            row[Strings.Get(10347)] = setting.Title;
            row[Strings.Get(10358)] = setting.Timestamp;
            row[Strings.Get(10377)] = setting.Author;
            row[Strings.Get(10390)] = setting.Copyright;
            row[Strings.Get(10409)] = setting.Comment;
            row[Strings.Get(10424)] = setting.Album;
            row[Strings.Get(10435)] = setting.Track;
            row[Strings.Get(13672)] = setting.Date;
            row[Strings.Get(13681)] = setting.Artist;
            row[Strings.Get(13694)] = setting.Genre;
            
            // Removing and then inserting at the same index swaps the row in place, which keeps
            // the table's order in step with the combo box items. This needs a selected index that
            // exists in the table.
            Instance.dtprofile.Rows.RemoveAt(profileComboBox.SelectedIndex);
            Instance.dtprofile.Rows.InsertAt(row, profileComboBox.SelectedIndex);
            // The old file is deleted first and any failure is ignored, for example when the file
            // does not exist yet. The folders are then created if they are missing, so WriteXml
            // has a place to write.
            try { File.Delete(AppEnvironment.AppDataFolder + Strings.Get(14398)); } catch { }
            
            if (!Directory.Exists(AppEnvironment.AppDataFolder))
                Directory.CreateDirectory(AppEnvironment.AppDataFolder);
            if (!Directory.Exists(AppEnvironment.AppDataFolder + Strings.Get(10128)))
                Directory.CreateDirectory(AppEnvironment.AppDataFolder + Strings.Get(10128));
            // WriteSchema stores the column definitions along with the rows, so the file carries
            // its column types when it is read back.
            Instance.dtprofile.WriteXml(AppEnvironment.AppDataFolder + Strings.Get(14398), System.Data.XmlWriteMode.WriteSchema);
        }

        void NewProfileButton_Click(object o, EventArgs e)
        {
            frmProfileName profileDialog = new frmProfileName();
            // Cancelling disposes the dialog and adds nothing.
            if (profileDialog.ShowDialog() != DialogResult.OK) { profileDialog.Dispose(); return; }
            // copy the selected profile, and add in the end a new row (=new profile)
            DataRow sourceRow = dtprofile.Rows[profileComboBox.SelectedIndex];

            // Columns are copied by index, so the new row starts as an exact copy of the selected
            // profile before its name is replaced.
            DataRow newRow = dtprofile.NewRow();
            for (int i = 0; i < dtprofile.Columns.Count; i++)
            {
                newRow[i] = sourceRow[i];
            }
            newRow[Strings.Get(10180)] = profileDialog.txtProfileName.Text;
            // The typed name is read above, before the dialog is disposed.
            profileDialog.Dispose();
            Instance.dtprofile.Rows.Add(newRow);
            DataRow row = newRow;
            // The new profile is appended in turn to the table, profileNames, formatSettings and
            // the combo box, so all four grow by one at the same position.
            FormatSetting setting = new FormatSetting();
            setting.AudioChannels = row[Strings.Get(10243)].ToString();
            setting.BitRate = row[Strings.Get(10203)].ToString();
            profileNames.Add(row[Strings.Get(10180)].ToString());
            setting.SamplingRate = row[Strings.Get(10218)].ToString();
            setting.VolumeControl = row[Strings.Get(10270)].ToString();
            setting.Title = row[Strings.Get(10347)].ToString();
            setting.Timestamp = row[Strings.Get(10358)].ToString();
            setting.Author = row[Strings.Get(10377)].ToString();
            setting.Copyright = row[Strings.Get(10390)].ToString();
            setting.Comment = row[Strings.Get(10409)].ToString();
            setting.Album = row[Strings.Get(10424)].ToString();
            setting.Track = row[Strings.Get(10435)].ToString();
            setting.Date = row[Strings.Get(13672)].ToString();
            setting.Artist = row[Strings.Get(13681)].ToString();
            setting.Genre = row[Strings.Get(13694)].ToString();
            // These casts expect the copied columns to hold booleans, so a DBNull value would
            // throw here.
            setting.KeepTheSameMetadata = (bool)row[Strings.Get(10308)];
            setting.EncodeMode = row[Strings.Get(10466)].ToString();
            setting.VBRQuality = row[Strings.Get(10487)].ToString();
            setting.ID3v2 = (bool)row[Strings.Get(10455)];
            formatSettings.Add(setting);
            profileComboBox.Items.Add(row[Strings.Get(10180)].ToString());
            // Selecting the last item shows the new profile right away.
            profileComboBox.SelectedIndex = profileComboBox.Items.Count - 1;
        }
        void BuildLanguageMenu()
        {
            // LangCodes, LangDesc and LangImg are read with the same index, so they must be the
            // same length and in the same order.
            for (int i = 0; i < frmLanguage.LangCodes.Count; i++)
            {
                ToolStripMenuItem languageItem = new ToolStripMenuItem();
                languageItem.Text = frmLanguage.LangDesc[i];
                languageItem.Tag = frmLanguage.LangCodes[i];
                languageItem.Image = frmLanguage.LangImg[i];
                languageItem.Click += new EventHandler(LanguageMenuItem_Click);
                // Only the item whose code equals the stored Language setting starts out checked.
                if (languageItem.Tag.ToString() == FreeFLACToMP3Converter4dots.Properties.Settings.Default.Language)
                {
                    languageItem.Checked = true;
                }
                languageMenu.DropDownItems.Add(languageItem);
            }
        }
        void LanguageMenuItem_Click(object o, EventArgs e)
        {
            ToolStripMenuItem clickedItem = (ToolStripMenuItem)o;
            string languageCode = clickedItem.Tag.ToString();
            ChangeLanguage(languageCode);
            // The matching menu item is found by its position. This relies on the drop-down
            // holding the items BuildLanguageMenu added, in LangCodes order.
            for (int i = 0; i < frmLanguage.LangCodes.Count; i++)
            {
                if (frmLanguage.LangCodes[i] == languageCode)
                {
                    ToolStripMenuItem languageItem = (ToolStripMenuItem)languageMenu.DropDownItems[i];
                    languageItem.Checked = true;
                }
            }
        }
        void ChangeLanguage(string l)
        {
            // The setting is written before ApplyLanguage and the rebuild, so both of them run
            // with the new code already in place.
            FreeFLACToMP3Converter4dots.Properties.Settings.Default.Language = l;

            Localization.ApplyLanguage();

            // re-create form
            bool wasMaximized = (this.WindowState == FormWindowState.Maximized);
            // The window is set to Normal before the rebuild and maximized again afterwards only
            // if it was maximized before.
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            Controls.Clear();
            InitializeComponent();
            InitializeForm();
            if (wasMaximized) this.WindowState = FormWindowState.Maximized;
            // Resumes layout and forces a layout pass over the rebuilt controls.
            this.ResumeLayout(true);
        }
        void OnPropertyGridValidating(object o, System.ComponentModel.CancelEventArgs e)
        {
        }
        private void propertyGrid_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            FormatSetting setting = (FormatSetting)propertyGrid.SelectedObject;
            bool invalidValue = false;
            try
            {
                // The changed row is matched by its translated display label, so only the edited
                // numeric field is checked and other properties pass through unchanged.
                if (e.ChangedItem.Label == Localizer.Translate(Strings.Get(14459))) // bit rate
                {
                    // As in saving, the parsed number is thrown away. Entering text that int.Parse
                    // rejects after lowercasing and the replacement shows the error, sets the flag
                    // and returns.
                    try { int bitRate = int.Parse(setting.BitRate.ToLower().Replace(Strings.Get(14159), Strings.Get(14162))); }
                    catch { AppEnvironment.ShowMessage(Strings.Get(14169)); invalidValue = true; return; } // error bit rate, not a valid integer
                }
                if (e.ChangedItem.Label == Localizer.Translate(Strings.Get(14488))) // sample rate
                {
                    try { int samplingRate = int.Parse(setting.SamplingRate.ToLower().Replace(Strings.Get(14159), Strings.Get(14162))); }
                    catch { AppEnvironment.ShowMessage(Strings.Get(14230)); invalidValue = true; return; } // error sampling rate, not a valid integer
                }
                if (e.ChangedItem.Label == Localizer.Translate(Strings.Get(14525))) // volume control
                {
                    try { int volume = int.Parse(setting.VolumeControl.ToLower().Replace(Strings.Get(52), "")); }
                    catch { AppEnvironment.ShowMessage(Strings.Get(14303)); invalidValue = true; return; } // error volume control, not a valid integer
                }

            }
            finally
            {
                // The finally block runs even after the return inside a catch. It puts the
                // previous value back through the property descriptor, then refreshes the grid so
                // it shows the restored value.
                if (invalidValue)
                {
                    e.ChangedItem.PropertyDescriptor.SetValue(propertyGrid.SelectedObject, e.OldValue);
                    propertyGrid.Refresh();
                }
            }
        }
        protected override void Dispose(bool disposing)
        {
            // Releases the components container only when disposing is true, then lets the base
            // form release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
