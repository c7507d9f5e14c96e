namespace WallManager
{
    partial class mainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mainForm));
            this.wallpaperFolderLabel = new System.Windows.Forms.Label();
            this.wallpaperFolderButton = new System.Windows.Forms.Button();
            this.wallpaperFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.wallpaperPositionGroupBox = new System.Windows.Forms.GroupBox();
            this.fillRadioButton = new System.Windows.Forms.RadioButton();
            this.extendRadioButton = new System.Windows.Forms.RadioButton();
            this.tileRadioButton = new System.Windows.Forms.RadioButton();
            this.adaptRadioButton = new System.Windows.Forms.RadioButton();
            this.centerRadioButton = new System.Windows.Forms.RadioButton();
            this.wallpaperNotifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.wallpaperTrayContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.nextTrayMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteTrayMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wallpaperChangeTimer = new System.Windows.Forms.Timer(this.components);
            this.timerGroupBox = new System.Windows.Forms.GroupBox();
            this.timerMinutesLabel = new System.Windows.Forms.Label();
            this.timerNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.timerCheckbox = new System.Windows.Forms.CheckBox();
            this.totaleLabel = new System.Windows.Forms.Label();
            this.hotkeysButton = new System.Windows.Forms.Button();
            this.miscGroupBox = new System.Windows.Forms.GroupBox();
            this.AutoStartButton = new System.Windows.Forms.Button();
            this.changeAeroColorCheckBox = new System.Windows.Forms.CheckBox();
            this.changeAtStartupCheckBox = new System.Windows.Forms.CheckBox();
            this.wallpaperListBox = new DevExpress.XtraEditors.ListBoxControl();
            this.wallpaperBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.wallpaperDataSet = new WallManager.wallpaperDataSet();
            this.autoSizeButton = new System.Windows.Forms.Button();
            this.wallpaperFolderTextBox = new System.Windows.Forms.TextBox();
            this.wallpaperFolderWatcher = new System.IO.FileSystemWatcher();
            this.WallmanagerLinkLabel = new System.Windows.Forms.LinkLabel();
            this.wallpaperPositionGroupBox.SuspendLayout();
            this.wallpaperTrayContextMenu.SuspendLayout();
            this.timerGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timerNumericUpDown)).BeginInit();
            this.miscGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wallpaperListBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wallpaperBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wallpaperDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wallpaperFolderWatcher)).BeginInit();
            this.SuspendLayout();
            // 
            // wallpaperFolderLabel
            // 
            this.wallpaperFolderLabel.AutoSize = true;
            this.wallpaperFolderLabel.Location = new System.Drawing.Point(12, 9);
            this.wallpaperFolderLabel.Name = "wallpaperFolderLabel";
            this.wallpaperFolderLabel.Size = new System.Drawing.Size(52, 17);
            this.wallpaperFolderLabel.TabIndex = 0;
            this.wallpaperFolderLabel.Text = "Folder:";
            // 
            // wallpaperFolderButton
            // 
            this.wallpaperFolderButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.wallpaperFolderButton.Location = new System.Drawing.Point(543, 5);
            this.wallpaperFolderButton.Name = "wallpaperFolderButton";
            this.wallpaperFolderButton.Size = new System.Drawing.Size(75, 23);
            this.wallpaperFolderButton.TabIndex = 2;
            this.wallpaperFolderButton.Text = "Choose";
            this.wallpaperFolderButton.UseVisualStyleBackColor = true;
            this.wallpaperFolderButton.Click += new System.EventHandler(this.wallpaperFolderButton_Click);
            // 
            // wallpaperPositionGroupBox
            // 
            this.wallpaperPositionGroupBox.Controls.Add(this.fillRadioButton);
            this.wallpaperPositionGroupBox.Controls.Add(this.extendRadioButton);
            this.wallpaperPositionGroupBox.Controls.Add(this.tileRadioButton);
            this.wallpaperPositionGroupBox.Controls.Add(this.adaptRadioButton);
            this.wallpaperPositionGroupBox.Controls.Add(this.centerRadioButton);
            this.wallpaperPositionGroupBox.Location = new System.Drawing.Point(392, 34);
            this.wallpaperPositionGroupBox.Name = "wallpaperPositionGroupBox";
            this.wallpaperPositionGroupBox.Size = new System.Drawing.Size(221, 100);
            this.wallpaperPositionGroupBox.TabIndex = 4;
            this.wallpaperPositionGroupBox.TabStop = false;
            this.wallpaperPositionGroupBox.Text = "Position";
            // 
            // fillRadioButton
            // 
            this.fillRadioButton.AutoCheck = false;
            this.fillRadioButton.AutoSize = true;
            this.fillRadioButton.Location = new System.Drawing.Point(6, 75);
            this.fillRadioButton.Name = "fillRadioButton";
            this.fillRadioButton.Size = new System.Drawing.Size(46, 21);
            this.fillRadioButton.TabIndex = 4;
            this.fillRadioButton.TabStop = true;
            this.fillRadioButton.Text = "Fill";
            this.fillRadioButton.UseVisualStyleBackColor = true;
            this.fillRadioButton.Click += new System.EventHandler(this.fillRadioButton_Click);
            // 
            // extendRadioButton
            // 
            this.extendRadioButton.AutoCheck = false;
            this.extendRadioButton.AutoSize = true;
            this.extendRadioButton.Location = new System.Drawing.Point(83, 48);
            this.extendRadioButton.Name = "extendRadioButton";
            this.extendRadioButton.Size = new System.Drawing.Size(72, 21);
            this.extendRadioButton.TabIndex = 3;
            this.extendRadioButton.TabStop = true;
            this.extendRadioButton.Text = "Extend";
            this.extendRadioButton.UseVisualStyleBackColor = true;
            this.extendRadioButton.Click += new System.EventHandler(this.extendRadioButton_Click);
            // 
            // tileRadioButton
            // 
            this.tileRadioButton.AutoCheck = false;
            this.tileRadioButton.AutoSize = true;
            this.tileRadioButton.Location = new System.Drawing.Point(6, 48);
            this.tileRadioButton.Name = "tileRadioButton";
            this.tileRadioButton.Size = new System.Drawing.Size(52, 21);
            this.tileRadioButton.TabIndex = 2;
            this.tileRadioButton.TabStop = true;
            this.tileRadioButton.Text = "Tile";
            this.tileRadioButton.UseVisualStyleBackColor = true;
            this.tileRadioButton.Click += new System.EventHandler(this.tileRadioButton_Click);
            // 
            // adaptRadioButton
            // 
            this.adaptRadioButton.AutoCheck = false;
            this.adaptRadioButton.AutoSize = true;
            this.adaptRadioButton.Location = new System.Drawing.Point(83, 21);
            this.adaptRadioButton.Name = "adaptRadioButton";
            this.adaptRadioButton.Size = new System.Drawing.Size(66, 21);
            this.adaptRadioButton.TabIndex = 1;
            this.adaptRadioButton.TabStop = true;
            this.adaptRadioButton.Text = "Adapt";
            this.adaptRadioButton.UseVisualStyleBackColor = true;
            this.adaptRadioButton.Click += new System.EventHandler(this.adaptRadioButton_Click);
            // 
            // centerRadioButton
            // 
            this.centerRadioButton.AutoCheck = false;
            this.centerRadioButton.AutoSize = true;
            this.centerRadioButton.Checked = true;
            this.centerRadioButton.Location = new System.Drawing.Point(6, 21);
            this.centerRadioButton.Name = "centerRadioButton";
            this.centerRadioButton.Size = new System.Drawing.Size(71, 21);
            this.centerRadioButton.TabIndex = 0;
            this.centerRadioButton.Text = "Center";
            this.centerRadioButton.UseVisualStyleBackColor = true;
            this.centerRadioButton.Click += new System.EventHandler(this.centerRadioButton_Click);
            // 
            // wallpaperNotifyIcon
            // 
            this.wallpaperNotifyIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.wallpaperNotifyIcon.BalloonTipText = "Wallpaper";
            this.wallpaperNotifyIcon.ContextMenuStrip = this.wallpaperTrayContextMenu;
            this.wallpaperNotifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("wallpaperNotifyIcon.Icon")));
            this.wallpaperNotifyIcon.Text = "Wallpaper";
            this.wallpaperNotifyIcon.Visible = true;
            this.wallpaperNotifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.wallpaperNotifyIcon_MouseDoubleClick);
            // 
            // wallpaperTrayContextMenu
            // 
            this.wallpaperTrayContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nextTrayMenuItem,
            this.deleteTrayMenuItem,
            this.exitToolStripMenuItem});
            this.wallpaperTrayContextMenu.Name = "wallpaperTrayContextMenu";
            this.wallpaperTrayContextMenu.ShowImageMargin = false;
            this.wallpaperTrayContextMenu.Size = new System.Drawing.Size(98, 76);
            // 
            // nextTrayMenuItem
            // 
            this.nextTrayMenuItem.Name = "nextTrayMenuItem";
            this.nextTrayMenuItem.Size = new System.Drawing.Size(97, 24);
            this.nextTrayMenuItem.Text = "&Next";
            this.nextTrayMenuItem.Click += new System.EventHandler(this.nextTrayMenuItem_Click);
            // 
            // deleteTrayMenuItem
            // 
            this.deleteTrayMenuItem.Name = "deleteTrayMenuItem";
            this.deleteTrayMenuItem.Size = new System.Drawing.Size(97, 24);
            this.deleteTrayMenuItem.Text = "&Delete";
            this.deleteTrayMenuItem.Click += new System.EventHandler(this.deleteTrayMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(97, 24);
            this.exitToolStripMenuItem.Text = "&Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // wallpaperChangeTimer
            // 
            this.wallpaperChangeTimer.Tick += new System.EventHandler(this.wallpaperChangeTimer_Tick);
            // 
            // timerGroupBox
            // 
            this.timerGroupBox.Controls.Add(this.timerMinutesLabel);
            this.timerGroupBox.Controls.Add(this.timerNumericUpDown);
            this.timerGroupBox.Controls.Add(this.timerCheckbox);
            this.timerGroupBox.Location = new System.Drawing.Point(392, 140);
            this.timerGroupBox.Name = "timerGroupBox";
            this.timerGroupBox.Size = new System.Drawing.Size(221, 52);
            this.timerGroupBox.TabIndex = 5;
            this.timerGroupBox.TabStop = false;
            this.timerGroupBox.Text = "Timer";
            // 
            // timerMinutesLabel
            // 
            this.timerMinutesLabel.AutoSize = true;
            this.timerMinutesLabel.Location = new System.Drawing.Point(151, 22);
            this.timerMinutesLabel.Name = "timerMinutesLabel";
            this.timerMinutesLabel.Size = new System.Drawing.Size(57, 17);
            this.timerMinutesLabel.TabIndex = 2;
            this.timerMinutesLabel.Text = "minutes";
            // 
            // timerNumericUpDown
            // 
            this.timerNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::WallManager.Properties.Settings.Default, "timerInterval", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.timerNumericUpDown.Enabled = false;
            this.timerNumericUpDown.InterceptArrowKeys = false;
            this.timerNumericUpDown.Location = new System.Drawing.Point(83, 20);
            this.timerNumericUpDown.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.timerNumericUpDown.Name = "timerNumericUpDown";
            this.timerNumericUpDown.Size = new System.Drawing.Size(62, 22);
            this.timerNumericUpDown.TabIndex = 1;
            this.timerNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.timerNumericUpDown.Value = global::WallManager.Properties.Settings.Default.timerInterval;
            this.timerNumericUpDown.ValueChanged += new System.EventHandler(this.timerNumericUpDown_ValueChanged);
            // 
            // timerCheckbox
            // 
            this.timerCheckbox.AutoSize = true;
            this.timerCheckbox.Location = new System.Drawing.Point(6, 21);
            this.timerCheckbox.Name = "timerCheckbox";
            this.timerCheckbox.Size = new System.Drawing.Size(68, 21);
            this.timerCheckbox.TabIndex = 0;
            this.timerCheckbox.Text = "Active";
            this.timerCheckbox.UseVisualStyleBackColor = true;
            this.timerCheckbox.CheckedChanged += new System.EventHandler(this.timerCheckbox_CheckedChanged);
            // 
            // totaleLabel
            // 
            this.totaleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.totaleLabel.AutoSize = true;
            this.totaleLabel.Location = new System.Drawing.Point(12, 503);
            this.totaleLabel.Name = "totaleLabel";
            this.totaleLabel.Size = new System.Drawing.Size(56, 17);
            this.totaleLabel.TabIndex = 6;
            this.totaleLabel.Text = "Totale: ";
            this.totaleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // hotkeysButton
            // 
            this.hotkeysButton.Location = new System.Drawing.Point(445, 327);
            this.hotkeysButton.Name = "hotkeysButton";
            this.hotkeysButton.Size = new System.Drawing.Size(102, 37);
            this.hotkeysButton.TabIndex = 7;
            this.hotkeysButton.Text = "Hotkeys";
            this.hotkeysButton.UseVisualStyleBackColor = true;
            this.hotkeysButton.Click += new System.EventHandler(this.hotkeysButton_Click);
            // 
            // miscGroupBox
            // 
            this.miscGroupBox.Controls.Add(this.AutoStartButton);
            this.miscGroupBox.Controls.Add(this.changeAeroColorCheckBox);
            this.miscGroupBox.Controls.Add(this.changeAtStartupCheckBox);
            this.miscGroupBox.Location = new System.Drawing.Point(398, 198);
            this.miscGroupBox.Name = "miscGroupBox";
            this.miscGroupBox.Size = new System.Drawing.Size(200, 123);
            this.miscGroupBox.TabIndex = 8;
            this.miscGroupBox.TabStop = false;
            this.miscGroupBox.Text = "Misc.";
            // 
            // AutoStartButton
            // 
            this.AutoStartButton.Location = new System.Drawing.Point(30, 75);
            this.AutoStartButton.Name = "AutoStartButton";
            this.AutoStartButton.Size = new System.Drawing.Size(148, 36);
            this.AutoStartButton.TabIndex = 2;
            this.AutoStartButton.Text = "Start with Windows";
            this.AutoStartButton.UseVisualStyleBackColor = true;
            this.AutoStartButton.Click += new System.EventHandler(this.AutoStartButton_Click);
            // 
            // changeAeroColorCheckBox
            // 
            this.changeAeroColorCheckBox.AutoSize = true;
            this.changeAeroColorCheckBox.Checked = global::WallManager.Properties.Settings.Default.changeAeroColor;
            this.changeAeroColorCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::WallManager.Properties.Settings.Default, "changeAeroColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.changeAeroColorCheckBox.Location = new System.Drawing.Point(6, 48);
            this.changeAeroColorCheckBox.Name = "changeAeroColorCheckBox";
            this.changeAeroColorCheckBox.Size = new System.Drawing.Size(148, 21);
            this.changeAeroColorCheckBox.TabIndex = 1;
            this.changeAeroColorCheckBox.Text = "Change Aero color";
            this.changeAeroColorCheckBox.UseVisualStyleBackColor = true;
            this.changeAeroColorCheckBox.CheckedChanged += new System.EventHandler(this.changeAeroColorCheckBox_CheckedChanged);
            // 
            // changeAtStartupCheckBox
            // 
            this.changeAtStartupCheckBox.AutoSize = true;
            this.changeAtStartupCheckBox.Checked = global::WallManager.Properties.Settings.Default.changeAtStartup;
            this.changeAtStartupCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.changeAtStartupCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::WallManager.Properties.Settings.Default, "changeAtStartup", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.changeAtStartupCheckBox.Location = new System.Drawing.Point(6, 21);
            this.changeAtStartupCheckBox.Name = "changeAtStartupCheckBox";
            this.changeAtStartupCheckBox.Size = new System.Drawing.Size(143, 21);
            this.changeAtStartupCheckBox.TabIndex = 0;
            this.changeAtStartupCheckBox.Text = "Change at startup";
            this.changeAtStartupCheckBox.UseVisualStyleBackColor = true;
            this.changeAtStartupCheckBox.CheckedChanged += new System.EventHandler(this.changeAtStartupCheckBox_CheckedChanged);
            // 
            // wallpaperListBox
            // 
            this.wallpaperListBox.DataSource = this.wallpaperBindingSource;
            this.wallpaperListBox.DisplayMember = "path";
            this.wallpaperListBox.Location = new System.Drawing.Point(12, 39);
            this.wallpaperListBox.Name = "wallpaperListBox";
            this.wallpaperListBox.Size = new System.Drawing.Size(374, 461);
            this.wallpaperListBox.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.wallpaperListBox.TabIndex = 9;
            this.wallpaperListBox.ValueMember = "id";
            this.wallpaperListBox.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.wallpaperListBox_DoubleClick);
            // 
            // wallpaperBindingSource
            // 
            this.wallpaperBindingSource.DataMember = "Wallpaper";
            this.wallpaperBindingSource.DataSource = this.wallpaperDataSet;
            // 
            // wallpaperDataSet
            // 
            this.wallpaperDataSet.DataSetName = "wallpaperDataSet";
            this.wallpaperDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // autoSizeButton
            // 
            this.autoSizeButton.Location = new System.Drawing.Point(445, 370);
            this.autoSizeButton.Name = "autoSizeButton";
            this.autoSizeButton.Size = new System.Drawing.Size(102, 37);
            this.autoSizeButton.TabIndex = 10;
            this.autoSizeButton.Text = "Auto Size";
            this.autoSizeButton.UseVisualStyleBackColor = true;
            this.autoSizeButton.Click += new System.EventHandler(this.autoSizeButton_Click);
            // 
            // wallpaperFolderTextBox
            // 
            this.wallpaperFolderTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.wallpaperFolderTextBox.BackColor = System.Drawing.Color.White;
            this.wallpaperFolderTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::WallManager.Properties.Settings.Default, "wallpaperRootFolder", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.wallpaperFolderTextBox.Location = new System.Drawing.Point(70, 6);
            this.wallpaperFolderTextBox.Name = "wallpaperFolderTextBox";
            this.wallpaperFolderTextBox.ReadOnly = true;
            this.wallpaperFolderTextBox.Size = new System.Drawing.Size(467, 22);
            this.wallpaperFolderTextBox.TabIndex = 1;
            this.wallpaperFolderTextBox.Text = global::WallManager.Properties.Settings.Default.wallpaperRootFolder;
            // 
            // wallpaperFolderWatcher
            // 
            this.wallpaperFolderWatcher.EnableRaisingEvents = true;
            this.wallpaperFolderWatcher.IncludeSubdirectories = true;
            this.wallpaperFolderWatcher.NotifyFilter = System.IO.NotifyFilters.FileName;
            this.wallpaperFolderWatcher.Path = System.IO.Directory.Exists(global::WallManager.Properties.Settings.Default.wallpaperRootFolder) ? global::WallManager.Properties.Settings.Default.wallpaperRootFolder : "";
            this.wallpaperFolderWatcher.SynchronizingObject = this;
            this.wallpaperFolderWatcher.Created += new System.IO.FileSystemEventHandler(this.wallpaperFolderWatcher_Created);
            this.wallpaperFolderWatcher.Deleted += new System.IO.FileSystemEventHandler(this.wallpaperFolderWatcher_Deleted);
            this.wallpaperFolderWatcher.Renamed += new System.IO.RenamedEventHandler(this.wallpaperFolderWatcher_Renamed);
            // 
            // WallmanagerLinkLabel
            // 
            this.WallmanagerLinkLabel.AutoSize = true;
            this.WallmanagerLinkLabel.Location = new System.Drawing.Point(425, 429);
            this.WallmanagerLinkLabel.Name = "WallmanagerLinkLabel";
            this.WallmanagerLinkLabel.Size = new System.Drawing.Size(146, 17);
            this.WallmanagerLinkLabel.TabIndex = 11;
            this.WallmanagerLinkLabel.TabStop = true;
            this.WallmanagerLinkLabel.Text = "WallManager Website";
            this.WallmanagerLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.WallmanagerLinkLabel_LinkClicked);
            // 
            // mainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(625, 528);
            this.Controls.Add(this.WallmanagerLinkLabel);
            this.Controls.Add(this.wallpaperListBox);
            this.Controls.Add(this.miscGroupBox);
            this.Controls.Add(this.totaleLabel);
            this.Controls.Add(this.autoSizeButton);
            this.Controls.Add(this.timerGroupBox);
            this.Controls.Add(this.wallpaperPositionGroupBox);
            this.Controls.Add(this.wallpaperFolderButton);
            this.Controls.Add(this.hotkeysButton);
            this.Controls.Add(this.wallpaperFolderTextBox);
            this.Controls.Add(this.wallpaperFolderLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 19);
            this.MaximizeBox = false;
            this.Name = "mainForm";
            this.Opacity = 0D;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WallManager";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Load += new System.EventHandler(this.mainForm_Load);
            this.SizeChanged += new System.EventHandler(this.mainForm_SizeChanged);
            this.wallpaperPositionGroupBox.ResumeLayout(false);
            this.wallpaperPositionGroupBox.PerformLayout();
            this.wallpaperTrayContextMenu.ResumeLayout(false);
            this.timerGroupBox.ResumeLayout(false);
            this.timerGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timerNumericUpDown)).EndInit();
            this.miscGroupBox.ResumeLayout(false);
            this.miscGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wallpaperListBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wallpaperBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wallpaperDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wallpaperFolderWatcher)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label wallpaperFolderLabel;
        private System.Windows.Forms.TextBox wallpaperFolderTextBox;
        private System.Windows.Forms.Button wallpaperFolderButton;
        private System.Windows.Forms.FolderBrowserDialog wallpaperFolderBrowserDialog;
        private System.Windows.Forms.GroupBox wallpaperPositionGroupBox;
        private System.Windows.Forms.RadioButton centerRadioButton;
        private System.Windows.Forms.RadioButton adaptRadioButton;
        private System.Windows.Forms.RadioButton fillRadioButton;
        private System.Windows.Forms.RadioButton extendRadioButton;
        private System.Windows.Forms.RadioButton tileRadioButton;
        private System.Windows.Forms.NotifyIcon wallpaperNotifyIcon;
        private System.Windows.Forms.Timer wallpaperChangeTimer;
        private System.Windows.Forms.GroupBox timerGroupBox;
        private System.Windows.Forms.CheckBox timerCheckbox;
        private System.Windows.Forms.NumericUpDown timerNumericUpDown;
        private System.Windows.Forms.Label totaleLabel;
        private System.Windows.Forms.Button hotkeysButton;
        private System.Windows.Forms.GroupBox miscGroupBox;
        private System.Windows.Forms.CheckBox changeAtStartupCheckBox;
        private System.IO.FileSystemWatcher wallpaperFolderWatcher;
        private System.Windows.Forms.ContextMenuStrip wallpaperTrayContextMenu;
        private System.Windows.Forms.ToolStripMenuItem nextTrayMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteTrayMenuItem;
        private System.Windows.Forms.Label timerMinutesLabel;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.BindingSource wallpaperBindingSource;
        private wallpaperDataSet wallpaperDataSet;
        private DevExpress.XtraEditors.ListBoxControl wallpaperListBox;
        private System.Windows.Forms.Button autoSizeButton;
        private System.Windows.Forms.CheckBox changeAeroColorCheckBox;
        private System.Windows.Forms.Button AutoStartButton;
        private System.Windows.Forms.LinkLabel WallmanagerLinkLabel;
    }
}
