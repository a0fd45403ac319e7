/*
 * Manages the main form's file list and its audio preview controls. Files picked one by one or
 * from a folder each go through AddFileRow, which runs ffmpeg on the file, fills a new row in
 * filesTable and enables the play button. The preview slider, seek buttons, playback timer and
 * selection handler share positionSlider, playbackState, isSeeking and selectedFilePath, and reach
 * the player only through SendCommand. Choosing an output directory recomputes every row's output
 * path, and the cancel and priority handlers act on the conversion processes and the background
 * worker.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FreeFLACToMP3Converter4dots;
using Resources;

namespace FreeFLACToMP3Converter4dots
{
public partial class frmMain : CustomForm
{
    /// <summary>
    /// Builds one filesTable row for a file. It runs ffmpeg with the file as input and ffmetadata
    /// sent to stdout, hands the captured text to ReadMediaInfo, picks a format, and parses a
    /// duration from the same text. The row is added only at the end, after every field that could
    /// be found has been set. Unsupported files and files with neither audio nor video format
    /// produce no row.
    /// </summary>
    private void AddFileRow(string filePath)
    {
        try
        {
            this.Cursor = Cursors.WaitCursor;
            // check if file is good
            if (!AppEnvironment.IsSupportedFile(filePath))
            {
                return;
            }
            // get info about file
            DataRow row = filesTable.NewRow();
            row["File"] = filePath;
            row["OutputFile"] = BuildOutputPath(filePath);
            FileInfo fileInfo = new FileInfo(filePath);
            long length = fileInfo.Length;
            // Size goes bytes to KB to MB, so 5,242,880 bytes gives 5120 KB, then 5 MB, stored as
            // "5.00" in the "Fize" column.
            decimal sizeKb = length / new decimal(1024);
            decimal sizeMb = sizeKb / new decimal(1024);
            row["FileName"] = fileInfo.Name;
            row["NumTags"] = profileComboBox.Text;
            row["Fize"] = sizeMb.ToString("0.00");
            row["LastWriteDate"] = fileInfo.LastWriteTime.ToString();
            row["ExitCode"] = 0;
            row["CreationTime"] = fileInfo.CreationTime.ToString();
            row["Selected"] = true;
            // The executable path is relative, so it resolves against the current working
            // directory.
            Process probe = new Process();
            probe.StartInfo.FileName = "FFmpeg\\ffmpeg.exe";
            probe.StartInfo.CreateNoWindow = true;
            probe.StartInfo.UseShellExecute = false;
            probe.StartInfo.RedirectStandardInput = true;
            probe.StartInfo.RedirectStandardOutput = true;
            probe.StartInfo.Arguments = "-i \"" + filePath + "\" -f ffmetadata pipe:1";
            probe.Start();
            // Standard output is read to the end before WaitForExit; waiting first could block
            // once ffmpeg fills the pipe buffer.
            string output = probe.StandardOutput.ReadToEnd();
            probe.WaitForExit();
            MediaInfo info = ReadMediaInfo(filePath, output);
            int count = 0;
            int index = 0;
            // Counts upward through existing rows, adding one for each row whose NumChannels is at
            // least the running count. Rows holding 0, 1, 2 give 3, and rows holding 0, 0 give 1.
            while (index < filesTable.Rows.Count)
            {
                int channels = (int)filesTable.Rows[index]["NumChannels"];
                if (channels >= count)
                {
                    count++;
                }
                index++;
            }
            row["NumChannels"] = count;
            row["Metadata"] = info.Text;
            // determine format
            if (string.IsNullOrEmpty(info.VideoFormat))
            {
                if (string.IsNullOrEmpty(info.AudioFormat))
                {
                    // The row is never added here, and the probe is released before the early
                    // return.
                    AppEnvironment.ShowMessage(Localizer.Translate("Unknown format") + ":" + filePath);
                    probe.Dispose();
                    return;
                }
                else
                {
                    // Substring(1) drops the leading dot, so "song.flac" becomes "FLAC".
                    row["Format"] = Path.GetExtension(filePath).Substring(1).ToUpper();
                }
            }
            else
            {
                row["Format"] = info.VideoFormat;
            }
            row["Channels"] = info.Channels;
            row["Bitrate"] = info.Bitrate;
            row["Frequency"] = info.SamplingRate;
            // duration
            int start = output.IndexOf("Duration:");
            if (start > 0)
            {
                start += ("Duration:").Length;
                // The duration text runs from after the label up to the next comma.
                int end = output.IndexOf(",", start);
                string durationText = output.Substring(start, end - start);
                int dot = durationText.IndexOf(".");
                int seconds = 0;
                // Only the part before the first dot is parsed, so " 00:03:25.48" becomes "
                // 00:03:25", which is 205 seconds.
                if (dot > 0)
                {
                    seconds = (int)TimeSpan.Parse(durationText.Substring(0, dot)).TotalSeconds;
                }
                else
                {
                    seconds = (int)TimeSpan.Parse(durationText).TotalSeconds;
                }
                row["Duration"] = seconds;
                TimeSpan time = new TimeSpan(0, 0, seconds);
                // Shown as HH:MM:SS, so 205 seconds becomes "00:03:25".
                row["DurationStr"] = time.Hours.ToString("00") + ":" + time.Minutes.ToString("00") + ":" + time.Seconds.ToString("00");
                row["Status"] = "Ready";
                row["Progress"] = row["DurationStr"];
            }
            // The probe is killed if it is still running, and then disposed before the row is
            // added.
            if (!probe.HasExited)
            {
                probe.Kill();
            }
            probe.Dispose();
            filesTable.Rows.Add(row);
            GC.Collect();
            playButton.Enabled = true;
        }
        finally
        {
            // Runs on every path, including the early returns, so the wait cursor never sticks.
            this.Cursor = null;
        }
    }

    /// <summary>
    /// Each selected file is passed to AddFileRow in dialog order. AddFileRow does its own support
    /// check, so unsupported picks are skipped there.
    /// </summary>
    private void OnAddFilesClick(object sender, System.EventArgs e)
    {
        openFileDialog.Filter = AppEnvironment.OpenFilter;
        openFileDialog.Multiselect = true;
        openFileDialog.FileName = "";
        if (openFileDialog.ShowDialog() == DialogResult.OK)
        {
            // go thru all files
            int index = 0;
            while (index < openFileDialog.FileNames.Length)
            {
                // analize file
                AddFileRow(openFileDialog.FileNames[index]);
                index += 1;
            }
        }
    }

    /// <summary>
    /// Needs at least one grid row whose "FreeSpace" cell holds an int. On an empty grid, Rows[0]
    /// throws.
    /// </summary>
    private void IncrementFirstRowCount(object sender, System.EventArgs e)
    {
        int value = (int)dgFiles.Rows[0].Cells["FreeSpace"].Value;
        value += 1;
        dgFiles.Rows[0].Cells["FreeSpace"].Value = value;
    }

    private void OnAboutClick(object sender, System.EventArgs e)
    {
        frmAbout about = new frmAbout();
        about.ShowDialog();
    }

    private void OnExitClick(object sender, System.EventArgs e)
    {
        Application.Exit();
    }

    /// <summary>
    /// With no current row, playback is stopped. When the current row's file path differs from the
    /// stored one, the new path is stored and the slider goes back to 0. Reselecting the same file
    /// keeps its position.
    /// </summary>
    private void OnSelectionChanged(object sender, System.EventArgs e)
    {
        if (dgFiles.CurrentRow == null)
        {
            StopPlayback(null, null);
        }
        else
        {
            if (dgFiles.CurrentRow == null)
            {
                return;
            }
            else
            {
                if (dgFiles.CurrentRow.Cells["FilePath"].Value.ToString() != selectedFilePath)
                {
                    selectedFilePath = dgFiles.CurrentRow.Cells["FilePath"].Value.ToString();
                    positionSlider.Value = 0;
                }
            }
        }
    }

    /// <summary>
    /// Splits both paths on the separator and compares segments case-insensitively to find the last
    /// shared one. It adds ".." for each remaining non-empty segment of fromDirectory, then appends
    /// the rest of toPath. For "C:\Music\Rock" and "C:\Music\Out\a.mp3" the shared part ends at
    /// "Music", giving "..\Out\a.mp3". When both paths are rooted on different roots, or the first
    /// segment differs, toPath is returned unchanged.
    /// </summary>
    public static string MakeRelativePath(string fromDirectory, string toPath)
    {
        if (fromDirectory == null)
            throw new ArgumentNullException("fromDirectory");
        if (toPath == null)
            throw new ArgumentNullException("toPath");
        bool isRooted = Path.IsPathRooted(fromDirectory)
            && Path.IsPathRooted(toPath);
        if (isRooted)
        {
            bool isDifferentRoot = string.Compare(Path.GetPathRoot(fromDirectory),
                Path.GetPathRoot(toPath), true) != 0;
            if (isDifferentRoot)
                return toPath;
        }
        List<string> relativePath = new List<string>();
        string[] fromDirectories = fromDirectory.Split(Path.DirectorySeparatorChar);
        string[] toDirectories = toPath.Split(Path.DirectorySeparatorChar);
        int length = Math.Min(fromDirectories.Length, toDirectories.Length);
        int lastCommonRoot = -1;
        // find common root
        for (int x = 0; x < length; x++)
        {
            if (string.Compare(fromDirectories[x], toDirectories[x], true) != 0)
                break;
            lastCommonRoot = x;
        }
        if (lastCommonRoot == -1)
            return toPath;
        // add relative folders in from path
        for (int x = lastCommonRoot + 1; x < fromDirectories.Length; x++)
            if (fromDirectories[x].Length > 0)
                relativePath.Add("..");
        // add to folders to path
        for (int x = lastCommonRoot + 1; x < toDirectories.Length; x++)
            relativePath.Add(toDirectories[x]);
        // create relative path
        string[] relativeParts = new string[relativePath.Count];
        relativePath.CopyTo(relativeParts, 0);
        string newPath = string.Join(Path.DirectorySeparatorChar.ToString(),
            relativeParts);
        return newPath;
    }

    /// <summary>
    /// Only in the Unset state, each tick moves the slider up by one, treated as one second, and
    /// stops at Maximum. The label shows elapsed time against the current row's Duration cell.
    /// </summary>
    private void OnPlaybackTick(object sender, System.EventArgs e)
    {
        if (playbackState == ChannelMode.Unset)
        {
            if (positionSlider.Value + 1 <= positionSlider.Maximum)
            {
                // move seek bar
                positionSlider.Value = positionSlider.Value + 1;
                // update status label
                TimeSpan sec = new TimeSpan(0, 0, positionSlider.Value);
                timeLabel.Text = sec.Hours.ToString("00") + ":" + sec.Minutes.ToString("00") + ":" + sec.Seconds.ToString("00") + " / " + dgFiles.CurrentRow.Cells["Duration"].Value.ToString();
            }
        }
    }

    /// <summary>
    /// The target is clamped to Maximum. In the Mono state the command gets a " tracks=1" prefix,
    /// and the new position sits between two fixed strings from Strings. The slider is moved after
    /// the command is sent.
    /// </summary>
    private void OnSeekForwardClick(object sender, System.EventArgs e)
    {
        // go N seconds forward
        int newValue = positionSlider.Value + 10;
        if (positionSlider.Value + 10 > positionSlider.Maximum)
        {
            newValue = positionSlider.Maximum;
        }
        string tracks = "";
        if (playbackState == ChannelMode.Mono)
        {
            tracks = " tracks=1";
        }
        SendCommand(tracks + Strings.Get(11620) + newValue.ToString() + Strings.Get(11631));
        positionSlider.Value = newValue;
    }

    /// <summary>
    /// Same as seeking forward, but the target is clamped at 0.
    /// </summary>
    private void OnSeekBackClick(object sender, System.EventArgs e)
    {
        // go N seconds backward
        int newValue = positionSlider.Value - 10;
        if (positionSlider.Value - 10 < 0)
        {
            newValue = 0;
        }
        string tracks = "";
        if (playbackState == ChannelMode.Mono)
        {
            tracks = " tracks=1";
        }
        SendCommand(tracks + Strings.Get(11620) + newValue.ToString() + Strings.Get(11631));
        positionSlider.Value = newValue;
    }

    /// <summary>
    /// A seek is sent only while the mouse is held on the slider (isSeeking) and the state is not
    /// Stereo. StopPlayback sets Stereo, so dragging after a stop sends nothing. Reaching Maximum
    /// stops playback whether or not the user is dragging.
    /// </summary>
    private void OnPositionChanged(object sender, System.EventArgs e)
    {
        if (isSeeking && playbackState != ChannelMode.Stereo)
        {
            string tracks = "";
            if (playbackState == ChannelMode.Mono)
            {
                tracks = " tracks=1";
            }
            SendCommand(tracks + Strings.Get(11620) + positionSlider.Value.ToString() + Strings.Get(11631));
        }
        if (positionSlider.Value == positionSlider.Maximum)
        {
            StopPlayback(null, null);
        }
    }

    private void OnPositionScroll(object sender, System.Windows.Forms.ScrollEventArgs e)
    {
    }

    /// <summary>
    /// isSeeking is true only between mouse-down and mouse-up on the slider, which separates user
    /// drags from timer and button moves.
    /// </summary>
    private void OnSliderMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        isSeeking = true;
    }

    private void OnSliderMouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        isSeeking = false;
    }

    /// <summary>
    /// Sends a close command, then resets the slider, button icon and state to Stereo and disables
    /// seeking. It takes null arguments, so other handlers call it directly.
    /// </summary>
    private void StopPlayback(object sender, System.EventArgs e)
    {
        // set preview to null
        SendCommand("open \"\" close");
        positionSlider.Value = 0;
        playButton.Image = ImageResources.PlayIcon;
        playbackState = ChannelMode.Stereo;
        forwardButton.Enabled = false;
        rewindButton.Enabled = false;
    }

    private void OnNoOpClick(object sender, System.EventArgs e)
    {
    }

    private void OnMuteClick(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        SendCommand(Strings.Get(11636));
    }

    /// <summary>
    /// The current combo text is preselected only if that directory exists. An accepted path is
    /// appended even if already listed, then selected. Each row's OutputFile is recomputed through
    /// BuildOutputPath even when the dialog is cancelled.
    /// </summary>
    private void OnChooseOutputDirClick(object sender, System.EventArgs e)
    {
        // show folder browser
        if (System.IO.Directory.Exists(cmbOutputDir.Text))
        {
            folderBrowserDialog.SelectedPath = cmbOutputDir.Text;
        }
        // add to combobox
        if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
        {
            cmbOutputDir.Items.Add(folderBrowserDialog.SelectedPath);
            cmbOutputDir.SelectedIndex = cmbOutputDir.Items.Count - 1;
        }
        // regenerate
        int index = 0;
        while (index < filesTable.Rows.Count)
        {
            filesTable.Rows[index]["OutputFile"] = BuildOutputPath(filesTable.Rows[index]["File"].ToString());
            index += 1;
        }
    }

    private void OnFormShown(object sender, System.EventArgs e)
    {
    }

    private void OnSaveListClick(object sender, System.EventArgs e)
    {
    }

    /// <summary>
    /// Starts in My Music when no folder has been chosen yet. The user picks whether sub-folders
    /// are searched.
    /// </summary>
    private void OnAddFolderClick(object sender, System.EventArgs e)
    {
        if (folderBrowserDialog.SelectedPath == string.Empty)
        {
            folderBrowserDialog.SelectedPath = Environment.GetFolderPath(System.Environment.SpecialFolder.MyMusic);
        }
        if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                string[] files = null;
                if (AppEnvironment.AskYesNo("Also load files in sub-folders ?", "Add files") == DialogResult.Yes)
                {
                    files = Directory.GetFiles(folderBrowserDialog.SelectedPath, "*.*", SearchOption.AllDirectories);
                }
                else
                {
                    files = Directory.GetFiles(folderBrowserDialog.SelectedPath, "*.*", SearchOption.TopDirectoryOnly);
                }
                int index = 0;
                while (index < files.Length)
                {
                    // only supported extensions
                    if (AppEnvironment.SupportedExtensions.IndexOf("[" + Path.GetExtension(files[index]).ToLower()) >= 0)
                    {
                        // analize file
                        AddFileRow(files[index]);
                    }
                    index += 1;
                }
            }
            finally
            {
                this.Cursor = null;
            }
        }
    }

    /// <summary>
    /// A row is removed only if the grid still contains it, so rows already gone from the grid are
    /// skipped.
    /// </summary>
    private void OnRemoveSelectedClick(object sender, System.EventArgs e)
    {
        // remove selected
        DataGridViewSelectedRowCollection selectedRows = dgFiles.SelectedRows;
        int index = 0;
        while (index < selectedRows.Count)
        {
            if (dgFiles.Rows.IndexOf(selectedRows[index]) >= 0)
            {
                dgFiles.Rows.Remove(selectedRows[index]);
            }
            index += 1;
        }
    }

    /// <summary>
    /// Sets every tracked conversion process to Idle priority. Errors, for example from a process
    /// that has exited, are swallowed so the remaining processes are still changed.
    /// </summary>
    private void OnLowerPriorityClick(object sender, System.EventArgs e)
    {
        int index = 0;
        while ((index < lstProcessConvert.Count))
        {
            // lower priority
            try
            {
                lstProcessConvert[index].PriorityClass = ProcessPriorityClass.Idle;
            }
            catch
            {
            }
            index += 1;
        }
    }

    /// <summary>
    /// The flags are cleared first, then the converter is killed, ignoring any failure, and
    /// cancellation is requested on conversionWorker.
    /// </summary>
    private void OnCancelClick(object sender, System.EventArgs e)
    {
        isCancelled = true;
        isRunning = false;
        wasPaused = false;
        stopToolButton.Enabled = false;
        convertToolButton.Image = ImageResources.flash1;
        convertToolButton.Text = Localizer.Translate("Stop");
        try
        {
            converterProcess.Kill();
        }
        catch
        {
        }
        conversionWorker.CancelAsync();
        AppEnvironment.ShowMessage("Stopped");
    }
}
}
