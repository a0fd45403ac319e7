/*
 * Drives the main window through its own controls and handlers, the way a user would, and checks
 * the state each job leaves behind. Every test gets its window from Ui.Start and works on the
 * grid, its menus, the tray icon, drag and drop, the output folder, the encoder process, the clip
 * dialog or the about box. Several tests share what Settings.Default holds. A window that closes
 * writes the priority index, its bounds and the column visibility there, so a test that closes a
 * window affects the next window that starts.
 */
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FreeFLACToMP3Converter4dots;
using FreeFLACToMP3Converter4dots.Properties;
using Xunit;

namespace Tests
{
    /// <summary>
    /// One test for each job that runs here, through the main window as Program.Main creates it.
    /// </summary>
    public class MainWindowTests
    {
        /// <summary>
        /// Puts rows straight into the table behind the grid, with FileName taken from the path
        /// ("/music/a.flac" gives "a.flac") and a fixed Duration of 60. It returns the table so
        /// that tests can check the data as well as the grid.
        /// </summary>
        static DataTable AddFiles(frmMain form, params string[] paths)
        {
            DataTable files = Ui.Field<DataTable>(form, "filesTable");
            foreach (string path in paths)
            {
                DataRow row = files.NewRow();
                row["File"] = path;
                row["FileName"] = System.IO.Path.GetFileName(path);
                row["Duration"] = 60;
                files.Rows.Add(row);
            }
            // Pumps pending messages so the grid, which is bound to this table, shows the new rows
            // before the caller reads dgFiles.Rows.
            Application.DoEvents();
            return files;
        }

        [Fact]
        public void StartShowsAndLoadsTheWindowWhichStaysOpen()
        {
            // The window is started inside the capture, so the error line that Load prints can
            // still be checked after the window has been disposed.
            string output = Ui.Console(() =>
            {
                using (frmMain form = Ui.Start())
                {
                    Assert.Same(form, frmMain.Instance);
                    Assert.True(form.Visible);
                    // Load ran InitializeForm: the grid shows the file list.
                    Assert.Same(Ui.Field<DataTable>(form, "filesTable"), form.dgFiles.DataSource);
                    // Pumping messages after Load shows that nothing queued during start hides or
                    // disposes the window.
                    Application.DoEvents();
                    Assert.True(form.Visible);
                    Assert.False(form.IsDisposed);
                }
            });
            // Load stops where the preset file's hidden column names are needed, with the
            // program's own error message.
            Assert.Contains("ERROR>", output);
        }

        [Fact]
        public void RemovingTheSelectedFilesAndClearingTheList()
        {
            using (frmMain form = Ui.Start())
            {
                DataTable files = AddFiles(form, "/music/a.flac", "/music/b.flac", "/music/c.flac");
                // The grid rows are captured before removal, so the later assertion compares the
                // same row objects, not just how many rows are left.
                DataGridViewRow[] rows = form.dgFiles.Rows.Cast<DataGridViewRow>().ToArray();
                form.dgFiles.ClearSelection();
                // Only the middle row is selected, so removal must keep the rows at index 0 and 2.
                rows[1].Selected = true;

                Ui.Field<ToolStripButton>(form, "toolStripButtonRemove").PerformClick();

                // The selected row alone leaves the list. (Mono's grid drops it from the list
                // alone, where Windows' deletes it from the table under it too.)
                Assert.Equal(new[] { rows[0], rows[2] }, form.dgFiles.Rows.Cast<DataGridViewRow>().ToArray());

                Ui.Field<ToolStripButton>(form, "clearListToolButton").PerformClick();

                // Clearing is checked on the table as well as on the grid, because the removal
                // above left the table untouched on Mono.
                Assert.Equal(0, files.Rows.Count);
                Assert.Equal(0, form.dgFiles.Rows.Count);
            }
        }

