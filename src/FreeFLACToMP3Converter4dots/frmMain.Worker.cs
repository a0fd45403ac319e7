/*
 * Runs an external encoder on a background worker and reads its standard error. Time stamps in
 * that output become a percentage for the current file and a running total of converted seconds,
 * which are shown in the file grid and progress bar. The chosen process priority is kept in the
 * priority field. It is applied when the encoder starts and again whenever the priority menu
 * changes while the encoder is still running. The other handlers serve the grid's context menu,
 * the elapsed-time timer, playback of a finished file, opening folders through the shell, help and
 * update links, and the format profile editor.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using Resources;

namespace FreeFLACToMP3Converter4dots
{
    public partial class frmMain : CustomForm
    {
        /// <summary>
        /// Worker body. converterProcess must already hold its start info with standard error
        /// redirected, since it is started here and its StandardError stream is read directly.
        /// </summary>
        void ConvertDoWork(object sender, DoWorkEventArgs e)
        {
            converterProcess.Start();
            // The short pause gives the process time to start before its priority is set. The
            // HasExited checks skip the change for a process that has already finished, because
            // setting PriorityClass then throws.
            System.Threading.Thread.Sleep(300);
            // This mapping from the stored priority to a process class is the same as in
            // OnPriorityMenuClick, so the two must be changed together.
            if (priority == EncodeStep.Idle)
            {
                if (!(converterProcess == null || converterProcess.HasExited))
                    converterProcess.PriorityClass = ProcessPriorityClass.RealTime;
            }
            else if (priority == EncodeStep.Reading)
            {
                if (!(converterProcess == null || converterProcess.HasExited))
                    converterProcess.PriorityClass = ProcessPriorityClass.High;
            }
            else if (priority == EncodeStep.Tagging)
            {
                if (!(converterProcess == null || converterProcess.HasExited))
                    converterProcess.PriorityClass = ProcessPriorityClass.Normal;
            }
            else if (priority == EncodeStep.Converting)
            {
                if (!(converterProcess == null || converterProcess.HasExited))
                    converterProcess.PriorityClass = ProcessPriorityClass.AboveNormal;
            }
            else if (priority == EncodeStep.Writing)
            {
                if (!(converterProcess == null || converterProcess.HasExited))
                    converterProcess.PriorityClass = ProcessPriorityClass.BelowNormal;
            }
            else if (priority == EncodeStep.Done)
            {
                if (!(converterProcess == null || converterProcess.HasExited))
                    converterProcess.PriorityClass = ProcessPriorityClass.Idle;
            }

            string line;
            // The inner loop reads standard error until it ends or the run is cancelled. Then the
            // encoder is waited for, so the outer loop ends once it has exited.
            do
            {
                // CompletedSecs is captured once per file because each progress line carries an
                // absolute position within the file. The total is therefore rebuilt from this base
                // each time rather than accumulated.
                int startSecs = CompletedSecs;
                bool progressFound = false;
                string lastLine = "";
                // Lines that contain neither marker but start with the third marker string,
                // compared after lowering case, and lack the fourth are appended to errorLog as
                // error text.
                while ((line = converterProcess.StandardError.ReadLine()) != null)
                {
                    lastLine = line;
                    System.Windows.Forms.Application.DoEvents();
                    // On cancellation the encoder is stopped and reading ends.
                    if (conversionWorker.CancellationPending)
                    {
                        try { converterProcess.Kill(); } catch { }
                        break;
                    }
                    if (line.Contains(Strings.Get(13705)))
                    {
                        progressFound = true;
                        try
                        {
                            string offSetString;
                            int indexOfDur, indexOfStartTag, offSet;
                            // The time text runs from just past the last occurrence of the marker
                            // up to and including the next occurrence of the second marker. If
                            // either marker is missing, the Substring or Parse calls throw and the
                            // empty catch skips the line.
                            indexOfStartTag = line.LastIndexOf(Strings.Get(13705)) + Strings.Get(13705).Length;
                            indexOfDur = line.IndexOf(Strings.Get(2968), indexOfStartTag);
                            offSetString = line.Substring(indexOfStartTag, indexOfDur - indexOfStartTag + 1);
                            // Fixed positions are read: characters 0-1 as hours, 3-4 as minutes
                            // and 6-7 as seconds. For example, "01:02:03" gives 1 h 2 min 3 s,
                            // which is 3723 seconds.
                            TimeSpan progress = new TimeSpan(int.Parse(offSetString.Substring(0, 2)), //hours
                                int.Parse(offSetString.Substring(3, 2)),//mins
                                 int.Parse(offSetString.Substring(6, 2))// secs
                                );
                            offSet = (int)progress.TotalSeconds;
                            // Percent is the offset times 100 divided by the file's length in
                            // seconds, taken from its table row and truncated by the int cast. An
                            // offset of 3723 in a 7446-second file gives 50. A zero length throws,
                            // and the catch ignores the line.
                            int percent = (int)(((decimal)offSet * 100) / (int)filesTable.Rows[currentFileIndex][Strings.Get(4610)]);
                            CompletedSecs = startSecs + offSet;
                            // BackgroundWorker raises ProgressChanged on the UI thread, so
                            // OnProgressChanged can touch controls with these values.
                            conversionWorker.ReportProgress(percent, CompletedSecs);
                        }
                        catch
                        {
                        }
                    }
                    else if (line.ToLower().StartsWith(Strings.Get(13716)) && !line.Contains(Strings.Get(13727)))
                        errorLog += line + Strings.Get(6432);
                }
                // When no progress line appeared at all, the last line of output is logged as the
                // cause. That line is empty if the encoder wrote nothing.
                if (!progressFound)
                    errorLog = errorLog + lastLine + Strings.Get(6432);
                // Reading ends only when the stream closes or on cancellation. After this wait
                // HasExited is true, so the outer loop normally runs once.
                converterProcess.WaitForExit();
            } while (!converterProcess.HasExited);
        }

        void OnProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Grid rows may be in a different order from filesTable, so the row for the current
            // file is found by comparing each row's bound DataRow, not by index.
            for (int ci = 0; ci < dgFiles.Rows.Count; ci++)
            {
                System.Data.DataRowView rowView = (System.Data.DataRowView)dgFiles.Rows[ci].DataBoundItem;
                if (rowView.Row == filesTable.Rows[currentFileIndex])
                    dgFiles.Rows[ci].Cells[Strings.Get(11444)].Value = e.ProgressPercentage;
            }
            // Zero and values above Maximum are skipped, because setting Value outside the bar's
            // range throws.
            if (CompletedSecs > 0 && CompletedSecs <= progressBar.Maximum)
                progressBar.Value = CompletedSecs;
        }

        void OnWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        void OnElapsedTick(object sender, System.EventArgs e)
        {
            // Each timer tick counts as one second. For example, a count of 3725 shows 1, 2 and 5
            // in the shared number format, joined by the shared separator. Days are not shown, so
            // hours wrap after 24.
            completedCount++;
            TimeSpan elapsed = new TimeSpan(0, 0, completedCount);
            elapsedLabel.Text = elapsed.Hours.ToString(Strings.Get(3826)) + Strings.Get(3848) + elapsed.Minutes.ToString(Strings.Get(3826)) + Strings.Get(3848) + elapsed.Seconds.ToString(Strings.Get(3826));
        }

        void OpenHomepage(object sender, System.EventArgs e)
        {
            System.Diagnostics.Process.Start(Strings.Get(13808));
        }

        void OnGridContextMenuOpening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The mouse position is used rather than the menu's location. The row under the cursor
            // becomes current, so the menu items act on it. Opening over empty space is cancelled.
            System.Drawing.Point clientPoint = dgFiles.PointToClient(new System.Drawing.Point(System.Windows.Forms.Control.MousePosition.X, System.Windows.Forms.Control.MousePosition.Y));
            System.Windows.Forms.DataGridView.HitTestInfo hittest = dgFiles.HitTest(clientPoint.X, clientPoint.Y);
            if (hittest.RowIndex >= 0)
            {
                dgFiles.CurrentCell = dgFiles.Rows[hittest.RowIndex].Cells[hittest.ColumnIndex];
                dgFiles.Rows[hittest.RowIndex].Selected = true;
            }
            else
            {
                e.Cancel = true;
            }
        }

        void StartSelectedFile(object sender, System.EventArgs e)
        {
            // Playback is allowed only when the row's progress cell equals one fixed status
            // string, which is the same check used by ShowSelectedInExplorer.
            if (dgFiles.CurrentRow == null)
                return;
            if (dgFiles.CurrentRow.Cells[Strings.Get(11444)].Value.ToString() != Strings.Get(13881))
            {
                AppEnvironment.ShowMessage(Strings.Get(13888));
                return;
            }
            // Current playback is stopped before the new path is set and encoding of it starts.
            StopPlayback(null, null);
            string path = dgFiles.CurrentRow.Cells[Strings.Get(13967)].Value.ToString();
            // The path is wrapped on both sides in the same string before it is stored.
            currentFilePath = Strings.Get(4790) + path + Strings.Get(4790);
            StartEncodingCurrentFile();
            positionSlider.Value = 0;
            // The slider's range is the row's duration column, cast directly to int, so that cell
            // must hold a boxed int.
            positionSlider.Maximum = (int)dgFiles.CurrentRow.Cells[Strings.Get(13629)].Value;
            playbackState = ChannelMode.Unset;
            stopButton.Enabled = true;
            forwardButton.Enabled = true;
            rewindButton.Enabled = true;
            playButton.Image = ImageResources.pause;
        }

        void OnRestartClicked(object sender, System.EventArgs e)
        {
            // Restarting is a stop followed by the play/pause toggle, which begins from the start
            // position set by the stop.
            if (dgFiles.CurrentRow == null) return;
            StopPlayback(null, null);
            PlayPauseClicked(null, null);
        }

        void OpenSelectedFolder(object sender, System.EventArgs e)
        {
            if (dgFiles.CurrentRow == null)
                return;
            // This handler uses the column read from Strings.Get(11467) and needs no status check.
            // ShowSelectedInExplorer formats the path column instead and first requires the
            // finished status.
            string arg = string.Format(Strings.Get(9929), dgFiles.CurrentRow.Cells[Strings.Get(11467)].Value.ToString());
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.FileName = Strings.Get(9966);
            startInfo.UseShellExecute = true;
            startInfo.Arguments = arg;
            Process.Start(startInfo);
        }

        void ShowSelectedInExplorer(object sender, System.EventArgs e)
        {
            if (dgFiles.CurrentRow == null)
                return;
            if (dgFiles.CurrentRow.Cells[Strings.Get(11444)].Value.ToString() != Strings.Get(13881))
            {
                AppEnvironment.ShowMessage(Strings.Get(13888));
                return;
            }
            string arg = string.Format(Strings.Get(9929), dgFiles.CurrentRow.Cells[Strings.Get(13967)].Value.ToString());
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.FileName = Strings.Get(9966);
            startInfo.UseShellExecute = true;
            startInfo.Arguments = arg;
            Process.Start(startInfo);
        }

        void OnPriorityMenuClick(object sender, System.EventArgs e)
        {
            ToolStripMenuItem clicked = (ToolStripMenuItem)sender;
            // Clicking the item that is already checked changes nothing. Otherwise every item is
            // unchecked and only the clicked one is checked, so the menu behaves as a single
            // choice.
            if (clicked.Checked)
                return;
            for (int i = 0; i < priorityMenu.DropDownItems.Count; i++)
            {
                ToolStripMenuItem item = priorityMenu.DropDownItems[i] as ToolStripMenuItem;
                item.Checked = false;
            }
            clicked.Checked = true;
            // The stored value is used by ConvertDoWork for later encodes, and the running
            // encoder, if any, is updated at once.
            if (sender == realTimeMenuItem)
            {
                priority = EncodeStep.Idle;
                if (!(converterProcess == null || converterProcess.HasExited))
                    converterProcess.PriorityClass = ProcessPriorityClass.RealTime;
            }
            else if (sender == highMenuItem)
            {
                priority = EncodeStep.Reading;
                if (!(converterProcess == null || converterProcess.HasExited))
                    converterProcess.PriorityClass = ProcessPriorityClass.High;
            }
            else if (sender == normalMenuItem)
            {
                priority = EncodeStep.Tagging;
                if (!(converterProcess == null || converterProcess.HasExited))
                    converterProcess.PriorityClass = ProcessPriorityClass.Normal;
            }
            else if (sender == aboveNormalMenuItem)
            {
                priority = EncodeStep.Converting;
                if (!(converterProcess == null || converterProcess.HasExited))
                    converterProcess.PriorityClass = ProcessPriorityClass.AboveNormal;
            }
            else if (sender == belowNormalMenuItem)
            {
                priority = EncodeStep.Writing;
                if (!(converterProcess == null || converterProcess.HasExited))
                    converterProcess.PriorityClass = ProcessPriorityClass.BelowNormal;
            }
            else if (sender == idleMenuItem)
            {
                priority = EncodeStep.Done;
                if (!(converterProcess == null || converterProcess.HasExited))
                    converterProcess.PriorityClass = ProcessPriorityClass.Idle;
            }
        }

        void OpenHelpPage(object sender, System.EventArgs e)
        {
            Process.Start(AppEnvironment.HomePageUrl);
        }

        void OnCheckUpdateClick(object sender, System.EventArgs e)
        {
            AppEnvironment.CheckForUpdates();
        }

        void SuppressKeyPress(object sender, KeyEventArgs e)
        {
            // Swallows every key press in the format list, so its text cannot be typed over.
            e.SuppressKeyPress = true;
        }

        void OnEscapeKeyDown(object sender, KeyEventArgs e)
        {
            // Escape cancels only when the stop button is visible and enabled, which matches
            // what a click would do.
            if (e.KeyCode == Keys.Escape && stopToolButton.Visible && stopToolButton.Enabled)
                OnCancelClick(null, null);
        }

        void OnProfileSelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The combo box's index selects the matching settings object, so the box and
            // formatSettings must list profiles in the same order.
            propertyGrid.SelectedObject = formatSettings[profileComboBox.SelectedIndex];
        }
    }
}
