/*
 * Drives batch conversion from the main form. ToggleConversion serves as start, pause and resume
 * for one toolbar button, and picks its branch from the isRunning and wasPaused flags. A start
 * checks the output folder and the queue, totals the row durations for the progress bar, then
 * builds an encoder command line for each selected row. It passes that line to converterProcess
 * through StartInfo and runs conversionWorker, pumping UI messages until the worker is done, so
 * other UI events, including another ToggleConversion call, can run meanwhile. A finally block
 * reports the collected errors or success. Separate handlers save window and option settings on
 * close, clear the queue, or hide the form to the tray.
 */
namespace FreeFLACToMP3Converter4dots
{
    using FreeFLACToMP3Converter4dots.Properties;
    using MediaSlider;
    using Resources;
    using System;
    using System.Drawing;
    using System.IO;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Windows.Forms;

    public partial class frmMain : CustomForm
    {
        /// <summary>
        /// Quotes a value for the Windows command-line convention, so the caller can wrap the
        /// result in double quotes as a single argument.
        /// </summary>
        private static string EscapeArgument(object value)
        {
            // Convert.ToString turns a null object into an empty string, so null input comes back
            // empty rather than throwing.
            string text = Convert.ToString(value);
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }
            // Doubles any backslashes that sit right before a quote, then escapes the quote
            // itself. For example a"b becomes a\"b, and a\"b becomes a\\\"b.
            string escaped = Regex.Replace(text, @"(\\*)""", @"$1$1\""");
            // Doubles trailing backslashes so the closing quote the caller appends is not escaped.
            // For example C:\dir\ becomes C:\dir\\.
            return Regex.Replace(escaped, @"(\\+)$", "$1$1");
        }