        [Fact]
        public void TheHeaderCheckBoxSetsTheCheckCellOfEveryRow()
        {
            using (frmMain form = Ui.Start())
            {
                AddFiles(form, "/music/a.flac", "/music/b.flac");
                form.dgFiles.Refresh();
                // Row index -1 addresses the header cell of column 0, and the click lands at its
                // centre.
                Rectangle header = form.dgFiles.GetCellDisplayRectangle(0, -1, false);
                MouseEventArgs mouse = new MouseEventArgs(MouseButtons.Left, 1, header.Width / 2, header.Height / 2, 0);
                DataGridViewCellMouseEventArgs click = new DataGridViewCellMouseEventArgs(0, -1, mouse.X, mouse.Y, mouse);
                // Mono's grid hands no mouse clicks to its header cells, so the click goes to the
                // cell, as Windows' grid sends it.
                object headerCell = form.dgFiles.Columns[0].HeaderCell;

                Ui.Call(headerCell, "OnMouseClick", click);

                // The first click checks the cell of every row, and the second click on the same
                // header unchecks them all, so the header toggles.
                Assert.All(form.dgFiles.Rows.Cast<DataGridViewRow>(), row => Assert.Equal(true, row.Cells[0].Value));

                Ui.Call(headerCell, "OnMouseClick", click);

                Assert.All(form.dgFiles.Rows.Cast<DataGridViewRow>(), row => Assert.Equal(false, row.Cells[0].Value));
            }
        }

        [Fact]
        public void TheMyDocumentsOutputChoiceShowsItsMessageAndGoesBackToTheSavedChoice()
        {
            using (frmMain form = Ui.Start())
            {
                // The selection is made inside the capture, so the message it triggers is caught
                // as console output.
                string output = Ui.Console(() => form.cmbOutputDir.SelectedIndex = 3);

                Assert.Equal(System.Environment.NewLine, output);
                // The combo goes back to the index stored in Settings.OutputFolder, so choosing
                // index 3 never sticks.
                Assert.Equal(Settings.Default.OutputFolder, form.cmbOutputDir.SelectedIndex);
            }
        }

        /// <summary>
        /// A click on a menu item, which Mono's PerformClick does not report to the menu.
        /// </summary>
        static void Click(ContextMenuStrip menu, int index)
        {
            // Raises ItemClicked on the menu itself with the chosen item, so the menu's handler
            // runs as it would for a real click.
            Ui.Call(menu, "OnItemClicked", new ToolStripItemClickedEventArgs(menu.Items[index]));
        }

        [Fact]
        public void TheColumnMenuShowsAndHidesColumnsButKeepsTheLastVisibleOne()
        {
            using (frmMain form = Ui.Start())
            {
                Ui.NameColumns(form);
                ContextMenuStrip menu = Ui.Field<ContextMenuStrip>(form, "columnMenu");
                // Opening the menu fills it with one item for each grid column, which the next
                // assertion counts.
                Ui.Field<Button>(form, "columnsButton").PerformClick();
                Assert.Equal(form.dgFiles.Columns.Count, menu.Items.Count);

                // Column 2's item starts checked, so clicking it hides column 2.
                Click(menu, 2);
                Assert.False(form.dgFiles.Columns[2].Visible);

                // Each click reopens the menu, as a user does, so the items show the columns' state.
                for (int i = 0; i < form.dgFiles.Columns.Count - 1; i++)
                {
                    Ui.Field<Button>(form, "columnsButton").PerformClick();
                    // Only checked items are clicked, so the already hidden column 2 is not shown
                    // again. The loop stops before the last index, so every column but the last
                    // gets hidden.
                    if (((ToolStripMenuItem)menu.Items[i]).Checked)
                        Click(menu, i);
                }
                int last = form.dgFiles.Columns.Count - 1;
                Assert.Equal(new[] { last }, form.dgFiles.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Index).ToArray());

                Ui.Field<Button>(form, "columnsButton").PerformClick();
                // The last column is the only one still visible, so clicking its item must leave
                // it shown.
                Click(menu, last);
                Assert.True(form.dgFiles.Columns[last].Visible);

                Ui.Field<Button>(form, "columnsButton").PerformClick();
                // Clicking an unchecked item shows its column again.
                Click(menu, 2);
                Assert.True(form.dgFiles.Columns[2].Visible);
                // Closes the menu, so it is not left open when the window is disposed.
                menu.Close();
            }
        }

