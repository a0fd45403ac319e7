/*
 * Sets up the main window when it loads and carries out the chosen end-of-job action. The load
 * handler fills the file grid and the output-folder, profile, when-finished and output-format
 * lists. It restores the saved window size, position and grid column visibility, then builds the
 * help and language menus and asks for an update check. Several saved settings are applied as list
 * indices, so each list is filled before its index is set. PerformWhenFinished reads the
 * when-finished check box and combo box prepared here, and OpenHelpLink relies on help items
 * keeping the order BuildHelpMenu adds them in.
 */
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Security.Principal;
using System.Security.AccessControl;
using System.Windows.Forms;
using System.Threading;
using FreeFLACToMP3Converter4dots.Properties;
using Resources;
using System;

namespace FreeFLACToMP3Converter4dots
{
    public partial class frmMain : CustomForm
    {

        #region Events

        private void OnFormLoad(object sender, EventArgs e)
        {
            // The form is fully set up before the update check starts.
            InitializeForm();
             
            AppEnvironment.CheckForUpdates();
        }

        #endregion

        #region Methods

        private void InitializeForm()
        {
            Text = AppEnvironment.AppTitle;
            trayIcon.Text = AppEnvironment.AppTitle;
            elapsedLabel.Text = "";



            //Format Browser
            dgFiles.AutoGenerateColumns = false;
            // Automatic column generation is off, so filesTable's data shows only in the columns
            // already defined on the grid.
            dgFiles.DataSource = filesTable;

            // Puts a check-box header on the first column, and clicking it calls SetAllChecked.
            DatagridViewCheckBoxHeaderCell chkBoxAudioInput = new DatagridViewCheckBoxHeaderCell();
            dgFiles.Columns[0].HeaderCell = chkBoxAudioInput;
            chkBoxAudioInput.OnCheckBoxClicked += new CheckBoxClickedHandler(SetAllChecked);


            // The four entries keep a fixed order because the saved OutputFolder setting is
            // applied below as an index into this list.
            cmbOutputDir.Items.Add(Localizer.ReadString("CustomOutput"));//output
            cmbOutputDir.Items.Add(Localizer.ReadString("SameAsInput")); //output
              
            cmbOutputDir.Items.Add(Environment.GetFolderPath(Environment.SpecialFolder.MyMusic));//output
            cmbOutputDir.Items.Add("MyDocuments");//output


           
            DirectoryCreator.CreateDirectories();
            // OutputFolder must be 0 to 3 here, since a ComboBox throws
            // ArgumentOutOfRangeException for an index past its items.
            cmbOutputDir.SelectedIndex = Properties.Settings.Default.OutputFolder;

            // A width or height of 0 and a left or top of -1 mean nothing was saved, so that value
            // keeps its default. For example, a saved Width of 800 with Left -1 sets the width but
            // leaves the horizontal position alone.
            if (!Properties.Settings.Default.Maximized)
            {

                if (Properties.Settings.Default.Width != 0) this.Width = Properties.Settings.Default.Width;
                if (Properties.Settings.Default.Height != 0) this.Height = Properties.Settings.Default.Height;
                if (Properties.Settings.Default.Left != -1) this.Left = Properties.Settings.Default.Left;
                if (Properties.Settings.Default.Top != -1) this.Top = Properties.Settings.Default.Top;

            }
            else
                WindowState = FormWindowState.Maximized;


            LoadColumnVisibility();
            LoadProfiles();


            if (profileComboBox.Items.Count > 2)
            {
                // Selects the third profile when there is one.
                profileComboBox.SelectedIndex = 2;

            }
            whenFinishedComboBox.Items.Add(Localizer.ReadString("Shutdown"));
            whenFinishedComboBox.Items.Add(Localizer.ReadString("Sleep"));
            whenFinishedComboBox.Items.Add(Localizer.ReadString("Hibernate"));
            whenFinishedComboBox.Items.Add(Localizer.ReadString("LogOff"));
            whenFinishedComboBox.Items.Add(Localizer.ReadString("LockTheMachine"));
            whenFinishedComboBox.Items.Add(Localizer.ReadString("Restart"));
            whenFinishedComboBox.Items.Add(Localizer.ReadString("CloseApplication"));
            // Add returns the new item's position, so doNothingIndex is 7, the case
            // PerformWhenFinished treats as no action.
            int doNothingIndex = whenFinishedComboBox.Items.Add(Localizer.ReadString("DoNothing"));
            whenFinishedComboBox.Items.Add(Localizer.ReadString("OpenTheOutputFolder"));//When finished



            // A stored -1 means no choice was saved, so "DoNothing" (index 7) is shown and the
            // check box is left as it is. Any saved choice also ticks whenFinishedCheckBox, which
            // PerformWhenFinished requires before it acts.
            if (Properties.Settings.Default.WhenFinished == -1)
            {
                whenFinishedComboBox.SelectedIndex = doNothingIndex;

            }
            else
            {
                // The saved value is used as a position among the nine entries just added, 0 to 8.
                whenFinishedComboBox.SelectedIndex = Properties.Settings.Default.WhenFinished;
                whenFinishedCheckBox.Checked = true;
            }



            // Each id is looked up in Strings and added in array order, giving thirteen format
            // entries with the first one selected.
            int[] outputFormatItemIds = { 8334, 8375, 8424, 8489, 8540, 8595, 8630, 8675, 8748, 8797, 8822, 8871, 8908 };
            foreach (int itemId in outputFormatItemIds)
            {
                outputFormatComboBox.Items.Add(Strings.Get(itemId));
            }

            outputFormatComboBox.SelectedIndex = 0;


            // Maximum is raised to 100 before Value is set, so 70 falls inside the slider's range.
            volumeSlider.Maximum = 100;
            volumeSlider.Value = 70;

            stopToolButton.Visible = false;


            BuildHelpMenu();

            // The saved ThreadPriorityLevelIndex picks a position in priorityMenu's drop-down, and
            // the item there must be a ToolStripMenuItem for the cast to succeed. Only that item
            // is ticked here.
            ToolStripMenuItem t = (ToolStripMenuItem)priorityMenu.DropDownItems[Properties.Settings.Default.ThreadPriorityLevelIndex];
            t.Checked = true;

 
            openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyMusic);
            folderBrowserDialog.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.MyMusic);