        /// <summary>
        /// Serves as a three-way toggle. While running it pauses, after a pause it resumes, and
        /// otherwise it starts a new batch over the whole filesTable.
        /// </summary>
        private void ToggleConversion(object sender, EventArgs e)
        {
            if (this.isRunning)
            {
                // Pausing only happens while the encoder is still alive. wasPaused stays true so the
                // next click resumes the suspended process instead of starting a new run.
                if (!this.converterProcess.HasExited)
                {
                    // The process is suspended by its id, so converterProcess must still refer to
                    // the running encoder. If the process has already exited, the click changes
                    // nothing.
                    ProcessSuspender.SuspendProcess(this.converterProcess.Id);
                    this.wasPaused = true;
                    this.isRunning = false;
                    // The timer is stopped so progress refreshes do not run while the encoder is
                    // frozen. The button goes back to the Convert look.
                    this.refreshTimer.Enabled = false;
                    this.convertToolButton.Image = ImageResources.flash1;
                    this.convertToolButton.Text = Localizer.Translate(UiStrings.Convert);
                }
            }
            else if (this.wasPaused)
            {
                this.isRunning = true;
                this.wasPaused = true;
                this.refreshTimer.Enabled = true;
                // Resumes the same process that was suspended. The flags and the timer are
                // restored first, and the button turns back into a pause control.
                ProcessSuspender.ResumeProcess(this.converterProcess.Id);
                this.convertToolButton.Image = ImageResources.media_pause;
                this.convertToolButton.Text = Localizer.Translate(UiStrings.Pause_Conversion);
            }
            else
            {
                try
                {
                    // Clears the per-run state: the cancel flag, the error text, the first output
                    // path and the completed seconds.
                    this.isCancelled = false;
                    this.errorLog = "";
                    this.FirstOutputFile = "";
                    this.CompletedSecs = 0;
                    // The format profile comes from the profile combo's SelectedIndex, so a
                    // profile must be selected or the list lookup throws. Every row in this run
                    // uses the same settings.
                    AppEnvironment.FormatSettings = this.formatSettings[this.profileComboBox.SelectedIndex];
                    DirectoryCreator.EnsureDirectory(this.cmbOutputDir.Text.Trim());
                    // The folder is created only when the text is neither the localized "Same as
                    // Input File" entry nor a path under it.
                    if (!(this.cmbOutputDir.Text.Trim().StartsWith(Localizer.Translate(UiStrings.Same_as_Input_File) + @"\") || (this.cmbOutputDir.Text.Trim() == Localizer.Translate(UiStrings.Same_as_Input_File))) && !Directory.Exists(this.cmbOutputDir.Text))
                    {
                        try
                        {
                            Directory.CreateDirectory(this.cmbOutputDir.Text);
                        }
                        catch
                        {
                            this.errorLog = this.errorLog + Localizer.Translate(UiStrings.Error__Could_not_create_Output_Folder__);
                            // Leaving here still runs the finally block. Because isRunning is
                            // false there, this error is shown as a plain message.
                            return;
                        }
                    }
                    // A blank folder, or one starting with a backslash, is rejected. The queue is
                    // then left untouched and the finally block shows the message.
                    if ((this.cmbOutputDir.Text.Trim() == string.Empty) || this.cmbOutputDir.Text.StartsWith(@"\"))
                    {
                        this.errorLog = this.errorLog + Localizer.Translate(UiStrings.Please_specify_a_valid_Output_Folder__);
                    }
                    else
                    {
                        if (this.filesTable.Rows.Count == 0)
                        {
                            this.errorLog = this.errorLog + Localizer.Translate(UiStrings.Please_add_at_least_one_File_to_Convert__);
                        }
                        else
                        {
                            DirectoryCreator.EnsureDirectory(this.cmbOutputDir.Text.Trim());
                            this.TotalSecs = 0;
                            // Progress is reset and the durations are totalled before any encoding
                            // starts. Duration must hold a boxed int, or the cast throws.
                            for (int i = 0; i < this.filesTable.Rows.Count; i++)
                            {
                                this.filesTable.Rows[i]["Progress"] = 0;
                                this.TotalSecs += (int) this.filesTable.Rows[i]["Duration"];
                            }
                            // The bar counts seconds of audio, not files. For example, rows of 120
                            // and 180 seconds give a maximum of 300.
                            this.progressBar.Maximum = this.TotalSecs;
                            this.progressBar.Value = 0;
                            for (int rowIndex = 0; rowIndex < this.filesTable.Rows.Count; rowIndex++)
                            {
                                // Each row gets a freshly reset process before its arguments are
                                // set.
                                this.ResetConverterProcess();
                                // Every row's argument line starts with the "--tt" option and the
                                // quoted FileName value, whether or not the row is selected.
                                this.encoderArguments = "--tt \"" + EscapeArgument(this.filesTable.Rows[rowIndex]["FileName"]) + "\" ";
                                bool skipEncoderOptions = false;
                                // Only rows whose Selected text equals "True" are converted.
                                // Other rows are skipped silently but still count toward
                                // TotalSecs, so the progress bar may not reach its maximum.
                                if (this.filesTable.Rows[rowIndex]["Selected"].ToString() == bool.TrueString)
                                {
                                    // IndexOf returns -1 when the format text has no "--", and
                                    // Substring then throws. The text must contain the separator.
                                    int separatorIndex = this.outputFormatComboBox.Text.IndexOf("--");
                                    string formatName = this.outputFormatComboBox.Text.Substring(0, separatorIndex);
                                    // The text before "--" is matched against resource strings. A
                                    // match appends the format-specific options text from another
                                    // resource entry, and a name with no match adds nothing here.
                                    if (formatName == Strings.Get(3246))
                                    {
                                        this.encoderArguments = this.encoderArguments + Strings.Get(12255);
                                    }
                                    else if (formatName == Strings.Get(3253))
                                    {
                                        this.encoderArguments = this.encoderArguments + Strings.Get(12296);
                                    }
                                    else if (formatName == Strings.Get(3283))
                                    {
                                        // This format adds no options of its own beyond what the
                                        // code below appends.
                                        this.encoderArguments = this.encoderArguments ?? "";
                                    }
                                    else if (formatName == Strings.Get(3276))
                                    {
                                        this.encoderArguments = this.encoderArguments + Strings.Get(12325);
                                    }
                                    else if (formatName == Strings.Get(3290))
                                    {
                                        this.encoderArguments = this.encoderArguments + Strings.Get(12364);
                                    }
                                    else if (formatName == Strings.Get(3262))
                                    {
                                        this.encoderArguments = this.encoderArguments + Strings.Get(12391);
                                    }
                                    else if (formatName == Strings.Get(12482))
                                    {
                                        // This format name appends the same options text as the
                                        // previous branch.
                                        this.encoderArguments = this.encoderArguments + Strings.Get(12391);
                                    }
                                    else if (formatName == Strings.Get(3306))
                                    {
                                        this.encoderArguments = this.encoderArguments + Strings.Get(12489);
                                    }
                                    else if (formatName == Strings.Get(3297))
                                    {
                                        this.encoderArguments = this.encoderArguments + Strings.Get(12516);
                                    }
                                    else if (formatName == Strings.Get(3269))
                                    {
                                        this.encoderArguments = this.encoderArguments + Strings.Get(12551);
                                    }
                                    else if (formatName == Strings.Get(12582))
                                    {
                                        this.encoderArguments = this.encoderArguments + Strings.Get(12589);
                                        // This format keeps only the options it appended itself,
                                        // plus the volume option and the output file added below.
                                        skipEncoderOptions = true;
                                    }
                                    else if (formatName == Strings.Get(12642))
                                    {
                                        this.encoderArguments = this.encoderArguments + Strings.Get(12651);
                                    }
                                    // When skipEncoderOptions is set, the channel, sample rate,
                                    // bitrate, VBR and tag options are all left out. Only the volume
                                    // option and the output file are added.
                                    if (!skipEncoderOptions)
                                    {
                                        // Only the exact text "Stereo" selects -mf. Any other
                                        // channel setting falls through to -mm.
                                        if (AppEnvironment.FormatSettings.AudioChannels == "Stereo")
                                        {
                                            this.encoderArguments = this.encoderArguments + "-mf ";
                                        }
                                        else
                                        {
                                            this.encoderArguments = this.encoderArguments + "-mm ";
                                        }
                                        // The unit is removed from the rate, so "44100Hz" becomes
                                        // "-s 44100", and a bitrate of 192 then gives " -b 192 ".
                                        this.encoderArguments = this.encoderArguments + "-s " + AppEnvironment.FormatSettings.SamplingRate.Replace("Hz", "");
                                        this.encoderArguments = this.encoderArguments + " -b " + AppEnvironment.FormatSettings.BitRate + " ";
                                        if (AppEnvironment.FormatSettings.EncodeMode == "VBR")
                                        {
                                            this.encoderArguments = this.encoderArguments + "-V " + AppEnvironment.FormatSettings.VBRQuality + " ";
                                        }
                                        // Tag options are written only when the profile does not
                                        // keep the source metadata. Each value is escaped and
                                        // quoted.
                                        if (!AppEnvironment.FormatSettings.KeepTheSameMetadata)
                                        {
                                            this.encoderArguments = this.encoderArguments + "--tt \"" + EscapeArgument(AppEnvironment.FormatSettings.Title) + "\" ";
                                            this.encoderArguments = this.encoderArguments + "--tl \"" + EscapeArgument(AppEnvironment.FormatSettings.Timestamp) + "\" ";
                                            this.encoderArguments = this.encoderArguments + "--ta \"" + EscapeArgument(AppEnvironment.FormatSettings.Author) + "\" ";
                                            this.encoderArguments = this.encoderArguments + "--tb \"" + EscapeArgument(AppEnvironment.FormatSettings.Copyright) + "\" ";
                                            this.encoderArguments = this.encoderArguments + "--tc \"" + EscapeArgument(AppEnvironment.FormatSettings.Comment) + "\" ";
                                            this.encoderArguments = this.encoderArguments + "--tn \"" + EscapeArgument(AppEnvironment.FormatSettings.Album) + "\" ";
                                            this.encoderArguments = this.encoderArguments + "--tr \"" + EscapeArgument(AppEnvironment.FormatSettings.Track) + "\" ";
                                            this.encoderArguments = this.encoderArguments + "--ty \"" + EscapeArgument(AppEnvironment.FormatSettings.Date) + "\" ";
                                            this.encoderArguments = this.encoderArguments + "--tp \"" + EscapeArgument(AppEnvironment.FormatSettings.Artist) + "\" ";
                                            this.encoderArguments = this.encoderArguments + "--tg \"" + EscapeArgument(AppEnvironment.FormatSettings.Genre) + "\" ";
                                            // The ID3v2 flag picks between "--ID3v2 " and "--ID3v1
                                            // ".
                                            this.encoderArguments = this.encoderArguments + "--ID3" + (AppEnvironment.FormatSettings.ID3v2 ? "v2 " : "v1 ");
                                        }
                                    }
                                    // The percent sign is removed and the rest must parse as an
                                    // integer, or int.Parse throws.
                                    int volume = int.Parse(AppEnvironment.FormatSettings.VolumeControl.Replace("%", ""));
                                    // Maps a percentage onto a 0–256 scale with decimal math, then
                                    // truncates. So 100% gives 256, 50% gives 128, and 33% gives
                                    // 84 (84.48 truncated).
                                    volume = (int) (volume * 256 / 100m);
                                    this.encoderArguments = this.encoderArguments + "-v " + volume.ToString();
                                    // Kept before OutputFile is read below.
                                    this.RefreshOutputPaths();
                                    // The output path is appended as the last argument, wrapped in
                                    // quotes.
                                    this.encoderArguments = this.encoderArguments + " \"" + this.filesTable.Rows[rowIndex]["OutputFile"].ToString() + "\" ";
                                    // Only the first selected row to reach this point sets
                                    // FirstOutputFile, because it is cleared at the start of each
                                    // run.
                                    if (this.FirstOutputFile == string.Empty)
                                    {
                                        this.FirstOutputFile = this.filesTable.Rows[rowIndex]["OutputFile"].ToString();
                                    }
                                    if (!Directory.Exists(Path.GetDirectoryName(this.filesTable.Rows[rowIndex]["OutputFile"].ToString())))
                                    {
                                        try
                                        {
                                            Directory.CreateDirectory(Path.GetDirectoryName(this.filesTable.Rows[rowIndex]["OutputFile"].ToString()));
                                        }
                                        catch
                                        {
                                            // The folder path is added to the error text and the
                                            // row is skipped with continue. The remaining rows
                                            // still convert.
                                            this.errorLog = this.errorLog + Localizer.Translate(UiStrings.Error__Could_not_create_Output_Folder__) + @"\" + Path.GetDirectoryName(this.filesTable.Rows[rowIndex]["OutputFile"].ToString());
                                            continue;
                                        }
                                    }
                                    // All state the worker and timer read (isRunning, Arguments,
                                    // currentFileIndex) is set before RunWorkerAsync starts.
                                    this.isRunning = true;
                                    this.stopToolButton.Visible = true;
                                    this.converterProcess.StartInfo.Arguments = this.encoderArguments;
                                    this.currentFileIndex = rowIndex;
                                    this.refreshTimer.Enabled = true;
                                    this.elapsedLabel.Visible = true;
                                    this.statusMessageLabel.Visible = true;
                                    this.conversionWorker.RunWorkerAsync();
                                    this.convertToolButton.Image = ImageResources.media_pause;
                                    this.stopToolButton.Enabled = true;
                                    this.convertToolButton.Text = Localizer.Translate(UiStrings.Pause_Conversion);
                                    // Busy-waits while pumping messages so the form stays
                                    // responsive and a pause click can be handled during the
                                    // conversion. Rows are converted strictly one after another.
                                    while (this.conversionWorker.IsBusy)
                                    {
                                        Application.DoEvents();
                                    }
                                    // isCancelled is not set anywhere in this method after it is
                                    // cleared at the start, so a true value here comes from
                                    // elsewhere and ends the whole queue. The finally block then
                                    // skips the end-of-run message and the when-finished action.
                                    if (this.isCancelled)
                                    {
                                        return;
                                    }
                                }
                            }
                        }
                    }
                }
                finally
                {
                    // Runs on every exit path, including the early returns and the cancel return.
                    this.refreshTimer.Enabled = false;
                    // The completed counter is reset here, so each new run starts from zero.
                    this.completedCount = 0;
                    // isRunning is false only when no file was started, so the collected errors
                    // are shown as a plain message. Otherwise the end-of-run summary applies.
                    if (!this.isRunning && (this.errorLog != string.Empty))
                    {
                        // Validation and folder errors shown this way skip the completion dialogs
                        // and the when-finished action.
                        AppEnvironment.ShowMessage(this.errorLog);
                    }
                    else
                    {
                        // This branch also runs when nothing was started and there were no errors,
                        // for example when no row is selected. In that case it reports success.
                        this.isRunning = false;
                        this.stopToolButton.Visible = false;
                        // When the box is unchecked, or the when-finished choice is index 7 or 8,
                        // the finish or error dialog is shown.
                        if (!this.whenFinishedCheckBox.Checked || (this.whenFinishedComboBox.SelectedIndex == 7) || (this.whenFinishedComboBox.SelectedIndex == 8))
                        {
                            if (!this.isCancelled)
                            {
                                if (this.errorLog != string.Empty)
                                {
                                    // Any errors gathered while rows were processed, such as
                                    // folders that could not be created, are listed in a modal
                                    // error form.
                                    frmError errorForm = new frmError(Localizer.Translate(UiStrings.Operation_completed_with_Errors__), this.errorLog);
                                    errorForm.ShowDialog();
                                }
                                else
                                {
                                    AppEnvironment.ShowMessage(UiStrings.Operation_completed_successfully__);
                                }
                            }
                        }
                        if (this.whenFinishedCheckBox.Checked && !this.isCancelled)
                        {
                            // The when-finished action runs whether or not the dialog above was
                            // shown, as long as the box is checked and the run was not cancelled.
                            this.PerformWhenFinished();
                        }
                    }
                    // The button is put back in its Convert state for the next run.
                    this.convertToolButton.Image = ImageResources.flash1;
                    this.stopToolButton.Enabled = false;
                    this.convertToolButton.Text = Localizer.Translate(UiStrings.Convert);
                }
            }
        }

        /// <summary>
        /// Removes every queued row. Nothing here checks whether a conversion is running.
        /// </summary>
        private void ClearQueue(object sender, EventArgs e)
        {
            this.filesTable.Rows.Clear();
        }

        /// <summary>
        /// An empty handler that does nothing when raised.
        /// </summary>
        private void NoOpHandler(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves the window, output folder, when-finished and priority choices so they persist
        /// across runs.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Bounds are stored only for a normal or minimized window, so a maximized close keeps
            // the last unmaximized size.
            if (base.WindowState != FormWindowState.Maximized)
            {
                Settings.Default.Width = base.Width;
                Settings.Default.Height = base.Height;
                Settings.Default.Top = base.Top;
                Settings.Default.Left = base.Left;
            }
            Settings.Default.Maximized = base.WindowState == FormWindowState.Maximized;
            // Stores the folder as a combo index, not as path text.
            Settings.Default.OutputFolder = this.cmbOutputDir.SelectedIndex;
            if (!this.whenFinishedCheckBox.Checked)
            {
                // -1 records that the when-finished option was off.
                Settings.Default.WhenFinished = -1;
            }
            else
            {
                Settings.Default.WhenFinished = this.whenFinishedComboBox.SelectedIndex;
            }
            // Defaults to index 3 when no priority item is checked. Every drop-down item must be a
            // ToolStripMenuItem, or the cast throws.
            int priorityIndex = 3;
            for (int i = 0; i < this.priorityMenu.DropDownItems.Count; i++)
            {
                ToolStripMenuItem item = (ToolStripMenuItem) this.priorityMenu.DropDownItems[i];
                if (item.Checked)
                {
                    priorityIndex = i;
                    break;
                }
            }
            Settings.Default.ThreadPriorityLevelIndex = priorityIndex;
            // Settings are saved before SaveGridColumns runs.
            Settings.Default.Save();
            this.SaveGridColumns();
        }

        /// <summary>
        /// Shows the tray icon, hides the form and sets the tray tooltip to the app title.
        /// </summary>
        private void MinimizeToTray(object sender, EventArgs e)
        {
            this.trayIcon.Visible = true;
            base.Visible = false;
            this.trayIcon.Text = AppEnvironment.AppTitle;
        }
    }
}
