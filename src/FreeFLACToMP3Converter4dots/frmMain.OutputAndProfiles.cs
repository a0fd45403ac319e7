/*
 * Handles the output-path, column-menu, playback, drag-and-drop and profile behaviour of the main
 * file grid. BuildOutputPath turns a source file name into a target path, using the chosen output
 * format and output-folder choice. RefreshOutputPaths writes that path into every row of
 * filesTable whenever either choice changes. The two column menus list dgFiles' columns with check
 * marks, and ToggleColumnVisibility maps a clicked item back to its column. LoadProfiles reads
 * profile.xml into formatSettings and profileNames, whose indexes line up with profileComboBox
 * items, and EditProfile depends on that alignment.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using MediaSlider;
using System.Drawing.Imaging;
using Resources;

namespace FreeFLACToMP3Converter4dots
{
    public partial class frmMain : CustomForm
    {
        #region output paths, tray and column menu
        /// <summary>
        /// Shows the window again and hides the tray icon, so the form and the tray icon swap
        /// visibility.
        /// </summary>
        private void RestoreFromTray(object sender, MouseEventArgs e)
        {
            this.Visible = true;
            this.BringToFront();
            trayIcon.Visible = false;
        }

        private void OpenWebsite(object sender, EventArgs e)
        {
            Process.Start(Strings.Get(3515));
        }

        /// <summary>
        /// Switches the slider to range-select mode and adds two fixed ranges, 100–200 and 400–500;
        /// Invalidate forces a repaint so they appear at once.
        /// </summary>
        private void AddDemoRanges(object sender, EventArgs e)
        {
            positionSlider.IsForRangeSelect = true;
            MediaSlider.Range range = new MediaSlider.Range();
            range.Start = 100;
            range.End = 200;
            positionSlider.Ranges.Add(range);
            range = new MediaSlider.Range();
            range.Start = 400;
            range.End = 500;
            positionSlider.Ranges.Add(range);
            positionSlider.Invalidate();
        }

        private void ShowHeaderContextMenu(object sender, MouseEventArgs e)
        {
            // Only a right-click that lands on a column header opens the menu; clicks on cells or
            // empty grid area are ignored.
            if (e.Button == MouseButtons.Right)
            {
                DataGridView.HitTestInfo hit = dgFiles.HitTest(e.X, e.Y);
                if (hit.Type == DataGridViewHitTestType.ColumnHeader)
                {
                    columnMenu.Items.Clear();
                    for (int i = 0; i < dgFiles.Columns.Count; i++)
                    {
                        // Columns whose lowercased name matches this string are left out of the
                        // menu, so they cannot be hidden or shown from here.
                        if (dgFiles.Columns[i].Name.ToLower() != Strings.Get(10094))
                        {
                            ToolStripMenuItem item = new ToolStripMenuItem(dgFiles.Columns[i].HeaderText);
                            // The check mark mirrors current visibility; ToggleColumnVisibility
                            // later finds the column again by matching header text.
                            item.Checked = dgFiles.Columns[i].Visible;
                            columnMenu.Items.Add(item);
                        }
                    }
                    // e.X and e.Y are relative to the grid, so they are converted to screen
                    // coordinates to open the menu at the pointer.
                    columnMenu.Show(dgFiles.PointToScreen(new Point(e.X, e.Y)));
                }
            }
        }

        private void ToggleColumnVisibility(object sender, ToolStripItemClickedEventArgs e)
        {
            // Visible columns are counted first so the last visible one can't be hidden, which
            // would leave the grid with no columns shown.
            int visibleCount = 0;
            for (int i = 0; i < dgFiles.Columns.Count; i++)
            {
                if (dgFiles.Columns[i].Visible)
                    visibleCount++;
            }

            for (int i = 0; i < dgFiles.Columns.Count; i++)
            {
                // Matching is by header text and stops at the first hit, so if two columns share a
                // header text only the first is toggled.
                if (dgFiles.Columns[i].HeaderText == e.ClickedItem.Text)
                {
                    ToolStripMenuItem item = (ToolStripMenuItem)e.ClickedItem;
                    // A checked item means hide, which is refused when it is the only visible
                    // column. Otherwise visibility becomes the opposite of the item's check, e.g.
                    // an unchecked item shows its column.
                    if (visibleCount == 1 && item.Checked)
                        return;
                    dgFiles.Columns[i].Visible = !item.Checked;
                    return;
                }
            }
        }

        private void UpdateCpuUsage(object sender, EventArgs e)
        {
            // NextValue takes a fresh counter sample on each call; the number is formatted and
            // placed between a prefix and a suffix.
            cpuLabel.Text = Strings.Get(13388) + cpuCounter.NextValue().ToString(Strings.Get(13401)) + Strings.Get(52);
        }

        private void ShowColumnMenuAtButton(object sender, EventArgs e)
        {
            // Builds the same item list as ShowHeaderContextMenu; only the place where the menu
            // opens differs.
            columnMenu.Items.Clear();
            for (int i = 0; i < dgFiles.Columns.Count; i++)
            {
                if (dgFiles.Columns[i].Name.ToLower() != Strings.Get(10094))
                {
                    ToolStripMenuItem item = new ToolStripMenuItem(dgFiles.Columns[i].HeaderText);
                    item.Checked = dgFiles.Columns[i].Visible;
                    columnMenu.Items.Add(item);
                }
            }
            // The menu opens at the columns button's position on the screen.
            columnMenu.Show(columnsButton.Parent.PointToScreen(new Point(columnsButton.Left, columnsButton.Top)));
        }

        private void ReservedHandlerOne(object sender, EventArgs e)
        {
        }

        private void ReadSelectedRowName(object sender, EventArgs e)
        {
            if (dgFiles.CurrentRow != null)
            {
                DataRowView currentRow = (DataRowView)dgFiles.CurrentRow.DataBoundItem;
                string name = currentRow.Row[Strings.Get(11247)].ToString();
            }
        }

        private void OutputDirChanged(object sender, EventArgs e)
        {
            // Index 3 is refused: a message is shown and the selection goes back to the
            // OutputFolder index saved in settings.
            if (cmbOutputDir.SelectedIndex == 3)
            {
                AppEnvironment.ShowMessage(Strings.Get(13410));
                cmbOutputDir.SelectedIndex = Properties.Settings.Default.OutputFolder;
            }
            else if (cmbOutputDir.SelectedIndex == 1)
            {
                // Index 1 asks for a subfolder name and passes the prefix plus that name to
                // DirectoryCreator. A cancelled dialog returns before the refresh, so row paths
                // keep their previous values.
                frmOutputSubFolder f = new frmOutputSubFolder();
                if (f.ShowDialog() == DialogResult.OK)
                {
                    DirectoryCreator.Create(Localizer.Translate(Strings.Get(11934)) + Strings.Get(3819) + f.txtSubfolder.Text);
                }
                else
                {
                    return;
                }
            }
            RefreshOutputPaths();
        }

        private string BuildOutputPath(string filename)
        {
            string res = "";
            // etx starts as the bare file name, e.g. "C:\Music\song.flac" gives "song", and the
            // new extension is appended to it.
            string etx = Path.GetFileNameWithoutExtension(filename);
            // The format text is expected to contain " (". The lowercased text before it becomes
            // the output extension, so "MP3 (...)" gives "song.mp3".
            int s = outputFormatComboBox.Text.IndexOf(" (");
            string nType = outputFormatComboBox.Text.Substring(0, s).ToLower();
            // When the lowercased label equals this one string, "mix" is used as the extension
            // instead.
            if (nType == Strings.Get(13656))
                nType = "mix";
            etx = etx + "." + nType;

            // There are three cases. The same-folder option puts the output beside the source.
            // Text starting with the subfolder prefix puts it in that subfolder under the source's
            // folder. Any other text is used as a folder path, e.g. C:\a\x.flac with prefix plus
            // "out" gives C:\a\out\x.mp3.
            if (cmbOutputDir.Text.Trim() == Localizer.Translate(Strings.Get(7873)))
            {
                res = Path.Combine(Path.GetDirectoryName(filename), etx);
            }
            else
            {
                if (cmbOutputDir.Text.StartsWith(Localizer.Translate(Strings.Get(11934)) + Strings.Get(3819)))
                {
                    // defSubIndex is the prefix length, so Substring keeps only the subfolder name
                    // after the prefix.
                    int defSubIndex = (Localizer.Translate(Strings.Get(11934)) + Strings.Get(3819)).Length;
                    string subdir = cmbOutputDir.Text.Substring(defSubIndex);
                    res = Path.Combine((Path.GetDirectoryName(filename)) + "\\" + subdir, etx);
                }
                else
                {
                    res = Path.Combine(cmbOutputDir.Text, etx);
                }
            }
            return res;

        }
        private void RefreshOutputPaths()
        {
            // Each row's "File" value is read and its "OutputFile" overwritten; every row gets the
            // same current format and folder choice.
            for (int i = 0; i < filesTable.Rows.Count; i++)
            {
                filesTable.Rows[i]["OutputFile"] = BuildOutputPath(filesTable.Rows[i]["File"].ToString());
            }
        }
        private void OnOutputFormatChanged(object sender, EventArgs e)
        {
            RefreshOutputPaths();
        }

        private void CheckWhenFinishedBox(object sender, EventArgs e)
        {
            // Each time this handler runs it ticks the box; it never clears it.
            whenFinishedCheckBox.Checked = true;
        }

        private void ToggleCheckBoxCell(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCheckBoxCell chk;
            // Only data rows in column 0 are toggled; header clicks and other columns do nothing.
            if (e.RowIndex >= 0) // if not the header
            {
                if (e.ColumnIndex == 0) // the first column
                {
                    chk = (DataGridViewCheckBoxCell)dgFiles.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // A null cell is set to false first, so the switch below turns it true.
                    if (chk.Value == null)
                        chk.Value = false;
                    // The value is compared as text, so only "True" and "False" are flipped and
                    // any other value is left unchanged.
                    switch (chk.Value.ToString())
                    {
                        case "False": chk.Value = true; break;
                        case "True": chk.Value = false; break;
                    }
                }
            }
        }

        private void OnCellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click runs the same toggle as a single click.
            ToggleCheckBoxCell(sender, e);
        }

        private void OpenClipDialog(object sender, EventArgs e)
        {
            // With no current row a message is shown; otherwise the bound DataRow is handed to
            // frmClip, shown modally.
            if (dgFiles.CurrentRow == null)
            {
                AppEnvironment.ShowMessage(Strings.Get(13515));
            }
            else
            {
                DataRowView currentRow = (DataRowView)dgFiles.CurrentRow.DataBoundItem;
                frmClip f = new frmClip(currentRow.Row);
                f.ShowDialog();
            }
        }

        private void OpenContainingFolder(object sender, EventArgs e)
        {
            // The message is shown when no file is current. Otherwise the folder is worked out
            // from the current row.
            if (dgFiles.CurrentRow == null)
            {
                AppEnvironment.ShowMessage(Strings.Get(13560));
            }
            else
            {
                // The folder comes from the computed output path of the row's "source" value
                // rather than from the source itself, so it follows the current format and
                // output-folder choice.
                string filename = BuildOutputPath(dgFiles.CurrentRow.Cells["source"].Value.ToString());

                string parent = Path.GetDirectoryName(filename);
                // If that folder doesn't exist yet, e.g. before any conversion, the same message
                // is shown instead of opening the folder.
                if (!Directory.Exists(parent))
                {
                    AppEnvironment.ShowMessage(Strings.Get(13560));
                }
                else
                {
                    Process.Start(parent);
                }
            }
        }

        private void ReservedHandlerTwo(object sender, EventArgs e)
        {
        }

        private void ReservedHandlerThree(object sender, EventArgs e)
        {
        }

        private void ReservedHandlerFour(object sender, EventArgs e)
        {
        }

        private void ReservedHandlerFive(object sender, EventArgs e)
        {
        }

        private void PlayPauseClicked(object sender, MouseEventArgs e)
        {
            string filename;
            // With no current row a click does nothing.
            if (dgFiles.CurrentRow == null)
            {
                ;
            }
            else
            {
                // Stereo starts the current row. From Unset the button shows the play icon and the
                // state moves to Mono. From Mono it shows pause and the state goes back to Unset.
                if (playbackState == ChannelMode.Unset)
                {
                    playButton.Image = ImageResources.PlayIcon;
                    SendCommand(Strings.Get(6192));
                    playbackState = ChannelMode.Mono;
                }
                else if (playbackState == ChannelMode.Mono)
                {
                    playButton.Image = ImageResources.pause;
                    SendCommand(Strings.Get(6192));
                    playbackState = ChannelMode.Unset;
                }
                else if (playbackState == ChannelMode.Stereo)
                {
                    filename = dgFiles.CurrentRow.Cells["source"].Value.ToString();
                    // (Char)34 is a double quote, so the stored path is wrapped in quotes, e.g.
                    // C:\a b.flac becomes "C:\a b.flac".
                    currentFilePath = (Char)34 + filename + (Char)34;
                    StartEncodingCurrentFile();
                    positionSlider.Value = 0;
                    // The slider's maximum is the row's duration_sec cast to int, and the position
                    // restarts at 0.
                    positionSlider.Maximum = (int)dgFiles.CurrentRow.Cells["duration_sec"].Value;
                    // After starting, the state is Unset and the button shows pause, so the next
                    // click takes the Unset branch.
                    playbackState = ChannelMode.Unset;
                    stopButton.Enabled = true;
                    forwardButton.Enabled = true;
                    rewindButton.Enabled = true;
                    playButton.Image = ImageResources.pause;
                }
            }
        }
        #endregion

        private void OnVolumeChanged(object sender, EventArgs e)
        {
            // On each change, a command string with the slider's current value appended is sent.
            SendCommand(Strings.Get(6148) + volumeSlider.Value);
        }

        void HandleDragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Only file-list data is accepted; anything else gets no drop effect.
            if (e.Data.GetDataPresent(DataFormats.FileDrop, false) == true)
            {
                e.Effect = DragDropEffects.All;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        void HandleFileDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop, false) == true)
            {
                string[] arrayItems = (string[])e.Data.GetData(DataFormats.FileDrop);
                // Each dropped path goes to AddFileRow in turn, in the array's order.
                foreach (string sItem in arrayItems)
                {
                    AddFileRow(sItem);
                }
            }

        }

        #region functions to handle profile creation and editing
        private void LoadProfiles()
        {
            // The table and both lists are cleared first so that repeated calls, e.g. from
            // EditProfile, don't duplicate entries.
            dtprofile.Rows.Clear();
            formatSettings.Clear();
            profileNames.Clear();
            // With no profile.xml, SaveEncoderPresets runs first so that ReadXml has a file to
            // read.
            if (!File.Exists(AppEnvironment.AppDataFolder + "\\profile.xml"))
                SaveEncoderPresets();

            dtprofile.ReadXml(AppEnvironment.AppDataFolder + "\\profile.xml");
            // The date, artist and genre columns are added when missing, so the reads below find
            // them even in files written without them.
            if (dtprofile.Columns.IndexOf("date") < 0)
                dtprofile.Columns.Add("date");
            if (dtprofile.Columns.IndexOf("artist") < 0)
                dtprofile.Columns.Add("artist");
            if (dtprofile.Columns.IndexOf("genre") < 0)
                dtprofile.Columns.Add("genre");
            // Each row becomes one FormatSetting and one name at the same index, which keeps
            // formatSettings, profileNames and the combo items aligned.
            for (int i = 0; i < dtprofile.Rows.Count; i++)
            {
                DataRow dr = dtprofile.Rows[i];
                FormatSetting profileSetting = new FormatSetting();
                profileSetting.AudioChannels = dr["channel"].ToString();
                profileSetting.BitRate = dr["bitrate"].ToString();
                profileNames.Add(dr["name"].ToString());
                profileSetting.SamplingRate = dr["samplingrate"].ToString();
                profileSetting.VolumeControl = dr["volume"].ToString();
                profileSetting.Title = dr["title"].ToString();
                profileSetting.Timestamp = dr[Strings.Get(10358)].ToString();
                profileSetting.Author = dr["author"].ToString();
                profileSetting.Copyright = dr["copyright"].ToString();
                profileSetting.Comment = dr["comment"].ToString();
                profileSetting.Album = dr["album"].ToString();
                profileSetting.Track = dr["track"].ToString();
                profileSetting.Date = dr["date"].ToString();
                profileSetting.Artist = dr["artist"].ToString();
                profileSetting.Genre = dr["genre"].ToString();
                // samemetadata and id3v2 are cast straight to bool, while the other fields go
                // through ToString.
                profileSetting.KeepTheSameMetadata = (bool)dr["samemetadata"];
                profileSetting.EncodeMode = dr["enmode"].ToString();
                profileSetting.VBRQuality = dr["vbr_quality"].ToString();
                profileSetting.ID3v2 = (bool)dr["id3v2"];
                formatSettings.Add(profileSetting);
            }
            profileComboBox.Items.Clear();
            for (int i = 0; i < profileNames.Count; i++)
            {
                profileComboBox.Items.Add(profileNames[i]);
            }
        }

        private void EditProfile(object sender, EventArgs e)
        {
            // The setting is looked up by the combo's selected index, relying on the alignment
            // LoadProfiles keeps.
            FormatSetting newProfileSetting = formatSettings[profileComboBox.SelectedIndex];
            frmProfile f = new frmProfile(newProfileSetting, profileComboBox.Text, profileComboBox.SelectedIndex);
            if (f.ShowDialog() == DialogResult.OK)
            {
                // On OK the profiles are reloaded from disk, and then the selection moves to the
                // index the dialog reports.
                LoadProfiles();
                profileComboBox.SelectedIndex = f.SelectedProfileIndex;
            }
        }
        #endregion
    }
}
