using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Resources;

namespace FreeFLACToMP3Converter4dots
{
    public partial class frmMain : CustomForm
    {
        /// <summary>
        /// Builds every control and wires events; layout stays suspended until the end so
        /// properties apply without intermediate relayouts.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmMain));
            DataGridViewCellStyle alternatingRowStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle checkCellStyle = new DataGridViewCellStyle();
            openFileDialog = new OpenFileDialog();
            progressTimer = new Timer(components);
            folderBrowserDialog = new FolderBrowserDialog();
            trayIcon = new NotifyIcon(components);
            columnMenu = new ContextMenuStrip(components);
            updateTimer = new Timer(components);
            cpuCounter = new System.Diagnostics.PerformanceCounter();
            toolTip = new ToolTip(components);
            newProfileButton = new Button();
            saveProfileButton = new Button();
            columnsButton = new Button();
            listContextMenu = new ContextMenuStrip(components);
            openSelectedFolderMenuItem = new ToolStripMenuItem();
            showInExplorerMenuItem = new ToolStripMenuItem();
            restartPreviewMenuItem = new ToolStripMenuItem();
            startSelectedFileMenuItem = new ToolStripMenuItem();
            conversionWorker = new BackgroundWorker();
            refreshTimer = new Timer(components);
            statusStrip = new StatusStrip();
            statusMessageLabel = new ToolStripStatusLabel();
            elapsedLabel = new ToolStripStatusLabel();
            progressBar = new ToolStripProgressBar();
            mediaPanel = new Panel();
            volumeSlider = new MediaSlider.MediaSlider();
            muteButton = new GlowButton.GlowButton();
            stopButton = new GlowButton.GlowButton();
            playButton = new GlowButton.GlowButton();
            forwardButton = new GlowButton.GlowButton();
            rewindButton = new GlowButton.GlowButton();
            positionSlider = new MediaSlider.MediaSlider();
            timeLabel = new Label();
            profileGroupBox = new AudioConverter();
            propertyGrid = new PropertyGrid();
            editProfileButton = new Button();
            profileComboBox = new ComboBox();
            outputDirLabel = new Label();
            outputFormatComboBox = new BitrateComboBox();
            dropHintLabel = new Label();
            cpuLabel = new Label();
            openFolderButton = new Button();
            whenFinishedComboBox = new ComboBox();
            cmbOutputDir = new ComboBox();
            browseButton = new Button();
            statusLabel = new Label();
            whenFinishedCheckBox = new CheckBox();
            dgFiles = new DataGridView();
            enabledColumn = new DataGridViewCheckBoxColumn();
            fileNameColumn = new DataGridViewTextBoxColumn();
            filePathColumn = new DataGridViewTextBoxColumn();
            conversionProgressColumn = new DataGridViewProgressColumn();
            elapsedColumn = new DataGridViewTextBoxColumn();
            remainingColumn = new DataGridViewTextBoxColumn();
            speedColumn = new DataGridViewTextBoxColumn();
            errorColumn = new DataGridViewTextBoxColumn();
            formatColumn = new DataGridViewTextBoxColumn();
            qualityColumn = new DataGridViewTextBoxColumn();
            modeColumn = new DataGridViewTextBoxColumn();
            lengthColumn = new DataGridViewTextBoxColumn();
            codecColumn = new DataGridViewTextBoxColumn();
            bitDepthColumn = new DataGridViewTextBoxColumn();
            fileSizeColumn = new DataGridViewTextBoxColumn();
            mainToolStrip = new ToolStrip();
            toolStripButtonAdd = new ToolStripButton();
            toolStripButtonRemove = new ToolStripButton();
            addFolderToolButton = new ToolStripButton();
            clearListToolButton = new ToolStripButton();
            toolStripSeparator = new ToolStripSeparator();
            convertToolButton = new ToolStripButton();
            stopToolButton = new ToolStripButton();
            menuStrip = new MenuStrip();
            fileMenuItem = new ToolStripMenuItem();
            minimizeToTrayMenuItem = new ToolStripMenuItem();
            priorityMenu = new ToolStripMenuItem();
            realTimeMenuItem = new ToolStripMenuItem();
            highMenuItem = new ToolStripMenuItem();
            aboveNormalMenuItem = new ToolStripMenuItem();
            normalMenuItem = new ToolStripMenuItem();
            belowNormalMenuItem = new ToolStripMenuItem();
            idleMenuItem = new ToolStripMenuItem();
            exitMenuItem = new ToolStripMenuItem();
            helpMenu = new ToolStripMenuItem();
            languageMenu = new ToolStripMenuItem();
            infoMenu = new ToolStripMenuItem();
            helpPageMenuItem = new ToolStripMenuItem();
            websiteMenuItem = new ToolStripMenuItem();
            socialMenuItem = new ToolStripMenuItem();
            checkUpdateMenuItem = new ToolStripMenuItem();
            aboutMenuItem = new ToolStripMenuItem();
            sortMenuItem = new ToolStripMenuItem();
            selectColumn = new DataGridViewCheckBoxColumn();
            nameColumn = new DataGridViewTextBoxColumn();
            pathColumn = new DataGridViewTextBoxColumn();
            sizeColumn = new DataGridViewTextBoxColumn();
            durationColumn = new DataGridViewTextBoxColumn();
            statusColumn = new DataGridViewTextBoxColumn();
            bitrateColumn = new DataGridViewTextBoxColumn();
            channelsColumn = new DataGridViewTextBoxColumn();
            sampleRateColumn = new DataGridViewTextBoxColumn();
            outputColumn = new DataGridViewTextBoxColumn();
            tagColumn = new DataGridViewTextBoxColumn();
            artistColumn = new DataGridViewTextBoxColumn();
            titleColumn = new DataGridViewTextBoxColumn();
            progressColumn = new DataGridViewProgressColumn();
            ((ISupportInitialize)cpuCounter).BeginInit();
            listContextMenu.SuspendLayout();
            statusStrip.SuspendLayout();
            mediaPanel.SuspendLayout();
            profileGroupBox.SuspendLayout();
            ((ISupportInitialize)dgFiles).BeginInit();
            mainToolStrip.SuspendLayout();
            menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog
            // 
            openFileDialog.FileName = Strings.Get(14554);
            // 
            // progressTimer
            // 
            progressTimer.Enabled = true;
            progressTimer.Interval = 1000;
            progressTimer.Tick += new EventHandler(OnPlaybackTick);
            // 
            // trayIcon
            // 
            resources.ApplyResources(trayIcon, Strings.Get(14585));
            trayIcon.MouseClick += new MouseEventHandler(RestoreFromTray);
            // 
            // columnMenu
            // 
            columnMenu.Name = Strings.Get(14608);
            resources.ApplyResources(columnMenu, Strings.Get(14608));
            columnMenu.ItemClicked += new ToolStripItemClickedEventHandler(ToggleColumnVisibility);
            // 
            // updateTimer
            // 
            updateTimer.Enabled = true;
            updateTimer.Interval = 1000;
            updateTimer.Tick += new EventHandler(UpdateCpuUsage);
            // 
            // cpuCounter
            // 
            cpuCounter.CategoryName = Strings.Get(14623);
            cpuCounter.CounterName = Strings.Get(14642);
            cpuCounter.InstanceName = Strings.Get(14675);
            // 
            // newProfileButton
            // 
            resources.ApplyResources(newProfileButton, Strings.Get(14688));
            newProfileButton.Image = ImageResources.document_plain_new;
            newProfileButton.Name = Strings.Get(14688);
            toolTip.SetToolTip(newProfileButton, resources.GetString(Strings.Get(14715)));
            newProfileButton.UseVisualStyleBackColor = true;
            newProfileButton.Click += new EventHandler(NewProfileButton_Click);
            // 
            // saveProfileButton
            // 
            resources.ApplyResources(saveProfileButton, Strings.Get(14758));
            saveProfileButton.Image = ImageResources.disk_blue;
            saveProfileButton.Name = Strings.Get(14758);
            toolTip.SetToolTip(saveProfileButton, resources.GetString(Strings.Get(14789)));
            saveProfileButton.UseVisualStyleBackColor = true;
            saveProfileButton.Click += new EventHandler(SaveProfileButton_Click);
            // 
            // columnsButton
            // 
            resources.ApplyResources(columnsButton, Strings.Get(14836));
            columnsButton.Image = ImageResources.preferences;
            columnsButton.Name = Strings.Get(14836);
            toolTip.SetToolTip(columnsButton, resources.GetString(Strings.Get(14871)));
            columnsButton.UseVisualStyleBackColor = true;
            columnsButton.Click += new EventHandler(ShowColumnMenuAtButton);
            // 
            // listContextMenu
            // 
            listContextMenu.Items.AddRange(new ToolStripItem[] {
                openSelectedFolderMenuItem,
                showInExplorerMenuItem,
                restartPreviewMenuItem,
                startSelectedFileMenuItem});
            listContextMenu.Name = Strings.Get(14922);
            resources.ApplyResources(listContextMenu, Strings.Get(14922));
            listContextMenu.Opening += new CancelEventHandler(OnGridContextMenuOpening);
            // 
            // openSelectedFolderMenuItem
            // 
            openSelectedFolderMenuItem.Image = ImageResources.folder;
            openSelectedFolderMenuItem.Name = Strings.Get(14939);
            resources.ApplyResources(openSelectedFolderMenuItem, Strings.Get(14939));
            openSelectedFolderMenuItem.Click += new EventHandler(OpenSelectedFolder);
            // 
            // showInExplorerMenuItem
            // 
            showInExplorerMenuItem.Image = ImageResources.folder;
            showInExplorerMenuItem.Name = Strings.Get(14996);
            resources.ApplyResources(showInExplorerMenuItem, Strings.Get(14996));
            showInExplorerMenuItem.Click += new EventHandler(ShowSelectedInExplorer);
            // 
            // restartPreviewMenuItem
            // 
            restartPreviewMenuItem.Image = ImageResources.media_play;
            restartPreviewMenuItem.Name = Strings.Get(15071);
            resources.ApplyResources(restartPreviewMenuItem, Strings.Get(15071));
            restartPreviewMenuItem.Click += new EventHandler(OnRestartClicked);
            // 
            // startSelectedFileMenuItem
            // 
            startSelectedFileMenuItem.Image = ImageResources.media_play_green;
            startSelectedFileMenuItem.Name = Strings.Get(15132);
            resources.ApplyResources(startSelectedFileMenuItem, Strings.Get(15132));
            startSelectedFileMenuItem.Click += new EventHandler(StartSelectedFile);
            // 
            // conversionWorker
            // 
            conversionWorker.WorkerReportsProgress = true;
            conversionWorker.WorkerSupportsCancellation = true;
            conversionWorker.DoWork += new DoWorkEventHandler(ConvertDoWork);
            conversionWorker.ProgressChanged += new ProgressChangedEventHandler(OnProgressChanged);
            conversionWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnWorkerCompleted);
            // 
            // refreshTimer
            // 
            refreshTimer.Interval = 1000;
            refreshTimer.Tick += new EventHandler(OnElapsedTick);
            // 
            // statusStrip
            // 
            statusStrip.Items.AddRange(new ToolStripItem[] {
                statusMessageLabel,
                elapsedLabel,
                progressBar});
            resources.ApplyResources(statusStrip, Strings.Get(15201));
            statusStrip.Name = Strings.Get(15201);
            // 
            // statusMessageLabel
            // 
            statusMessageLabel.ForeColor = Color.DimGray;
            statusMessageLabel.Name = Strings.Get(15226);
            resources.ApplyResources(statusMessageLabel, Strings.Get(15226));
            statusMessageLabel.Spring = true;
            // 
            // elapsedLabel
            // 
            elapsedLabel.Name = Strings.Get(15257);
            resources.ApplyResources(elapsedLabel, Strings.Get(15257));
            // 
            // progressBar
            // 
            progressBar.Name = Strings.Get(15286);
            resources.ApplyResources(progressBar, Strings.Get(15286));
            progressBar.Step = 1;
            // 
            // mediaPanel
            // 
            resources.ApplyResources(mediaPanel, Strings.Get(15309));
            mediaPanel.BackColor = Color.Black;
            mediaPanel.Controls.Add(volumeSlider);
            mediaPanel.Controls.Add(muteButton);
            mediaPanel.Controls.Add(stopButton);
            mediaPanel.Controls.Add(playButton);
            mediaPanel.Controls.Add(forwardButton);
            mediaPanel.Controls.Add(rewindButton);
            mediaPanel.Controls.Add(positionSlider);
            mediaPanel.Controls.Add(timeLabel);
            mediaPanel.Name = Strings.Get(15309);
            // 
            // volumeSlider
            // 
            volumeSlider.Animated = false;
            volumeSlider.AnimationSize = 0.2f;
            volumeSlider.AnimationSpeed = MediaSlider.MediaSlider.AnimateSpeed.Normal;
            resources.ApplyResources(volumeSlider, Strings.Get(3914));
            volumeSlider.BackColor = Color.FromArgb(31, 31, 31);
            volumeSlider.BackGroundImage = null;
            volumeSlider.ButtonAccentColor = Color.FromArgb(128, 32, 32, 32);
            volumeSlider.ButtonBorderColor = Color.FromArgb(64, 64, 64);
            volumeSlider.ButtonColor = Color.Black;
            volumeSlider.ButtonCornerRadius = 4u;
            volumeSlider.ButtonSize = new Size(12, 12);
            volumeSlider.ButtonStyle = MediaSlider.MediaSlider.ButtonType.Round;
            volumeSlider.ContextMenuStrip = null;
            volumeSlider.IsForRangeSelect = false;
            volumeSlider.IsForShowMeter = false;
            volumeSlider.IsForShowSegment = false;
            volumeSlider.LargeChange = 2;
            volumeSlider.Maximum = 255;
            volumeSlider.Minimum = 0;
            volumeSlider.Name = Strings.Get(3914);
            volumeSlider.Orientation = Orientation.Horizontal;
            volumeSlider.RangeEndPixels = 1;
            volumeSlider.RangeStartPixels = 0;
            volumeSlider.ShowButtonOnHover = false;
            volumeSlider.SliderFlyOut = MediaSlider.MediaSlider.FlyOutStyle.None;
            volumeSlider.SmallChange = 1;
            volumeSlider.SmoothScrolling = true;
            volumeSlider.TickColor = Color.DarkGray;
            volumeSlider.TickStyle = TickStyle.None;
            volumeSlider.TickType = MediaSlider.MediaSlider.TickMode.Standard;
            volumeSlider.TrackBorderColor = Color.FromArgb(160, 255, 255, 255);
            volumeSlider.TrackDepth = 4;
            volumeSlider.TrackFillColor = Color.Transparent;
            volumeSlider.TrackProgressColor = Color.LightSkyBlue;
            volumeSlider.TrackShadow = true;
            volumeSlider.TrackShadowColor = Color.DarkGray;
            volumeSlider.TrackStyle = MediaSlider.MediaSlider.TrackType.Progress;
            volumeSlider.Value = 127;
            volumeSlider.ValueChanged += new MediaSlider.MediaSlider.ValueChangedDelegate(OnVolumeChanged);
            // 
            // muteButton
            // 
            resources.ApplyResources(muteButton, Strings.Get(3978));
            muteButton.BackColor = Color.FromArgb(31, 31, 31);
            muteButton.Checked = false;
            muteButton.CheckedBorderColor = Color.WhiteSmoke;
            muteButton.CheckStyle = GlowButton.GlowButton.CheckedStyle.Colored;
            muteButton.ContextMenuStrip = null;
            muteButton.FocusedMask = false;
            muteButton.FocusOnHover = false;
            muteButton.Image = ImageResources.mute;
            muteButton.ImageCheckedColor = Color.Firebrick;
            muteButton.ImageDisabledColor = Color.Transparent;
            muteButton.ImageFocusedColor = Color.SkyBlue;
            muteButton.ImageGlowColor = Color.SteelBlue;
            muteButton.ImageGlowFactor = 2;
            muteButton.ImageHoverColor = Color.LightSkyBlue;
            muteButton.ImageMirror = true;
            muteButton.ImagePressedColor = Color.SteelBlue;
            muteButton.Name = Strings.Get(3978);
            muteButton.Tag = Strings.Get(3993);
            muteButton.Click += new EventHandler(OnNoOpClick);
            muteButton.MouseClick += new MouseEventHandler(OnMuteClick);
            // 
            // stopButton
            // 
            resources.ApplyResources(stopButton, Strings.Get(4049));
            stopButton.BackColor = Color.FromArgb(31, 31, 31);
            stopButton.Checked = false;
            stopButton.CheckedBorderColor = Color.WhiteSmoke;
            stopButton.CheckStyle = GlowButton.GlowButton.CheckedStyle.None;
            stopButton.ContextMenuStrip = null;
            stopButton.FocusedMask = false;
            stopButton.FocusOnHover = false;
            stopButton.Image = ImageResources.stop;
            stopButton.ImageCheckedColor = Color.SteelBlue;
            stopButton.ImageDisabledColor = Color.Transparent;
            stopButton.ImageFocusedColor = Color.SkyBlue;
            stopButton.ImageGlowColor = Color.SteelBlue;
            stopButton.ImageGlowFactor = 2;
            stopButton.ImageHoverColor = Color.LightSkyBlue;
            stopButton.ImageMirror = true;
            stopButton.ImagePressedColor = Color.SteelBlue;
            stopButton.Name = Strings.Get(4049);
            stopButton.Tag = Strings.Get(4064);
            stopButton.Click += new EventHandler(StopPlayback);
            // 
            // playButton
            // 
            resources.ApplyResources(playButton, Strings.Get(4120));
            playButton.BackColor = Color.FromArgb(31, 31, 31);
            playButton.Checked = false;
            playButton.CheckedBorderColor = Color.WhiteSmoke;
            playButton.CheckStyle = GlowButton.GlowButton.CheckedStyle.None;
            playButton.ContextMenuStrip = null;
            playButton.FocusedMask = false;
            playButton.FocusOnHover = false;
            playButton.Image = ImageResources.PlayIcon;
            playButton.ImageCheckedColor = Color.SteelBlue;
            playButton.ImageDisabledColor = Color.Transparent;
            playButton.ImageFocusedColor = Color.SkyBlue;
            playButton.ImageGlowColor = Color.SteelBlue;
            playButton.ImageGlowFactor = 2;
            playButton.ImageHoverColor = Color.LightSkyBlue;
            playButton.ImageMirror = true;
            playButton.ImagePressedColor = Color.SteelBlue;
            playButton.Name = Strings.Get(4120);
            playButton.Tag = Strings.Get(4135);
            playButton.MouseClick += new MouseEventHandler(PlayPauseClicked);
            // 
            // forwardButton
            // 
            resources.ApplyResources(forwardButton, Strings.Get(4217));
            forwardButton.BackColor = Color.FromArgb(31, 31, 31);
            forwardButton.Checked = false;
            forwardButton.CheckedBorderColor = Color.WhiteSmoke;
            forwardButton.CheckStyle = GlowButton.GlowButton.CheckedStyle.None;
            forwardButton.ContextMenuStrip = null;
            forwardButton.FocusedMask = false;
            forwardButton.FocusOnHover = false;
            forwardButton.Image = ImageResources.FastForwardBitmap;
            forwardButton.ImageCheckedColor = Color.SteelBlue;
            forwardButton.ImageDisabledColor = Color.Transparent;
            forwardButton.ImageFocusedColor = Color.SkyBlue;
            forwardButton.ImageGlowColor = Color.SteelBlue;
            forwardButton.ImageGlowFactor = 2;
            forwardButton.ImageHoverColor = Color.LightSkyBlue;
            forwardButton.ImageMirror = true;
            forwardButton.ImagePressedColor = Color.SteelBlue;
            forwardButton.Name = Strings.Get(4217);
            forwardButton.Tag = Strings.Get(4246);
            forwardButton.Click += new EventHandler(OnSeekForwardClick);
            // 
            // rewindButton
            // 
            resources.ApplyResources(rewindButton, Strings.Get(4271));
            rewindButton.BackColor = Color.FromArgb(31, 31, 31);
            rewindButton.Checked = false;
            rewindButton.CheckedBorderColor = Color.WhiteSmoke;
            rewindButton.CheckStyle = GlowButton.GlowButton.CheckedStyle.None;
            rewindButton.ContextMenuStrip = null;
            rewindButton.FocusedMask = false;
            rewindButton.FocusOnHover = false;
            rewindButton.Image = ImageResources.RewindBitmap;
            rewindButton.ImageCheckedColor = Color.SteelBlue;
            rewindButton.ImageDisabledColor = Color.Transparent;
            rewindButton.ImageFocusedColor = Color.SkyBlue;
            rewindButton.ImageGlowColor = Color.SteelBlue;
            rewindButton.ImageGlowFactor = 2;
            rewindButton.ImageHoverColor = Color.LightSkyBlue;
            rewindButton.ImageMirror = true;
            rewindButton.ImagePressedColor = Color.SteelBlue;
            rewindButton.Name = Strings.Get(4271);
            rewindButton.Tag = Strings.Get(4290);
            rewindButton.Click += new EventHandler(OnSeekBackClick);
            // 
            // positionSlider
            // 
            positionSlider.Animated = false;
            positionSlider.AnimationSize = 0.2f;
            positionSlider.AnimationSpeed = MediaSlider.MediaSlider.AnimateSpeed.Normal;
            resources.ApplyResources(positionSlider, Strings.Get(4305));
            positionSlider.BackColor = Color.Transparent;
            positionSlider.BackGroundImage = null;
            positionSlider.ButtonAccentColor = Color.LightSkyBlue;
            positionSlider.ButtonBorderColor = Color.SteelBlue;
            positionSlider.ButtonColor = Color.FromArgb(61, 131, 235);
            positionSlider.ButtonCornerRadius = 6u;
            positionSlider.ButtonSize = new Size(14, 8);
            positionSlider.ButtonStyle = MediaSlider.MediaSlider.ButtonType.RoundedRectInline;
            positionSlider.ContextMenuStrip = null;
            positionSlider.IsForRangeSelect = false;
            positionSlider.IsForShowMeter = false;
            positionSlider.IsForShowSegment = false;
            positionSlider.LargeChange = 2;
            positionSlider.Maximum = 10;
            positionSlider.Minimum = 0;
            positionSlider.Name = Strings.Get(4305);
            positionSlider.Orientation = Orientation.Horizontal;
            positionSlider.RangeEndPixels = 1;
            positionSlider.RangeStartPixels = 0;
            positionSlider.ShowButtonOnHover = false;
            positionSlider.SliderFlyOut = MediaSlider.MediaSlider.FlyOutStyle.None;
            positionSlider.SmallChange = 1;
            positionSlider.SmoothScrolling = true;
            positionSlider.TickColor = Color.DarkGray;
            positionSlider.TickStyle = TickStyle.None;
            positionSlider.TickType = MediaSlider.MediaSlider.TickMode.Standard;
            positionSlider.TrackBorderColor = Color.FromArgb(160, 255, 255, 255);
            positionSlider.TrackDepth = 4;
            positionSlider.TrackFillColor = Color.Transparent;
            positionSlider.TrackProgressColor = Color.LightSkyBlue;
            positionSlider.TrackShadow = true;
            positionSlider.TrackShadowColor = Color.DarkGray;
            positionSlider.TrackStyle = MediaSlider.MediaSlider.TrackType.Progress;
            positionSlider.Value = 0;
            positionSlider.ValueChanged += new MediaSlider.MediaSlider.ValueChangedDelegate(OnPositionChanged);
            positionSlider.Scroll += new ScrollEventHandler(OnPositionScroll);
            positionSlider.MouseDown += new MouseEventHandler(OnSliderMouseDown);
            positionSlider.MouseUp += new MouseEventHandler(OnSliderMouseUp);
            // 
            // timeLabel
            // 
            timeLabel.BackColor = Color.Transparent;
            timeLabel.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(timeLabel, Strings.Get(4337));
            timeLabel.ForeColor = Color.FromArgb(240, 240, 240);
            timeLabel.Name = Strings.Get(4337);
            // 
            // profileGroupBox
            // 
            resources.ApplyResources(profileGroupBox, Strings.Get(15322));
            profileGroupBox.BackColor = Color.FromArgb(224, 224, 224);
            profileGroupBox.Controls.Add(newProfileButton);
            profileGroupBox.Controls.Add(saveProfileButton);
            profileGroupBox.Controls.Add(propertyGrid);
            profileGroupBox.Controls.Add(editProfileButton);
            profileGroupBox.Controls.Add(profileComboBox);
            profileGroupBox.Controls.Add(outputDirLabel);
            profileGroupBox.Controls.Add(outputFormatComboBox);
            profileGroupBox.Controls.Add(dropHintLabel);
            profileGroupBox.Name = Strings.Get(15322);
            profileGroupBox.TabStop = false;
            // 
            // propertyGrid
            // 
            resources.ApplyResources(propertyGrid, Strings.Get(15341));
            propertyGrid.BackColor = Color.FromArgb(224, 224, 224);
            propertyGrid.LineColor = Color.WhiteSmoke;
            propertyGrid.Name = Strings.Get(15341);
            propertyGrid.PropertySort = PropertySort.Categorized;
            propertyGrid.ToolbarVisible = false;
            propertyGrid.PropertyValueChanged += new PropertyValueChangedEventHandler(propertyGrid_PropertyValueChanged);
            propertyGrid.Validating += new CancelEventHandler(OnPropertyGridValidating);
            // 
            // editProfileButton
            // 
            resources.ApplyResources(editProfileButton, Strings.Get(15360));
            editProfileButton.Image = ImageResources.preferences;
            editProfileButton.Name = Strings.Get(15360);
            editProfileButton.UseVisualStyleBackColor = true;
            editProfileButton.Click += new EventHandler(EditProfile);
            // 
            // profileComboBox
            // 
            resources.ApplyResources(profileComboBox, Strings.Get(15389));
            profileComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            profileComboBox.FormattingEnabled = true;
            profileComboBox.Name = Strings.Get(15389);
            profileComboBox.SelectedIndexChanged += new EventHandler(OnProfileSelectedIndexChanged);
            // 
            // outputDirLabel
            // 
            resources.ApplyResources(outputDirLabel, Strings.Get(15410));
            outputDirLabel.BackColor = Color.Transparent;
            outputDirLabel.Name = Strings.Get(15410);
            outputDirLabel.Click += new EventHandler(ReservedHandlerFour);
            // 
            // outputFormatComboBox
            // 
            resources.ApplyResources(outputFormatComboBox, Strings.Get(15423));
            outputFormatComboBox.DrawMode = DrawMode.OwnerDrawFixed;
            outputFormatComboBox.DropDownBackColor = Color.White;
            outputFormatComboBox.DropDownBorderColor = Color.Black;
            outputFormatComboBox.FormattingEnabled = true;
            outputFormatComboBox.Name = Strings.Get(15423);
            outputFormatComboBox.SelectedIndexChanged += new EventHandler(OnOutputFormatChanged);
            outputFormatComboBox.KeyDown += new KeyEventHandler(SuppressKeyPress);
            // 
            // dropHintLabel
            // 
            resources.ApplyResources(dropHintLabel, Strings.Get(3742));
            dropHintLabel.BackColor = Color.Transparent;
            dropHintLabel.Name = Strings.Get(3742);
            dropHintLabel.Click += new EventHandler(ReservedHandlerThree);
            // 
            // cpuLabel
            // 
            resources.ApplyResources(cpuLabel, Strings.Get(15442));
            cpuLabel.BackColor = Color.Transparent;
            cpuLabel.Name = Strings.Get(15442);
            // 
            // openFolderButton
            // 
            resources.ApplyResources(openFolderButton, Strings.Get(15455));
            openFolderButton.Name = Strings.Get(15455);
            openFolderButton.UseVisualStyleBackColor = true;
            openFolderButton.Click += new EventHandler(OpenContainingFolder);
            // 
            // whenFinishedComboBox
            // 
            resources.ApplyResources(whenFinishedComboBox, Strings.Get(15494));
            whenFinishedComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            whenFinishedComboBox.FormattingEnabled = true;
            whenFinishedComboBox.Name = Strings.Get(15494);
            whenFinishedComboBox.SelectedIndexChanged += new EventHandler(CheckWhenFinishedBox);
            // 
            // cmbOutputDir
            // 
            resources.ApplyResources(cmbOutputDir, Strings.Get(15517));
            cmbOutputDir.FormattingEnabled = true;
            cmbOutputDir.Name = Strings.Get(15517);
            cmbOutputDir.SelectedIndexChanged += new EventHandler(OutputDirChanged);
            // 
            // browseButton
            // 
            resources.ApplyResources(browseButton, Strings.Get(15542));
            browseButton.Image = ImageResources.folder;
            browseButton.Name = Strings.Get(15542);
            browseButton.UseVisualStyleBackColor = true;
            browseButton.Click += new EventHandler(OnChooseOutputDirClick);
            // 
            // statusLabel
            // 
            resources.ApplyResources(statusLabel, Strings.Get(3729));
            statusLabel.BackColor = Color.Transparent;
            statusLabel.Name = Strings.Get(3729);
            // 
            // whenFinishedCheckBox
            // 
            resources.ApplyResources(whenFinishedCheckBox, Strings.Get(15585));
            whenFinishedCheckBox.BackColor = Color.Transparent;
            whenFinishedCheckBox.Name = Strings.Get(15585);
            whenFinishedCheckBox.UseVisualStyleBackColor = false;
            // 
            // dgFiles
            // 
            dgFiles.AllowDrop = true;
            dgFiles.AllowUserToAddRows = false;
            dgFiles.AllowUserToDeleteRows = false;
            dgFiles.AllowUserToResizeRows = false;
            alternatingRowStyle.BackColor = Color.FromArgb(233, 233, 233);
            alternatingRowStyle.SelectionBackColor = Color.FromArgb(220, 223, 250);
            alternatingRowStyle.SelectionForeColor = Color.Black;
            dgFiles.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            resources.ApplyResources(dgFiles, Strings.Get(15608));
            dgFiles.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dgFiles.BackgroundColor = Color.FromArgb(230, 230, 230);
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = Color.White;
            headerStyle.Font = new Font(Strings.Get(15623), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            headerStyle.ForeColor = Color.FromArgb(52, 89, 152);
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            dgFiles.ColumnHeadersDefaultCellStyle = headerStyle;
            dgFiles.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgFiles.Columns.AddRange(new DataGridViewColumn[] {
                enabledColumn,
                fileNameColumn,
                filePathColumn,
                conversionProgressColumn,
                elapsedColumn,
                remainingColumn,
                speedColumn,
                errorColumn,
                formatColumn,
                qualityColumn,
                modeColumn,
                lengthColumn,
                codecColumn,
                bitDepthColumn,
                fileSizeColumn});
            dgFiles.ContextMenuStrip = listContextMenu;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = Color.FromArgb(233, 233, 233);
            cellStyle.Font = new Font(Strings.Get(15623), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = Color.FromArgb(220, 223, 250);
            cellStyle.SelectionForeColor = Color.Black;
            cellStyle.WrapMode = DataGridViewTriState.False;
            dgFiles.DefaultCellStyle = cellStyle;
            dgFiles.EnableHeadersVisualStyles = false;
            dgFiles.Name = Strings.Get(15608);
            dgFiles.ReadOnly = true;
            dgFiles.RowHeadersVisible = false;
            dgFiles.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgFiles.CellContentClick += new DataGridViewCellEventHandler(ToggleCheckBoxCell);
            dgFiles.CellContentDoubleClick += new DataGridViewCellEventHandler(OnCellContentDoubleClick);
            dgFiles.CurrentCellChanged += new EventHandler(OnSelectionChanged);
            dgFiles.DragDrop += new DragEventHandler(HandleFileDrop);
            dgFiles.DragEnter += new DragEventHandler(HandleDragEnter);
            dgFiles.MouseDown += new MouseEventHandler(ShowHeaderContextMenu);
            // 
            // enabledColumn
            // 
            enabledColumn.DataPropertyName = Strings.Get(11101);
            checkCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            checkCellStyle.NullValue = false;
            enabledColumn.DefaultCellStyle = checkCellStyle;
            enabledColumn.Frozen = true;
            resources.ApplyResources(enabledColumn, Strings.Get(15664));
            enabledColumn.Name = Strings.Get(15664);
            enabledColumn.ReadOnly = true;
            // 
            // fileNameColumn
            // 
            fileNameColumn.DataPropertyName = Strings.Get(5982);
            resources.ApplyResources(fileNameColumn, Strings.Get(15683));
            fileNameColumn.Name = Strings.Get(15683);
            fileNameColumn.ReadOnly = true;
            // 
            // filePathColumn
            // 
            filePathColumn.DataPropertyName = Strings.Get(11390);
            resources.ApplyResources(filePathColumn, Strings.Get(11544));
            filePathColumn.Name = Strings.Get(11544);
            filePathColumn.ReadOnly = true;
            // 
            // conversionProgressColumn
            // 
            conversionProgressColumn.DataPropertyName = Strings.Get(12211);
            resources.ApplyResources(conversionProgressColumn, Strings.Get(11444));
            conversionProgressColumn.Name = Strings.Get(11444);
            conversionProgressColumn.ReadOnly = true;
            conversionProgressColumn.Resizable = DataGridViewTriState.True;
            conversionProgressColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // elapsedColumn
            // 
            elapsedColumn.DataPropertyName = Strings.Get(6016);
            resources.ApplyResources(elapsedColumn, Strings.Get(15698));
            elapsedColumn.Name = Strings.Get(15698);
            elapsedColumn.ReadOnly = true;
            // 
            // remainingColumn
            // 
            remainingColumn.DataPropertyName = Strings.Get(11339);
            resources.ApplyResources(remainingColumn, Strings.Get(15717));
            remainingColumn.Name = Strings.Get(15717);
            remainingColumn.ReadOnly = true;
            // 
            // speedColumn
            // 
            speedColumn.DataPropertyName = Strings.Get(11322);
            resources.ApplyResources(speedColumn, Strings.Get(15748));
            speedColumn.Name = Strings.Get(15748);
            speedColumn.ReadOnly = true;
            // 
            // errorColumn
            // 
            errorColumn.DataPropertyName = Strings.Get(11303);
            resources.ApplyResources(errorColumn, Strings.Get(15769));
            errorColumn.Name = Strings.Get(15769);
            errorColumn.ReadOnly = true;
            // 
            // formatColumn
            // 
            formatColumn.DataPropertyName = Strings.Get(15792);
            resources.ApplyResources(formatColumn, Strings.Get(15803));
            formatColumn.Name = Strings.Get(15803);
            formatColumn.ReadOnly = true;
            // 
            // qualityColumn
            // 
            qualityColumn.DataPropertyName = Strings.Get(11000);
            resources.ApplyResources(qualityColumn, Strings.Get(15818));
            qualityColumn.Name = Strings.Get(15818);
            qualityColumn.ReadOnly = true;
            // 
            // modeColumn
            // 
            modeColumn.DataPropertyName = Strings.Get(11645);
            resources.ApplyResources(modeColumn, Strings.Get(11467));
            modeColumn.Name = Strings.Get(11467);
            modeColumn.ReadOnly = true;
            // 
            // lengthColumn
            // 
            lengthColumn.DataPropertyName = Strings.Get(5993);
            resources.ApplyResources(lengthColumn, Strings.Get(15839));
            lengthColumn.Name = Strings.Get(15839);
            lengthColumn.ReadOnly = true;
            // 
            // codecColumn
            // 
            codecColumn.DataPropertyName = Strings.Get(11074);
            resources.ApplyResources(codecColumn, Strings.Get(15866));
            codecColumn.Name = Strings.Get(15866);
            codecColumn.ReadOnly = true;
            // 
            // bitDepthColumn
            // 
            bitDepthColumn.DataPropertyName = Strings.Get(11028);
            resources.ApplyResources(bitDepthColumn, Strings.Get(15897));
            bitDepthColumn.Name = Strings.Get(15897);
            bitDepthColumn.ReadOnly = true;
            // 
            // fileSizeColumn
            // 
            fileSizeColumn.DataPropertyName = Strings.Get(4610);
            resources.ApplyResources(fileSizeColumn, Strings.Get(13629));
            fileSizeColumn.Name = Strings.Get(13629);
            fileSizeColumn.ReadOnly = true;
            // 
            // mainToolStrip
            // 
            resources.ApplyResources(mainToolStrip, Strings.Get(15920));
            mainToolStrip.Items.AddRange(new ToolStripItem[] {
                toolStripButtonAdd,
                toolStripButtonRemove,
                addFolderToolButton,
                clearListToolButton,
                toolStripSeparator,
                convertToolButton,
                stopToolButton});
            mainToolStrip.Name = Strings.Get(15920);
            // 
            // toolStripButtonAdd
            // 
            resources.ApplyResources(toolStripButtonAdd, Strings.Get(15933));
            toolStripButtonAdd.Image = ImageResources.AddAltBitmap;
            toolStripButtonAdd.Name = Strings.Get(15933);
            toolStripButtonAdd.Click += new EventHandler(OnAddFilesClick);
            // 
            // toolStripButtonRemove
            // 
            resources.ApplyResources(toolStripButtonRemove, Strings.Get(15954));
            toolStripButtonRemove.Image = ImageResources.delete1;
            toolStripButtonRemove.Name = Strings.Get(15954);
            toolStripButtonRemove.Click += new EventHandler(OnRemoveSelectedClick);
            // 
            // addFolderToolButton
            // 
            resources.ApplyResources(addFolderToolButton, Strings.Get(15973));
            addFolderToolButton.Image = ImageResources.folder_add1;
            addFolderToolButton.Name = Strings.Get(15973);
            addFolderToolButton.Click += new EventHandler(OnAddFolderClick);
            // 
            // clearListToolButton
            // 
            resources.ApplyResources(clearListToolButton, Strings.Get(15998));
            clearListToolButton.Image = ImageResources.brush21;
            clearListToolButton.Name = Strings.Get(15998);
            clearListToolButton.Click += new EventHandler(ClearQueue);
            // 
            // toolStripSeparator
            // 
            toolStripSeparator.Name = Strings.Get(16015);
            resources.ApplyResources(toolStripSeparator, Strings.Get(16015));
            // 
            // convertToolButton
            // 
            resources.ApplyResources(convertToolButton, Strings.Get(16054));
            convertToolButton.Image = ImageResources.flash1;
            convertToolButton.Name = Strings.Get(16054);
            convertToolButton.Click += new EventHandler(ToggleConversion);
            // 
            // stopToolButton
            // 
            resources.ApplyResources(stopToolButton, Strings.Get(16075));
            stopToolButton.Image = ImageResources.media_stop;
            stopToolButton.Name = Strings.Get(16075);
            stopToolButton.Click += new EventHandler(OnCancelClick);
            // 
            // menuStrip
            // 
            menuStrip.Items.AddRange(new ToolStripItem[] {
                fileMenuItem,
                helpMenu,
                languageMenu,
                infoMenu,
                sortMenuItem});
            resources.ApplyResources(menuStrip, Strings.Get(16110));
            menuStrip.Name = Strings.Get(16110);
            // 
            // fileMenuItem
            // 
            fileMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                minimizeToTrayMenuItem,
                priorityMenu,
                exitMenuItem});
            fileMenuItem.Name = Strings.Get(16123);
            resources.ApplyResources(fileMenuItem, Strings.Get(16123));
            // 
            // minimizeToTrayMenuItem
            // 
            minimizeToTrayMenuItem.Name = Strings.Get(16166);
            resources.ApplyResources(minimizeToTrayMenuItem, Strings.Get(16166));
            minimizeToTrayMenuItem.Click += new EventHandler(MinimizeToTray);
            // 
            // priorityMenu
            // 
            priorityMenu.DropDownItems.AddRange(new ToolStripItem[] {
                realTimeMenuItem,
                highMenuItem,
                aboveNormalMenuItem,
                normalMenuItem,
                belowNormalMenuItem,
                idleMenuItem});
            priorityMenu.Name = Strings.Get(16229);
            resources.ApplyResources(priorityMenu, Strings.Get(16229));
            // 
            // realTimeMenuItem
            // 
            realTimeMenuItem.Name = Strings.Get(16264);
            resources.ApplyResources(realTimeMenuItem, Strings.Get(16264));
            realTimeMenuItem.Click += new EventHandler(OnPriorityMenuClick);
            // 
            // highMenuItem
            // 
            highMenuItem.Name = Strings.Get(16315);
            resources.ApplyResources(highMenuItem, Strings.Get(16315));
            highMenuItem.Click += new EventHandler(OnPriorityMenuClick);
            // 
            // aboveNormalMenuItem
            // 
            aboveNormalMenuItem.Name = Strings.Get(16358);
            resources.ApplyResources(aboveNormalMenuItem, Strings.Get(16358));
            aboveNormalMenuItem.Click += new EventHandler(OnPriorityMenuClick);
            // 
            // normalMenuItem
            // 
            normalMenuItem.Name = Strings.Get(16415);
            resources.ApplyResources(normalMenuItem, Strings.Get(16415));
            normalMenuItem.Click += new EventHandler(OnPriorityMenuClick);
            // 
            // belowNormalMenuItem
            // 
            belowNormalMenuItem.Name = Strings.Get(16462);
            resources.ApplyResources(belowNormalMenuItem, Strings.Get(16462));
            belowNormalMenuItem.Click += new EventHandler(OnPriorityMenuClick);
            // 
            // idleMenuItem
            // 
            idleMenuItem.Name = Strings.Get(16519);
            resources.ApplyResources(idleMenuItem, Strings.Get(16519));
            idleMenuItem.Click += new EventHandler(OnPriorityMenuClick);
            // 
            // exitMenuItem
            // 
            exitMenuItem.Image = ImageResources.exit;
            exitMenuItem.Name = Strings.Get(16562);
            resources.ApplyResources(exitMenuItem, Strings.Get(16562));
            exitMenuItem.Click += new EventHandler(OnExitClick);
            // 
            // helpMenu
            // 
            helpMenu.Name = Strings.Get(16605);
            resources.ApplyResources(helpMenu, Strings.Get(16605));
            // 
            // languageMenu
            // 
            languageMenu.Name = Strings.Get(16628);
            resources.ApplyResources(languageMenu, Strings.Get(16628));
            // 
            // infoMenu
            // 
            infoMenu.DropDownItems.AddRange(new ToolStripItem[] {
                helpPageMenuItem,
                websiteMenuItem,
                socialMenuItem,
                checkUpdateMenuItem,
                aboutMenuItem});
            infoMenu.Name = Strings.Get(16679);
            resources.ApplyResources(infoMenu, Strings.Get(16679));
            // 
            // helpPageMenuItem
            // 
            helpPageMenuItem.Image = ImageResources.help2;
            helpPageMenuItem.Name = Strings.Get(16722);
            resources.ApplyResources(helpPageMenuItem, Strings.Get(16722));
            helpPageMenuItem.Click += new EventHandler(OpenHelpPage);
            // 
            // websiteMenuItem
            // 
            websiteMenuItem.Image = ImageResources.earth;
            websiteMenuItem.Name = Strings.Get(16787);
            resources.ApplyResources(websiteMenuItem, Strings.Get(16787));
            websiteMenuItem.Click += new EventHandler(OpenWebsite);
            // 
            // socialMenuItem
            // 
            socialMenuItem.Image = ImageResources.social_twitter_box_white_icon_24;
            socialMenuItem.Name = Strings.Get(16872);
            resources.ApplyResources(socialMenuItem, Strings.Get(16872));
            socialMenuItem.Click += new EventHandler(OpenHomepage);
            // 
            // checkUpdateMenuItem
            // 
            checkUpdateMenuItem.Name = Strings.Get(16941);
            resources.ApplyResources(checkUpdateMenuItem, Strings.Get(16941));
            checkUpdateMenuItem.Click += new EventHandler(OnCheckUpdateClick);
            // 
            // aboutMenuItem
            // 
            aboutMenuItem.Name = Strings.Get(17012);
            resources.ApplyResources(aboutMenuItem, Strings.Get(17012));
            aboutMenuItem.Click += new EventHandler(OnAboutClick);
            // 
            // sortMenuItem
            // 
            sortMenuItem.Name = Strings.Get(17057);
            resources.ApplyResources(sortMenuItem, Strings.Get(17057));
            // 
            // selectColumn
            // 
            selectColumn.DataPropertyName = Strings.Get(11101);
            selectColumn.Frozen = true;
            resources.ApplyResources(selectColumn, Strings.Get(17094));
            selectColumn.Name = Strings.Get(17094);
            selectColumn.ReadOnly = true;
            // 
            // nameColumn
            // 
            nameColumn.DataPropertyName = Strings.Get(5982);
            resources.ApplyResources(nameColumn, Strings.Get(17149));
            nameColumn.Name = Strings.Get(17149);
            nameColumn.ReadOnly = true;
            // 
            // pathColumn
            // 
            pathColumn.DataPropertyName = Strings.Get(6016);
            resources.ApplyResources(pathColumn, Strings.Get(17202));
            pathColumn.Name = Strings.Get(17202);
            pathColumn.ReadOnly = true;
            // 
            // sizeColumn
            // 
            sizeColumn.DataPropertyName = Strings.Get(11390);
            resources.ApplyResources(sizeColumn, Strings.Get(17255));
            sizeColumn.Name = Strings.Get(17255);
            sizeColumn.ReadOnly = true;
            // 
            // durationColumn
            // 
            durationColumn.DataPropertyName = Strings.Get(11000);
            resources.ApplyResources(durationColumn, Strings.Get(17308));
            durationColumn.Name = Strings.Get(17308);
            durationColumn.ReadOnly = true;
            // 
            // statusColumn
            // 
            statusColumn.DataPropertyName = Strings.Get(11645);
            resources.ApplyResources(statusColumn, Strings.Get(17361));
            statusColumn.Name = Strings.Get(17361);
            statusColumn.ReadOnly = true;
            // 
            // bitrateColumn
            // 
            bitrateColumn.DataPropertyName = Strings.Get(5993);
            resources.ApplyResources(bitrateColumn, Strings.Get(17414));
            bitrateColumn.Name = Strings.Get(17414);
            bitrateColumn.ReadOnly = true;
            // 
            // channelsColumn
            // 
            channelsColumn.DataPropertyName = Strings.Get(15792);
            resources.ApplyResources(channelsColumn, Strings.Get(17467));
            channelsColumn.Name = Strings.Get(17467);
            channelsColumn.ReadOnly = true;
            // 
            // sampleRateColumn
            // 
            sampleRateColumn.DataPropertyName = Strings.Get(11074);
            resources.ApplyResources(sampleRateColumn, Strings.Get(17520));
            sampleRateColumn.Name = Strings.Get(17520);
            sampleRateColumn.ReadOnly = true;
            // 
            // outputColumn
            // 
            outputColumn.DataPropertyName = Strings.Get(11028);
            resources.ApplyResources(outputColumn, Strings.Get(17573));
            outputColumn.Name = Strings.Get(17573);
            outputColumn.ReadOnly = true;
            // 
            // tagColumn
            // 
            tagColumn.DataPropertyName = Strings.Get(4610);
            resources.ApplyResources(tagColumn, Strings.Get(17626));
            tagColumn.Name = Strings.Get(17626);
            tagColumn.ReadOnly = true;
            // 
            // artistColumn
            // 
            artistColumn.DataPropertyName = Strings.Get(11405);
            resources.ApplyResources(artistColumn, Strings.Get(17681));
            artistColumn.Name = Strings.Get(17681);
            artistColumn.ReadOnly = true;
            // 
            // titleColumn
            // 
            titleColumn.DataPropertyName = Strings.Get(11435);
            resources.ApplyResources(titleColumn, Strings.Get(17736));
            titleColumn.Name = Strings.Get(17736);
            titleColumn.ReadOnly = true;
            // 
            // progressColumn
            // 
            progressColumn.DataPropertyName = Strings.Get(17791);
            resources.ApplyResources(progressColumn, Strings.Get(17812));
            progressColumn.Name = Strings.Get(17812);
            progressColumn.ReadOnly = true;
            progressColumn.Resizable = DataGridViewTriState.True;
            progressColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // frmMain
            // 
            resources.ApplyResources(this, Strings.Get(3776));
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(statusStrip);
            this.Controls.Add(mediaPanel);
            this.Controls.Add(profileGroupBox);
            this.Controls.Add(columnsButton);
            this.Controls.Add(cpuLabel);
            this.Controls.Add(openFolderButton);
            this.Controls.Add(whenFinishedComboBox);
            this.Controls.Add(cmbOutputDir);
            this.Controls.Add(browseButton);
            this.Controls.Add(statusLabel);
            this.Controls.Add(whenFinishedCheckBox);
            this.Controls.Add(dgFiles);
            this.Controls.Add(mainToolStrip);
            this.Controls.Add(menuStrip);
            this.KeyPreview = true;
            this.MainMenuStrip = menuStrip;
            this.Name = Strings.Get(17867);
            this.ShowInTaskbar = true;
            this.FormClosing += new FormClosingEventHandler(frmMain_FormClosing);
            this.FormClosed += new FormClosedEventHandler(OnFormClosed);
            this.Load += new EventHandler(OnFormLoad);
            this.KeyDown += new KeyEventHandler(OnEscapeKeyDown);
            ((ISupportInitialize)cpuCounter).EndInit();
            listContextMenu.ResumeLayout(false);
            statusStrip.ResumeLayout(false);
            statusStrip.PerformLayout();
            mediaPanel.ResumeLayout(false);
            mediaPanel.PerformLayout();
            profileGroupBox.ResumeLayout(false);
            profileGroupBox.PerformLayout();
            ((ISupportInitialize)dgFiles).EndInit();
            mainToolStrip.ResumeLayout(false);
            mainToolStrip.PerformLayout();
            menuStrip.ResumeLayout(false);
            menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
