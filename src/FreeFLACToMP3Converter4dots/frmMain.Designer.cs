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
            addFolderButton = new Button();
            removeAllButton = new Button();
            cancelButton = new Button();
            listContextMenu = new ContextMenuStrip(components);
            moveUpMenuItem = new ToolStripMenuItem();
            clearListMenuItem = new ToolStripMenuItem();
            moveDownMenuItem = new ToolStripMenuItem();
            selectAllMenuItem = new ToolStripMenuItem();
            conversionWorker = new BackgroundWorker();
            refreshTimer = new Timer(components);
            statusStrip = new StatusStrip();
            statusMessageLabel = new ToolStripStatusLabel();
            elapsedLabel = new ToolStripStatusLabel();
            progressBar = new ToolStripProgressBar();
            mediaPanel = new Panel();
            positionSlider = new MediaSlider.MediaSlider();
            playButton2 = new GlowButton.GlowButton();
            stopButton = new GlowButton.GlowButton();
            playButton = new GlowButton.GlowButton();
            rewindButton = new GlowButton.GlowButton();
            forwardButton = new GlowButton.GlowButton();
            positionSlider2 = new MediaSlider.MediaSlider();
            timeLabel = new Label();
            converter = new AudioConverter();
            propertyGrid = new PropertyGrid();
            convertButton = new Button();
            profileComboBox = new ComboBox();
            outputDirLabel = new Label();
            decoder = new BitrateComboBox();
            dropHintLabel = new Label();
            cpuLabel = new Label();
            clearButton = new Button();
            formatComboBox = new ComboBox();
            cmbOutputDir = new ComboBox();
            browseButton = new Button();
            statusLabel = new Label();
            CheckAllBox = new CheckBox();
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
            previewButton = new ToolStripButton();
            toolStripButtonStart = new ToolStripButton();
            toolStripSeparator = new ToolStripSeparator();
            toolStopButton = new ToolStripButton();
            ToolbarButton = new ToolStripButton();
            menuStrip = new MenuStrip();
            fileMenuItem = new ToolStripMenuItem();
            languageMenuItem = new ToolStripMenuItem();
            priorityMenu = new ToolStripMenuItem();
            playMenuItem = new ToolStripMenuItem();
            highMenuItem = new ToolStripMenuItem();
            aboveNormalMenuItem = new ToolStripMenuItem();
            deleteMenuItem = new ToolStripMenuItem();
            belowNormalMenuItem = new ToolStripMenuItem();
            idleMenuItem = new ToolStripMenuItem();
            convertMenuItem = new ToolStripMenuItem();
            helpMenu = new ToolStripMenuItem();
            languageMenu = new ToolStripMenuItem();
            exitMenuItem = new ToolStripMenuItem();
            optionsMenuItem = new ToolStripMenuItem();
            trayMenuItem = new ToolStripMenuItem();
            copyMenuItem = new ToolStripMenuItem();
            removeMenuItem = new ToolStripMenuItem();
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
            converter.SuspendLayout();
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
            // addFolderButton
            // 
            resources.ApplyResources(addFolderButton, Strings.Get(14688));
            addFolderButton.Image = ImageResources.document_plain_new;
            addFolderButton.Name = Strings.Get(14688);
            toolTip.SetToolTip(addFolderButton, resources.GetString(Strings.Get(14715)));
            addFolderButton.UseVisualStyleBackColor = true;
            addFolderButton.Click += new EventHandler(NewProfileButton_Click);
            // 
            // removeAllButton
            // 
            resources.ApplyResources(removeAllButton, Strings.Get(14758));
            removeAllButton.Image = ImageResources.disk_blue;
            removeAllButton.Name = Strings.Get(14758);
            toolTip.SetToolTip(removeAllButton, resources.GetString(Strings.Get(14789)));
            removeAllButton.UseVisualStyleBackColor = true;
            removeAllButton.Click += new EventHandler(SaveProfileButton_Click);
            // 
            // cancelButton
            // 
            resources.ApplyResources(cancelButton, Strings.Get(14836));
            cancelButton.Image = ImageResources.preferences;
            cancelButton.Name = Strings.Get(14836);
            toolTip.SetToolTip(cancelButton, resources.GetString(Strings.Get(14871)));
            cancelButton.UseVisualStyleBackColor = true;
            cancelButton.Click += new EventHandler(ShowColumnMenuAtButton);
            // 
            // listContextMenu
            // 
            listContextMenu.Items.AddRange(new ToolStripItem[] {
                moveUpMenuItem,
                clearListMenuItem,
                moveDownMenuItem,
                selectAllMenuItem});
            listContextMenu.Name = Strings.Get(14922);
            resources.ApplyResources(listContextMenu, Strings.Get(14922));
            listContextMenu.Opening += new CancelEventHandler(OnGridContextMenuOpening);
            // 
            // moveUpMenuItem
            // 
            moveUpMenuItem.Image = ImageResources.folder;
            moveUpMenuItem.Name = Strings.Get(14939);
            resources.ApplyResources(moveUpMenuItem, Strings.Get(14939));
            moveUpMenuItem.Click += new EventHandler(OpenSelectedFolder);
            // 
            // clearListMenuItem
            // 
            clearListMenuItem.Image = ImageResources.folder;
            clearListMenuItem.Name = Strings.Get(14996);
            resources.ApplyResources(clearListMenuItem, Strings.Get(14996));
            clearListMenuItem.Click += new EventHandler(ShowSelectedInExplorer);
            // 
            // moveDownMenuItem
            // 
            moveDownMenuItem.Image = ImageResources.media_play;
            moveDownMenuItem.Name = Strings.Get(15071);
            resources.ApplyResources(moveDownMenuItem, Strings.Get(15071));
            moveDownMenuItem.Click += new EventHandler(OnRestartClicked);
            // 
            // selectAllMenuItem
            // 
            selectAllMenuItem.Image = ImageResources.media_play_green;
            selectAllMenuItem.Name = Strings.Get(15132);
            resources.ApplyResources(selectAllMenuItem, Strings.Get(15132));
            selectAllMenuItem.Click += new EventHandler(StartSelectedFile);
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
            mediaPanel.Controls.Add(positionSlider);
            mediaPanel.Controls.Add(playButton2);
            mediaPanel.Controls.Add(stopButton);
            mediaPanel.Controls.Add(playButton);
            mediaPanel.Controls.Add(rewindButton);
            mediaPanel.Controls.Add(forwardButton);
            mediaPanel.Controls.Add(positionSlider2);
            mediaPanel.Controls.Add(timeLabel);
            mediaPanel.Name = Strings.Get(15309);
            // 
            // positionSlider
            // 
            positionSlider.Animated = false;
            positionSlider.AnimationSize = 0.2f;
            positionSlider.AnimationSpeed = MediaSlider.MediaSlider.AnimateSpeed.Normal;
            resources.ApplyResources(positionSlider, Strings.Get(3914));
            positionSlider.BackColor = Color.FromArgb(31, 31, 31);
            positionSlider.BackGroundImage = null;
            positionSlider.ButtonAccentColor = Color.FromArgb(128, 32, 32, 32);
            positionSlider.ButtonBorderColor = Color.FromArgb(64, 64, 64);
            positionSlider.ButtonColor = Color.Black;
            positionSlider.ButtonCornerRadius = 4u;
            positionSlider.ButtonSize = new Size(12, 12);
            positionSlider.ButtonStyle = MediaSlider.MediaSlider.ButtonType.Round;
            positionSlider.ContextMenuStrip = null;
            positionSlider.IsForRangeSelect = false;
            positionSlider.IsForShowMeter = false;
            positionSlider.IsForShowSegment = false;
            positionSlider.LargeChange = 2;
            positionSlider.Maximum = 255;
            positionSlider.Minimum = 0;
            positionSlider.Name = Strings.Get(3914);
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
            positionSlider.Value = 127;
            positionSlider.ValueChanged += new MediaSlider.MediaSlider.ValueChangedDelegate(SeekToPosition);
            // 
            // playButton2
            // 
            resources.ApplyResources(playButton2, Strings.Get(3978));
            playButton2.BackColor = Color.FromArgb(31, 31, 31);
            playButton2.Checked = false;
            playButton2.CheckedBorderColor = Color.WhiteSmoke;
            playButton2.CheckStyle = GlowButton.GlowButton.CheckedStyle.Colored;
            playButton2.ContextMenuStrip = null;
            playButton2.FocusedMask = false;
            playButton2.FocusOnHover = false;
            playButton2.Image = ImageResources.mute;
            playButton2.ImageCheckedColor = Color.Firebrick;
            playButton2.ImageDisabledColor = Color.Transparent;
            playButton2.ImageFocusedColor = Color.SkyBlue;
            playButton2.ImageGlowColor = Color.SteelBlue;
            playButton2.ImageGlowFactor = 2;
            playButton2.ImageHoverColor = Color.LightSkyBlue;
            playButton2.ImageMirror = true;
            playButton2.ImagePressedColor = Color.SteelBlue;
            playButton2.Name = Strings.Get(3978);
            playButton2.Tag = Strings.Get(3993);
            playButton2.Click += new EventHandler(OnNoOpClick);
            playButton2.MouseClick += new MouseEventHandler(OnMouseTipClick);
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
            // rewindButton
            // 
            resources.ApplyResources(rewindButton, Strings.Get(4217));
            rewindButton.BackColor = Color.FromArgb(31, 31, 31);
            rewindButton.Checked = false;
            rewindButton.CheckedBorderColor = Color.WhiteSmoke;
            rewindButton.CheckStyle = GlowButton.GlowButton.CheckedStyle.None;
            rewindButton.ContextMenuStrip = null;
            rewindButton.FocusedMask = false;
            rewindButton.FocusOnHover = false;
            rewindButton.Image = ImageResources.FastForwardBitmap;
            rewindButton.ImageCheckedColor = Color.SteelBlue;
            rewindButton.ImageDisabledColor = Color.Transparent;
            rewindButton.ImageFocusedColor = Color.SkyBlue;
            rewindButton.ImageGlowColor = Color.SteelBlue;
            rewindButton.ImageGlowFactor = 2;
            rewindButton.ImageHoverColor = Color.LightSkyBlue;
            rewindButton.ImageMirror = true;
            rewindButton.ImagePressedColor = Color.SteelBlue;
            rewindButton.Name = Strings.Get(4217);
            rewindButton.Tag = Strings.Get(4246);
            rewindButton.Click += new EventHandler(OnSeekForwardClick);
            // 
            // forwardButton
            // 
            resources.ApplyResources(forwardButton, Strings.Get(4271));
            forwardButton.BackColor = Color.FromArgb(31, 31, 31);
            forwardButton.Checked = false;
            forwardButton.CheckedBorderColor = Color.WhiteSmoke;
            forwardButton.CheckStyle = GlowButton.GlowButton.CheckedStyle.None;
            forwardButton.ContextMenuStrip = null;
            forwardButton.FocusedMask = false;
            forwardButton.FocusOnHover = false;
            forwardButton.Image = ImageResources.RewindBitmap;
            forwardButton.ImageCheckedColor = Color.SteelBlue;
            forwardButton.ImageDisabledColor = Color.Transparent;
            forwardButton.ImageFocusedColor = Color.SkyBlue;
            forwardButton.ImageGlowColor = Color.SteelBlue;
            forwardButton.ImageGlowFactor = 2;
            forwardButton.ImageHoverColor = Color.LightSkyBlue;
            forwardButton.ImageMirror = true;
            forwardButton.ImagePressedColor = Color.SteelBlue;
            forwardButton.Name = Strings.Get(4271);
            forwardButton.Tag = Strings.Get(4290);
            forwardButton.Click += new EventHandler(OnSeekBackClick);
            // 
            // positionSlider2
            // 
            positionSlider2.Animated = false;
            positionSlider2.AnimationSize = 0.2f;
            positionSlider2.AnimationSpeed = MediaSlider.MediaSlider.AnimateSpeed.Normal;
            resources.ApplyResources(positionSlider2, Strings.Get(4305));
            positionSlider2.BackColor = Color.Transparent;
            positionSlider2.BackGroundImage = null;
            positionSlider2.ButtonAccentColor = Color.LightSkyBlue;
            positionSlider2.ButtonBorderColor = Color.SteelBlue;
            positionSlider2.ButtonColor = Color.FromArgb(61, 131, 235);
            positionSlider2.ButtonCornerRadius = 6u;
            positionSlider2.ButtonSize = new Size(14, 8);
            positionSlider2.ButtonStyle = MediaSlider.MediaSlider.ButtonType.RoundedRectInline;
            positionSlider2.ContextMenuStrip = null;
            positionSlider2.IsForRangeSelect = false;
            positionSlider2.IsForShowMeter = false;
            positionSlider2.IsForShowSegment = false;
            positionSlider2.LargeChange = 2;
            positionSlider2.Maximum = 10;
            positionSlider2.Minimum = 0;
            positionSlider2.Name = Strings.Get(4305);
            positionSlider2.Orientation = Orientation.Horizontal;
            positionSlider2.RangeEndPixels = 1;
            positionSlider2.RangeStartPixels = 0;
            positionSlider2.ShowButtonOnHover = false;
            positionSlider2.SliderFlyOut = MediaSlider.MediaSlider.FlyOutStyle.None;
            positionSlider2.SmallChange = 1;
            positionSlider2.SmoothScrolling = true;
            positionSlider2.TickColor = Color.DarkGray;
            positionSlider2.TickStyle = TickStyle.None;
            positionSlider2.TickType = MediaSlider.MediaSlider.TickMode.Standard;
            positionSlider2.TrackBorderColor = Color.FromArgb(160, 255, 255, 255);
            positionSlider2.TrackDepth = 4;
            positionSlider2.TrackFillColor = Color.Transparent;
            positionSlider2.TrackProgressColor = Color.LightSkyBlue;
            positionSlider2.TrackShadow = true;
            positionSlider2.TrackShadowColor = Color.DarkGray;
            positionSlider2.TrackStyle = MediaSlider.MediaSlider.TrackType.Progress;
            positionSlider2.Value = 0;
            positionSlider2.ValueChanged += new MediaSlider.MediaSlider.ValueChangedDelegate(OnPositionChanged);
            positionSlider2.Scroll += new ScrollEventHandler(OnPositionScroll);
            positionSlider2.MouseDown += new MouseEventHandler(OnSliderMouseDown);
            positionSlider2.MouseUp += new MouseEventHandler(OnSliderMouseUp);
            // 
            // timeLabel
            // 
            timeLabel.BackColor = Color.Transparent;
            timeLabel.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(timeLabel, Strings.Get(4337));
            timeLabel.ForeColor = Color.FromArgb(240, 240, 240);
            timeLabel.Name = Strings.Get(4337);
            // 
            // converter
            // 
            resources.ApplyResources(converter, Strings.Get(15322));
            converter.BackColor = Color.FromArgb(224, 224, 224);
            converter.Controls.Add(addFolderButton);
            converter.Controls.Add(removeAllButton);
            converter.Controls.Add(propertyGrid);
            converter.Controls.Add(convertButton);
            converter.Controls.Add(profileComboBox);
            converter.Controls.Add(outputDirLabel);
            converter.Controls.Add(decoder);
            converter.Controls.Add(dropHintLabel);
            converter.Name = Strings.Get(15322);
            converter.TabStop = false;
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
            propertyGrid.Validating += new CancelEventHandler(frmMain_Closing);
            // 
            // convertButton
            // 
            resources.ApplyResources(convertButton, Strings.Get(15360));
            convertButton.Image = ImageResources.preferences;
            convertButton.Name = Strings.Get(15360);
            convertButton.UseVisualStyleBackColor = true;
            convertButton.Click += new EventHandler(EditProfile);
            // 
            // profileComboBox
            // 
            resources.ApplyResources(profileComboBox, Strings.Get(15389));
            profileComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            profileComboBox.FormattingEnabled = true;
            profileComboBox.Name = Strings.Get(15389);
            profileComboBox.SelectedIndexChanged += new EventHandler(OnFormatSelectedIndexChanged);
            // 
            // outputDirLabel
            // 
            resources.ApplyResources(outputDirLabel, Strings.Get(15410));
            outputDirLabel.BackColor = Color.Transparent;
            outputDirLabel.Name = Strings.Get(15410);
            outputDirLabel.Click += new EventHandler(ReservedHandlerFour);
            // 
            // decoder
            // 
            resources.ApplyResources(decoder, Strings.Get(15423));
            decoder.DrawMode = DrawMode.OwnerDrawFixed;
            decoder.DropDownBackColor = Color.White;
            decoder.DropDownBorderColor = Color.Black;
            decoder.FormattingEnabled = true;
            decoder.Name = Strings.Get(15423);
            decoder.SelectedIndexChanged += new EventHandler(OnRefreshOutputPathsClick);
            decoder.KeyDown += new KeyEventHandler(OnGridKeyDown);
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
            // clearButton
            // 
            resources.ApplyResources(clearButton, Strings.Get(15455));
            clearButton.Name = Strings.Get(15455);
            clearButton.UseVisualStyleBackColor = true;
            clearButton.Click += new EventHandler(OpenContainingFolder);
            // 
            // formatComboBox
            // 
            resources.ApplyResources(formatComboBox, Strings.Get(15494));
            formatComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            formatComboBox.FormattingEnabled = true;
            formatComboBox.Name = Strings.Get(15494);
            formatComboBox.SelectedIndexChanged += new EventHandler(MarkCheckAllBox);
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
            // CheckAllBox
            // 
            resources.ApplyResources(CheckAllBox, Strings.Get(15585));
            CheckAllBox.BackColor = Color.Transparent;
            CheckAllBox.Name = Strings.Get(15585);
            CheckAllBox.UseVisualStyleBackColor = false;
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
            dgFiles.CellContentDoubleClick += new DataGridViewCellEventHandler(OnCellContentClick);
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
                previewButton,
                toolStripButtonStart,
                toolStripSeparator,
                toolStopButton,
                ToolbarButton});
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
            // previewButton
            // 
            resources.ApplyResources(previewButton, Strings.Get(15973));
            previewButton.Image = ImageResources.folder_add1;
            previewButton.Name = Strings.Get(15973);
            previewButton.Click += new EventHandler(OnAddFolderClick);
            // 
            // toolStripButtonStart
            // 
            resources.ApplyResources(toolStripButtonStart, Strings.Get(15998));
            toolStripButtonStart.Image = ImageResources.brush21;
            toolStripButtonStart.Name = Strings.Get(15998);
            toolStripButtonStart.Click += new EventHandler(ClearQueue);
            // 
            // toolStripSeparator
            // 
            toolStripSeparator.Name = Strings.Get(16015);
            resources.ApplyResources(toolStripSeparator, Strings.Get(16015));
            // 
            // toolStopButton
            // 
            resources.ApplyResources(toolStopButton, Strings.Get(16054));
            toolStopButton.Image = ImageResources.flash1;
            toolStopButton.Name = Strings.Get(16054);
            toolStopButton.Click += new EventHandler(ToggleConversion);
            // 
            // ToolbarButton
            // 
            resources.ApplyResources(ToolbarButton, Strings.Get(16075));
            ToolbarButton.Image = ImageResources.media_stop;
            ToolbarButton.Name = Strings.Get(16075);
            ToolbarButton.Click += new EventHandler(OnCancelClick);
            // 
            // menuStrip
            // 
            menuStrip.Items.AddRange(new ToolStripItem[] {
                fileMenuItem,
                helpMenu,
                languageMenu,
                exitMenuItem,
                sortMenuItem});
            resources.ApplyResources(menuStrip, Strings.Get(16110));
            menuStrip.Name = Strings.Get(16110);
            // 
            // fileMenuItem
            // 
            fileMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                languageMenuItem,
                priorityMenu,
                convertMenuItem});
            fileMenuItem.Name = Strings.Get(16123);
            resources.ApplyResources(fileMenuItem, Strings.Get(16123));
            // 
            // languageMenuItem
            // 
            languageMenuItem.Name = Strings.Get(16166);
            resources.ApplyResources(languageMenuItem, Strings.Get(16166));
            languageMenuItem.Click += new EventHandler(MinimizeToTray);
            // 
            // priorityMenu
            // 
            priorityMenu.DropDownItems.AddRange(new ToolStripItem[] {
                playMenuItem,
                highMenuItem,
                aboveNormalMenuItem,
                deleteMenuItem,
                belowNormalMenuItem,
                idleMenuItem});
            priorityMenu.Name = Strings.Get(16229);
            resources.ApplyResources(priorityMenu, Strings.Get(16229));
            // 
            // playMenuItem
            // 
            playMenuItem.Name = Strings.Get(16264);
            resources.ApplyResources(playMenuItem, Strings.Get(16264));
            playMenuItem.Click += new EventHandler(OnPriorityMenuClick);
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
            // deleteMenuItem
            // 
            deleteMenuItem.Name = Strings.Get(16415);
            resources.ApplyResources(deleteMenuItem, Strings.Get(16415));
            deleteMenuItem.Click += new EventHandler(OnPriorityMenuClick);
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
            // convertMenuItem
            // 
            convertMenuItem.Image = ImageResources.exit;
            convertMenuItem.Name = Strings.Get(16562);
            resources.ApplyResources(convertMenuItem, Strings.Get(16562));
            convertMenuItem.Click += new EventHandler(OnExitClick);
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
            // exitMenuItem
            // 
            exitMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                optionsMenuItem,
                trayMenuItem,
                copyMenuItem,
                removeMenuItem,
                aboutMenuItem});
            exitMenuItem.Name = Strings.Get(16679);
            resources.ApplyResources(exitMenuItem, Strings.Get(16679));
            // 
            // optionsMenuItem
            // 
            optionsMenuItem.Image = ImageResources.help2;
            optionsMenuItem.Name = Strings.Get(16722);
            resources.ApplyResources(optionsMenuItem, Strings.Get(16722));
            optionsMenuItem.Click += new EventHandler(OpenHelpPage);
            // 
            // trayMenuItem
            // 
            trayMenuItem.Image = ImageResources.earth;
            trayMenuItem.Name = Strings.Get(16787);
            resources.ApplyResources(trayMenuItem, Strings.Get(16787));
            trayMenuItem.Click += new EventHandler(OpenWebsite);
            // 
            // copyMenuItem
            // 
            copyMenuItem.Image = ImageResources.social_twitter_box_white_icon_24;
            copyMenuItem.Name = Strings.Get(16872);
            resources.ApplyResources(copyMenuItem, Strings.Get(16872));
            copyMenuItem.Click += new EventHandler(OpenHomepage);
            // 
            // removeMenuItem
            // 
            removeMenuItem.Name = Strings.Get(16941);
            resources.ApplyResources(removeMenuItem, Strings.Get(16941));
            removeMenuItem.Click += new EventHandler(OnCheckUpdateClick);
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
            this.Controls.Add(converter);
            this.Controls.Add(cancelButton);
            this.Controls.Add(cpuLabel);
            this.Controls.Add(clearButton);
            this.Controls.Add(formatComboBox);
            this.Controls.Add(cmbOutputDir);
            this.Controls.Add(browseButton);
            this.Controls.Add(statusLabel);
            this.Controls.Add(CheckAllBox);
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
            this.KeyDown += new KeyEventHandler(OnEscapeKeyUp);
            ((ISupportInitialize)cpuCounter).EndInit();
            listContextMenu.ResumeLayout(false);
            statusStrip.ResumeLayout(false);
            statusStrip.PerformLayout();
            mediaPanel.ResumeLayout(false);
            mediaPanel.PerformLayout();
            converter.ResumeLayout(false);
            converter.PerformLayout();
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