        [Fact]
        public void APriorityClickChecksThatItemAloneAndClosingSavesItsIndex()
        {
            // There is no using block here, because the test closes the window itself, and closing
            // is what saves the index.
            frmMain form = Ui.Start();
            ToolStripMenuItem priorityMenu = Ui.Field<ToolStripMenuItem>(form, "priorityMenu");

            priorityMenu.DropDownItems[1].PerformClick();
            // A second click moves the check mark, so only item 4 stays checked, as with radio
            // buttons.
            priorityMenu.DropDownItems[4].PerformClick();

            Assert.Equal(new[] { 4 }, Enumerable.Range(0, priorityMenu.DropDownItems.Count)
                .Where(i => ((ToolStripMenuItem)priorityMenu.DropDownItems[i]).Checked).ToArray());
            // Choosing item 4 sets the priority field to EncodeStep.Writing.
            Assert.Equal(EncodeStep.Writing, Ui.Field<EncodeStep>(form, "priority"));

            form.Close();

            Assert.Equal(4, Settings.Default.ThreadPriorityLevelIndex);
        }

        [Fact]
        public void MinimizingToTheTrayAndRestoringWithAClickOnTheIcon()
        {
            using (frmMain form = Ui.Start())
            {
                NotifyIcon trayIcon = Ui.Field<NotifyIcon>(form, "trayIcon");

                // Sending the window to the tray hides the window and shows the tray icon instead.
                Ui.Field<ToolStripMenuItem>(form, "minimizeToTrayMenuItem").PerformClick();

                Assert.False(form.Visible);
                Assert.True(trayIcon.Visible);

                // A left click on the icon reverses this: the window shows and the icon hides.
                Ui.Call(trayIcon, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));

                Assert.True(form.Visible);
                Assert.False(trayIcon.Visible);
            }
        }

        [Fact]
        public void SizePlaceAndColumnsAreSavedOnClosingAndRestoredAtTheNextStart()
        {
            // This window is closed rather than disposed by a using block, so that its close
            // handler saves the bounds and the column visibility.
            frmMain first = Ui.Start();
            Ui.NameColumns(first);
            first.Bounds = new Rectangle(40, 30, 700, 500);
            first.dgFiles.Columns[5].Visible = false;
            first.Close();

            // Reload rereads the stored settings, so the next window starts from what was saved,
            // not from values kept in memory.
            Settings.Default.Reload();
            // Mono centres a CenterScreen window after its Load, where Windows does it before.
            frmMain next = new frmMain { StartPosition = FormStartPosition.Manual };
            Ui.NameColumns(next);
            // The window is built first and then handed to Ui.Start, so StartPosition is already
            // Manual when the window loads.
            using (next = Ui.Start(next))
            {
                Assert.Equal(new Rectangle(40, 30, 700, 500), next.Bounds);
                Assert.False(next.dgFiles.Columns[5].Visible);
                // Column 4 staying visible shows that only the column hidden before closing was
                // restored as hidden.
                Assert.True(next.dgFiles.Columns[4].Visible);
            }
        }

        [Fact]
        public void DraggingFilesOverTheListAcceptsThemAndLeavesDeleteAfterConvertingOff()
        {
            using (frmMain form = Ui.Start())
            {
                // The file drop starts with Effect None, and the text starts with Effect All. The
                // assertions can then tell that the handler set both values.
                DragEventArgs files = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { "/music/a.flac" }),
                    0, 0, 0, DragDropEffects.All, DragDropEffects.None);
                DragEventArgs text = new DragEventArgs(new DataObject(DataFormats.Text, "a"),
                    0, 0, 0, DragDropEffects.All, DragDropEffects.All);

                Ui.Call(form.dgFiles, "OnDragEnter", files);
                Ui.Call(form.dgFiles, "OnDragEnter", text);

                // File-drop data is accepted with All, and anything else is refused with None.
                Assert.Equal(DragDropEffects.All, files.Effect);
                Assert.Equal(DragDropEffects.None, text.Effect);
                Assert.False(Ui.Field<bool>(form, "deleteSourceAfter"));
            }
        }

        [Fact]
        public void OpeningTheOutputFolderWithNoFileInTheListShowsItsMessage()
        {
            using (frmMain form = Ui.Start())
            {
                // The output folder is set to an existing temp folder, so the only thing missing
                // is a file in the list.
                form.cmbOutputDir.Text = System.IO.Path.GetTempPath();

                // The handler is called directly with a null sender.
                string output = Ui.Console(() => Ui.Call(form, "OpenContainingFolder", null, System.EventArgs.Empty));

                Assert.Equal(System.Environment.NewLine, output);
            }
        }

        [Fact]
        public void CancellingAConversionStopsTheEncoderAndLogsNoLaterLine()
        {
            using (frmMain form = Ui.Start())
            {
                Process encoder = new Process();
                encoder.StartInfo.FileName = "/bin/sh";
                // The shell writes "first" to standard error, sleeps three seconds and then writes
                // "second". The test does not start it here; HasExited would throw for a process
                // that was never started, so the handler must start it.
                encoder.StartInfo.Arguments = "-c \"echo first >&2; sleep 3; echo second >&2\"";
                encoder.StartInfo.UseShellExecute = false;
                encoder.StartInfo.RedirectStandardError = true;
                Ui.SetField(form, "converterProcess", encoder);
                // Cancellation is requested before any work runs. CancelAsync throws
                // InvalidOperationException unless the worker supports cancellation.
                Ui.Field<System.ComponentModel.BackgroundWorker>(form, "conversionWorker").CancelAsync();

                // DoWork runs synchronously on the test thread with null arguments.
                Ui.Call(form, "ConvertDoWork", null, null);

                Assert.True(encoder.HasExited);
                // "second" missing from the log shows that the process was stopped before its
                // sleep ended.
                Assert.DoesNotContain("second", Ui.Field<string>(form, "errorLog"));
            }
        }

        [Fact]
        public void TheClipDialogAddsAndDeletesSegmentsUntilNoneIsLeft()
        {
            using (frmMain form = Ui.Start())
            {
                DataRow clip = AddFiles(form, "/music/a.flac").Rows[0];
                using (frmClip dialog = new frmClip(clip))
                {
                    dialog.Show();
                    Button add = Ui.Field<Button>(dialog, "btnAdd");
                    Button delete = Ui.Field<Button>(dialog, "btnDelete");

                    Ui.Call(add, "OnClick", System.EventArgs.Empty);
                    Ui.Call(add, "OnClick", System.EventArgs.Empty);
                    // Each Add click creates one segment control in the flow panel.
                    Assert.Equal(2, dialog.fplSegments.Controls.Count);

                    Ui.Call(delete, "OnClick", System.EventArgs.Empty);
                    Ui.Call(delete, "OnClick", System.EventArgs.Empty);
                    // Each Delete click removes one segment, so two clicks empty the panel.
                    Assert.Empty(dialog.fplSegments.Controls);

                    // With nothing left, a further delete does nothing.
                    Ui.Call(delete, "OnClick", System.EventArgs.Empty);
                    Assert.Empty(dialog.fplSegments.Controls);
                }
            }
        }

        [Fact]
        public void TheAboutBoxOpens()
        {
            using (frmMain form = Ui.Start())
            using (Timer closer = new Timer { Interval = 100 })
            {
                frmAbout shown = null;
                // A Windows Forms timer ticks on the UI thread, so it still fires while the about
                // box runs its own message loop. The tick closes the first frmAbout it finds and
                // remembers it.
                closer.Tick += (s, e) =>
                {
                    shown = Application.OpenForms.OfType<frmAbout>().FirstOrDefault();
                    if (shown != null)
                        shown.Close();
                };
                closer.Start();

                Ui.Field<ToolStripMenuItem>(form, "aboutMenuItem").PerformClick();

                // The box must have been open when some tick came, or shown would still be null.
                Assert.NotNull(shown);
                Assert.Equal(Resources.AppEnvironment.AppTitle, shown.Text);
            }
        }
    }
}
