/*
 * Runs two external players as child processes and keeps a table of per-file data for the grid.
 * The constructor sets up the ffmpeg preview process once, builds its base arguments from resource
 * strings and defines every column of filesTable. StartEncodingCurrentFile kills that process and
 * starts it again on currentFilePath, and SendCommand then writes text commands to its standard
 * input. RestartOnFailure uses SendCommand's false result to trigger a restart, and OnFormClosed
 * kills both processes. ResetConverterProcess replaces the ffplay process object, and
 * BuildNestedView binds the grid through a DataSet that links filesTable to a small child table.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using System.Drawing;
using System.Data;
using System.IO;
using System.Collections.Generic;
using Microsoft.Win32;
using Resources;



namespace FreeFLACToMP3Converter4dots
{
    public partial class frmMain : CustomForm
    {
        private ToolStrip mainToolStrip;
        private ToolStripButton toolStripButtonAdd;
        private ToolStripButton toolStripButtonRemove;
        private ToolStripButton clearListToolButton;
        private ToolStripButton convertToolButton;
        private ToolStripButton stopToolButton;
        private ToolStripSeparator toolStripSeparator;
        private OpenFileDialog openFileDialog;
        private MenuStrip menuStrip;
        private ToolStripMenuItem fileMenuItem;
        private ToolStripMenuItem exitMenuItem;
        private ToolStripMenuItem helpMenu;
        private ToolStripMenuItem infoMenu;
        private ToolStripMenuItem helpPageMenuItem;
        private ToolStripMenuItem aboutMenuItem;
        private CheckBox whenFinishedCheckBox;
        private Label statusLabel;
        private Button browseButton;
        private ToolStripButton addFolderToolButton;
        private MediaSlider.MediaSlider volumeSlider;
        private GlowButton.GlowButton muteButton;
        private GlowButton.GlowButton stopButton;
        private GlowButton.GlowButton playButton;
        private GlowButton.GlowButton forwardButton;
        private GlowButton.GlowButton rewindButton;
        private MediaSlider.MediaSlider positionSlider;
        private Label timeLabel;
        private Panel mediaPanel;
        private System.Windows.Forms.Timer progressTimer;
        private FolderBrowserDialog folderBrowserDialog;
        private ToolStripMenuItem minimizeToTrayMenuItem;
        private NotifyIcon trayIcon;
        private ToolStripMenuItem websiteMenuItem;
        private ComboBox whenFinishedComboBox;
        private ContextMenuStrip columnMenu;
        private Button openFolderButton;
        private Label cpuLabel;
        private System.Windows.Forms.Timer updateTimer;
        private PerformanceCounter cpuCounter;
        private Button columnsButton;
        private ToolTip toolTip;
        public DataGridView dgFiles;
        private Label dropHintLabel;
        private DataGridViewCheckBoxColumn selectColumn;
        private DataGridViewTextBoxColumn nameColumn;
        private DataGridViewTextBoxColumn pathColumn;
        private DataGridViewTextBoxColumn sizeColumn;
        private DataGridViewTextBoxColumn durationColumn;
        private DataGridViewProgressColumn progressColumn;
        private DataGridViewTextBoxColumn statusColumn;
        private DataGridViewTextBoxColumn bitrateColumn;
        private DataGridViewTextBoxColumn channelsColumn;
        private DataGridViewTextBoxColumn sampleRateColumn;
        private DataGridViewTextBoxColumn outputColumn;
        private DataGridViewTextBoxColumn tagColumn;
        private DataGridViewTextBoxColumn artistColumn;
        private DataGridViewTextBoxColumn titleColumn;
        private BitrateComboBox outputFormatComboBox;
        private Label outputDirLabel;
        private ComboBox profileComboBox;
        private AudioConverter profileGroupBox;
        private Button editProfileButton;
        private BackgroundWorker conversionWorker;
        private DataGridViewCheckBoxColumn enabledColumn;
        private DataGridViewTextBoxColumn fileNameColumn;
        private DataGridViewTextBoxColumn filePathColumn;
        private DataGridViewProgressColumn conversionProgressColumn;
        private DataGridViewTextBoxColumn elapsedColumn;
        private DataGridViewTextBoxColumn remainingColumn;
        private DataGridViewTextBoxColumn speedColumn;
        private DataGridViewTextBoxColumn errorColumn;
        private DataGridViewTextBoxColumn formatColumn;
        private DataGridViewTextBoxColumn qualityColumn;
        private DataGridViewTextBoxColumn modeColumn;
        private DataGridViewTextBoxColumn lengthColumn;
        private DataGridViewTextBoxColumn codecColumn;
        private DataGridViewTextBoxColumn bitDepthColumn;
        private DataGridViewTextBoxColumn fileSizeColumn;
        private System.Windows.Forms.Timer refreshTimer;
        private ToolStripMenuItem socialMenuItem;
        private ToolStripMenuItem checkUpdateMenuItem;
        private ContextMenuStrip listContextMenu;
        private ToolStripMenuItem openSelectedFolderMenuItem;
        private ToolStripMenuItem restartPreviewMenuItem;
        private ToolStripMenuItem startSelectedFileMenuItem;
        private ToolStripMenuItem showInExplorerMenuItem;
        private ToolStripMenuItem priorityMenu;
        private ToolStripMenuItem realTimeMenuItem;
        private ToolStripMenuItem highMenuItem;
        private ToolStripMenuItem aboveNormalMenuItem;
        private ToolStripMenuItem normalMenuItem;
        private ToolStripMenuItem belowNormalMenuItem;
        private ToolStripMenuItem idleMenuItem;
        public ComboBox cmbOutputDir;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel statusMessageLabel;
        private ToolStripStatusLabel elapsedLabel;
        private ToolStripProgressBar progressBar;
        private PropertyGrid propertyGrid;
        private Button newProfileButton;
        private Button saveProfileButton;
        private ToolStripMenuItem sortMenuItem;
        private ToolStripMenuItem languageMenu;


        /// <summary>
        /// Holds one row per listed file, with the columns added in the constructor, despite the
        /// table's name.
        /// </summary>
        DataTable filesTable = new DataTable("FormatSettings");

        /// <summary>
        /// The table name comes from the resource strings, like the other texts this form builds.
        /// </summary>
        public DataTable dtprofile = new DataTable(Strings.GetString(10147));

        List<FormatSetting> formatSettings = new List<FormatSetting>();

        List<string> profileNames = new List<string>();

        int currentFileIndex = -1;



        bool isCancelled = false;

        bool isRunning = false;

        bool wasPaused = false;

        public int CompletedSecs = 0;

        public int TotalSecs = 0;

        public string FirstOutputFile = "";

        private string errorLog = "";

        public List<Process> lstProcessConvert = new List<Process>();

        ChannelMode playbackState = ChannelMode.Stereo;

        EncodeStep priority = EncodeStep.Tagging;

        /// <summary>
        /// Created once in the constructor and restarted in place, so every command in SendCommand
        /// goes to whichever run is current.
        /// </summary>
        Process mainProcess = null;

        /// <summary>
        /// Built in the constructor from three resource strings and placed in front of every
        /// preview command line.
        /// </summary>
        string ffmpegBaseArgs = "";

        string encoderArguments = "";

        string currentFilePath = null;

        /// <summary>
        /// Stays null until ResetConverterProcess runs, so code that touches it first must cope
        /// with null.
        /// </summary>
        Process converterProcess = null;

        bool isBusy = false;

        List<string> pendingFiles = new List<string>();

        string selectedFilePath = "";

        bool isSeeking = false;

        bool deleteSourceAfter = false;

        bool isStopping = false;

        int completedCount = 0;

        private IContainer components = null;



        /// <summary>
        /// Builds the preview's ffmpeg process once; the same Process object is reused for every
        /// restart, with only its Arguments changed. Standard input is redirected so that
        /// SendCommand can drive it with text commands.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();

            Instance = this;

            mainProcess = new Process();

            mainProcess.StartInfo.FileName = "FFmpeg\\ffmpeg.exe";
            mainProcess.StartInfo.CreateNoWindow = true;
            mainProcess.StartInfo.UseShellExecute = false;
            mainProcess.StartInfo.RedirectStandardInput = true;

            ffmpegBaseArgs = Strings.GetString(17893);

            ffmpegBaseArgs += Strings.GetString(17962);

            ffmpegBaseArgs += Strings.GetString(18025);

            // Reading Handle makes Windows Forms create the window handle now, before the form is
            // shown; the value itself is not used.
            IntPtr handle = this.Handle;

            DataColumn Col;
            // Col is reassigned on every line and never read. Each Add appends at the end, so
            // column positions follow this order.
            Col = filesTable.Columns.Add("FileIndex");
            Col = filesTable.Columns.Add("File");
            Col = filesTable.Columns.Add("Selected");
            Col = filesTable.Columns.Add("Format");
            Col = filesTable.Columns.Add("ConvertState");
            Col = filesTable.Columns.Add("Position");
            // Duration, ProcessID, Bitrate, NumChannels and the volume columns are typed. The
            // others are untyped and default to string.
            Col = filesTable.Columns.Add("Duration", typeof(Int32));
            Col = filesTable.Columns.Add("DurationStr");
            Col = filesTable.Columns.Add("ProcessID", typeof(Int32));
            // Unlike the other columns, this one takes its name from a resource string, so code
            // must look it up by the same resource id and not by a literal.
            Col = filesTable.Columns.Add(Strings.GetString(18121), typeof(Int32));
            Col = filesTable.Columns.Add("OutputFile");
            Col = filesTable.Columns.Add("LogMessages");
            // Stores Image objects, so the grid can show a picture in this column.
            Col = filesTable.Columns.Add("Icon", typeof(System.Drawing.Image));
            Col = filesTable.Columns.Add("AddedBy");
            Col = filesTable.Columns.Add("RemoveSource", typeof(bool));
            Col = filesTable.Columns.Add("Bitrate", typeof(Int32));
            Col = filesTable.Columns.Add("Channels");
            Col = filesTable.Columns.Add("Frequency");
            Col = filesTable.Columns.Add("VolumeLevel", typeof(Decimal));
            Col = filesTable.Columns.Add("VolumeMagnitude", typeof(Decimal));
            Col = filesTable.Columns.Add("Cover");
            Col = filesTable.Columns.Add("FileName");
            Col = filesTable.Columns.Add("NumTags");
            // The column name is spelled as shown, and any lookup must use that same spelling.
            Col = filesTable.Columns.Add("Fize");
            Col = filesTable.Columns.Add("LastWriteDate");
            Col = filesTable.Columns.Add("ExitCode");
            Col = filesTable.Columns.Add("CreationTime");
            Col = filesTable.Columns.Add("NumChannels", typeof(Int32));
            Col = filesTable.Columns.Add("Metadata");
            Col = filesTable.Columns.Add("Status");
            Col = filesTable.Columns.Add("Progress");
        }


        /// <summary>
        /// Set in the constructor to the form just built, so static callers reach the most recently
        /// created form.
        /// </summary>
        public static frmMain Instance = null;



        void ResetConverterProcess()
        {
            // Stops a previous ffplay run before its object is replaced. Kill can throw if the
            // process exits between the check and the call, and the empty catch ignores that.
            try
            {
                if (
                    (converterProcess != null))
                {
                    if (
                        (converterProcess.HasExited == false)
                    )
                        converterProcess.Kill();
                }
            }
            catch { }


            // The new Process is configured but not started; the caller must set Arguments and
            // call Start.
            converterProcess = new System.Diagnostics.Process();

            converterProcess.StartInfo.FileName = "ffplay\\ffplay.exe";

            converterProcess.StartInfo.CreateNoWindow = true;

            converterProcess.StartInfo.UseShellExecute = false;

            // Only standard error is redirected. Input and output stay unredirected, so this
            // process cannot be driven the way SendCommand drives the preview.
            converterProcess.StartInfo.RedirectStandardError = true;

            converterProcess.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
        }

        /// <summary>
        /// Writes isChecked into the first cell of every grid row, so the first column must accept
        /// a bool, as a checkbox column does.
        /// </summary>
        void SetAllChecked(bool isChecked)
        {

            // Enumerates the non-generic row collection and casts each item to DataGridViewRow.
            System.Collections.IEnumerator myEnumerator = ((System.Collections.IEnumerable)dgFiles.Rows).GetEnumerator();

            while (myEnumerator.MoveNext())
            {
                DataGridViewRow _r = (DataGridViewRow)myEnumerator.Current;

                _r.Cells[0].Value = isChecked;

            }
        }
        /// <summary>
        /// Needs at least one row in filesTable, because both child rows copy their FileIndex from
        /// row 0. On an empty table that index throws.
        /// </summary>
        void BuildNestedView()
        {

            DataSet cDataSet = new DataSet();

            // A DataTable can belong to only one DataSet, so this Add throws if filesTable is
            // already in another set.
            cDataSet.Tables.Add(filesTable);

            DataTable cTable1 = new DataTable("FFPlay Conversions");

            //Set the column definitions for cTable1 DataTable

            DataColumn fileIndex1 = cTable1.Columns.Add("FileIndex");

            cTable1.Columns.Add("File");

            DataColumn colSelected = cTable1.Columns.Add("Selected");

            DataRow r;

            r = cTable1.NewRow();

            // FileIndex is an untyped column, so the value is copied as a string, and the child
            // value matches the parent exactly.
            r[fileIndex1.ColumnName] = filesTable.Rows[0][fileIndex1.ColumnName].ToString();

            // Two child rows, Play and Stop, share the same FileIndex and so both belong to the
            // first file.
            r["File"] = "Play";

            r["Selected"] = Strings.GetString(3246);

            cTable1.Rows.Add(r);

            r = cTable1.NewRow();

            r[fileIndex1.ColumnName] = filesTable.Rows[0][fileIndex1.ColumnName].ToString();

            r["File"] = "Stop";

            r["Selected"] = Strings.GetString(3246);

            cTable1.Rows.Add(r);

            cDataSet.Tables.Add(cTable1);

            string linkFileIndex1 = "FileIndex";

            string primKeyParentTable1 = "FFPlay Conversions";

            string foreignKeyChildTable1 = linkFileIndex1;

            // The first argument is the relation's name, and it reuses the child table's name.
            // Parent is filesTable.FileIndex and child is cTable1.FileIndex. When the relation is
            // added, a unique constraint is placed on the parent column, so duplicate FileIndex
            // values in filesTable make the Add throw.
            DataRelation filesConversions = new DataRelation(primKeyParentTable1,
            filesTable.Columns[linkFileIndex1], cTable1.Columns[foreignKeyChildTable1]);

            // Nested affects only how the DataSet is written as XML, where child rows appear
            // inside their parent row.
            filesConversions.Nested = true;

            cDataSet.Relations.Add(filesConversions);

            //make our Datagrid show the source file

            dgFiles.DataSource = cDataSet.Tables[0];
        }

        /// <summary>
        /// The file path comes from a resource string, not from user input. It is not null, so the
        /// start below goes ahead.
        /// </summary>
        private void OnSourceChanged(object sender, EventArgs e)
        {
            string path = Strings.GetString(6073);

            currentFilePath = path;

            StartEncodingCurrentFile();
        }

        /// <summary>
        /// Restarts the preview on currentFilePath and then sends the volume slider's value. It does
        /// nothing while no file is set.
        /// </summary>
        void StartEncodingCurrentFile()
        {
            if (currentFilePath == null)
                return;

            try
            {
                // Kill throws when the process was never started or has already exited, as on the
                // first call, and the empty catch lets the restart continue.
                mainProcess.Kill();
            }
            catch
            {
            }

            try
            {
                // The file path is appended last, after the base arguments and one more resource
                // string, and the same Process object takes the new Arguments before it starts
                // again.
                mainProcess.StartInfo.Arguments = ffmpegBaseArgs + Strings.GetString(2968) + currentFilePath;

                mainProcess.Start();

                // The volume command is sent only after Start, since standard input exists only
                // while the process is running. The new run keeps the volume set on volumeSlider.
                SendCommand(Strings.GetString(6148) + volumeSlider.Value);
            }
            catch (Exception err)
            {
                // Only failures from setting Arguments or from Start get here, because SendCommand
                // catches its own exceptions.
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Returns true only if the text was written to a running preview. It returns false when
        /// the process is null or has exited, or when the write throws, for example on a closed
        /// pipe.
        /// </summary>
        bool SendCommand(string command)
        {

            try
            {

                bool bret;

                if (
                    (mainProcess != null) &&
                    (!mainProcess.HasExited)
                )
                {
                    // Each command is followed by two newlines, and the call fails only if the
                    // pipe is closed, which the catch below turns into false.
                    mainProcess.StandardInput.Write(command + "\n\n");

                    bret = true;
                }
                else
                    bret = false;


                return bret;

            }

            catch
            {
                return false;
            }
        }

        void OnUnusedClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A rejected command means the preview is no longer running, so it is started again on the
        /// current file. That start also resends the volume.
        /// </summary>
        void RestartOnFailure(object sender, EventArgs e)
        {
            // The command text is a resource string. Because of the false result, this handler
            // also revives a preview that exited on its own.
            if (!SendCommand(Strings.GetString(6192)))
            {
                StartEncodingCurrentFile();
            }
        }

        void OnSendCommandClick(object sender, EventArgs e)
        {
            // Sends four spaces followed by the two newlines SendCommand adds. It returns true
            // whenever the preview is running, but the result is ignored here.
            SendCommand("    ");
        }

        private void OnFormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Either process may be null, never started or already exited. Each Kill sits in its
            // own try, so a failure on the first still lets the second run.
            try
            {
                mainProcess.Kill();
            }
            catch
            {
            }
            try
            {
                // converterProcess is null until ResetConverterProcess has run, and the resulting
                // exception is swallowed here.
                converterProcess.Kill();
            }
            catch
            {
            }
        }

        void OnNoopTick(object sender, EventArgs e)
        {

        }
    }
}