            BuildLanguageMenu();
        }

        /// <summary>
        /// Each item's text is a localized prefix followed by the string for its id, and every item
        /// shares OpenHelpLink as its click handler. The sixteen ids here line up by position with
        /// the sixteen link ids in OpenHelpLink.
        /// </summary>
        private void BuildHelpMenu()
        {
            int[] itemTextIds = { 8983, 9034, 9083, 9148, 9197, 9246, 9295, 9344, 9397, 9448, 9487, 9530, 9553, 9604, 9651, 9682 };

            foreach (int textId in itemTextIds)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(Localizer.ReadString(Strings.Get(2951)) + Strings.Get(textId));
                helpMenu.DropDownItems.Add(item);
                item.Click += new EventHandler(OpenHelpLink);
            }

        }

        /// <summary>
        /// Finds the clicked item's position in helpMenu and opens the link id at the same
        /// position. For example, the third item opens the string for 9820, and a position outside
        /// the table opens nothing.
        /// </summary>
        private void OpenHelpLink(object sender, EventArgs e)
        {
            int[] linkIds = { 1212, 9715, 9820, 1424, 1529, 1634, 1319, 1739, 2163, 2272, 2371, 2474, 2054, 2559, 2664, 2759 };

            int index = helpMenu.DropDownItems.IndexOf((ToolStripMenuItem)sender);
            if (index >= 0 && index < linkIds.Length)
            {
                System.Diagnostics.Process.Start(Strings.Get(linkIds[index]));
            }

        }



        /// <summary>
        /// Acts only when whenFinishedCheckBox is ticked. The combo box position then picks the
        /// action, matching the order the items were added in InitializeForm.
        /// </summary>
        private void PerformWhenFinished()
        {
            if (whenFinishedCheckBox.Checked)
            {
                switch (whenFinishedComboBox.SelectedIndex)
                {

                    case 0://shutdown
                        ShutdownHelper.Shutdown(); break;

                    case 1://sleep
                        ShutdownHelper.Sleep();
                        break;
                    case 2://hibernate
                        ShutdownHelper.Hibernate();
                        break;
                    case 3://logoff
                        ShutdownHelper.Logoff();
                        break;
                    case 4://lock
                        ShutdownHelper.Lock();
                        break;
                    case 5://restart
                        ShutdownHelper.Restart();
                        break;
                    case 6://close application
                        Application.Exit();
                        break;
                    case 7://donothing
                        break;
                    case 8://open the output folder
                       
                        // Explorer's /select switch opens the folder that holds FirstOutputFile
                        // with that file highlighted. The quotes keep a path with spaces as a
                        // single argument.
                        string parameters = string.Format("/select, \"{0}\"", FirstOutputFile);

                        ProcessStartInfo startInfo = new ProcessStartInfo();
                        startInfo.FileName = "explorer.exe";
                        startInfo.UseShellExecute = true;

                        startInfo.Arguments = parameters;

                        System.Diagnostics.Process.Start(startInfo);

                        break;
                }
            }
        }



        #endregion


        /// <summary>
        /// Reads the saved grid layout from DG_Layout\frmMain.xml under the app data folder, and
        /// leaves the columns unchanged when that file is absent.
        /// </summary>
        private void LoadColumnVisibility()
        {
            DataTable t = new DataTable("DataTable");
            string settingsFolderPath = AppEnvironment.AppDataFolder;



            if (File.Exists(settingsFolderPath + @"\DG_Layout\frmMain.xml"))
            {

                t.ReadXml(settingsFolderPath + @"\DG_Layout\frmMain.xml");

                for (int i = 0; i < t.Rows.Count; i++)
                {

                    // Each row names a column by Caption and gives its visibility in the "Visable"
                    // field. Rows for the check-box column are skipped, as are captions with no
                    // matching grid column.
                    if (t.Rows[i]["Caption"].ToString().ToLower() != "checkboxcolumn")
                        if (dgFiles.Columns.Contains(t.Rows[i]["Caption"].ToString()))
                        {
                            dgFiles.Columns[t.Rows[i]["Caption"].ToString()].Visible = bool.Parse(t.Rows[i]["Visable"].ToString());
                        }

                }

            }
        }


    }
}
