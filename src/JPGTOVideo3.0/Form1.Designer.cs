namespace JPGTOVideo
{
    partial class Form1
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
            this.labelSourceDir = new System.Windows.Forms.Label();
            this.textBoxSourceDir = new System.Windows.Forms.TextBox();
            this.labelDestFile = new System.Windows.Forms.Label();
            this.textBoxDestFile = new System.Windows.Forms.TextBox();
            this.labelTempDir = new System.Windows.Forms.Label();
            this.textBoxTempDir = new System.Windows.Forms.TextBox();
            this.labelImageExtension = new System.Windows.Forms.Label();
            this.textBoxImageExtension = new System.Windows.Forms.TextBox();
            this.labelRegexp = new System.Windows.Forms.Label();
            this.textBoxRegexp = new System.Windows.Forms.TextBox();
            this.labelSortBy = new System.Windows.Forms.Label();
            this.comboBoxSortBy = new System.Windows.Forms.ComboBox();
            this.labelBefore = new System.Windows.Forms.Label();
            this.dateTimePickerBefore = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerAfter = new System.Windows.Forms.DateTimePicker();
            this.checkBoxUseSubfolders = new System.Windows.Forms.CheckBox();
            this.checkBoxDeleteSourceFiles = new System.Windows.Forms.CheckBox();
            this.labelVideoCodec = new System.Windows.Forms.Label();
            this.comboBoxVideoCodec = new System.Windows.Forms.ComboBox();
            this.labelKbitrate = new System.Windows.Forms.Label();
            this.numericUpDownKbitrate = new System.Windows.Forms.NumericUpDown();
            this.labelFps = new System.Windows.Forms.Label();
            this.numericUpDownFps = new System.Windows.Forms.NumericUpDown();
            this.labelWidth = new System.Windows.Forms.Label();
            this.numericUpDownWidth = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownHeight = new System.Windows.Forms.NumericUpDown();
            this.labelCropLeft = new System.Windows.Forms.Label();
            this.numericUpDownCropLeft = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCropTop = new System.Windows.Forms.NumericUpDown();
            this.labelCropWidth = new System.Windows.Forms.Label();
            this.numericUpDownCropWidth = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCropHeight = new System.Windows.Forms.NumericUpDown();
            this.checkBoxSoftwareScale = new System.Windows.Forms.CheckBox();
            this.labelRotate = new System.Windows.Forms.Label();
            this.comboBoxRotate = new System.Windows.Forms.ComboBox();
            this.checkBoxFlipHorizontal = new System.Windows.Forms.CheckBox();
            this.checkBoxFlipVertical = new System.Windows.Forms.CheckBox();
            this.labelCPUThreads = new System.Windows.Forms.Label();
            this.numericUpDownCPUThreads = new System.Windows.Forms.NumericUpDown();
            this.buttonStart = new System.Windows.Forms.Button();
            this.labelStatus = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownKbitrate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCropLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCropTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCropWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCropHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCPUThreads)).BeginInit();
            this.SuspendLayout();
            // 
            // labelSourceDir
            // 
            this.labelSourceDir.AutoSize = true;
            this.labelSourceDir.Location = new System.Drawing.Point(12, 16);
            this.labelSourceDir.Name = "labelSourceDir";
            this.labelSourceDir.TabIndex = 0;
            this.labelSourceDir.Text = "Source folder";
            // 
            // textBoxSourceDir
            // 
            this.textBoxSourceDir.Location = new System.Drawing.Point(190, 12);
            this.textBoxSourceDir.Name = "textBoxSourceDir";
            this.textBoxSourceDir.Size = new System.Drawing.Size(170, 20);
            this.textBoxSourceDir.TabIndex = 1;
            // 
            // labelDestFile
            // 
            this.labelDestFile.AutoSize = true;
            this.labelDestFile.Location = new System.Drawing.Point(12, 44);
            this.labelDestFile.Name = "labelDestFile";
            this.labelDestFile.TabIndex = 2;
            this.labelDestFile.Text = "Destination file";
            // 
            // textBoxDestFile
            // 
            this.textBoxDestFile.Location = new System.Drawing.Point(190, 40);
            this.textBoxDestFile.Name = "textBoxDestFile";
            this.textBoxDestFile.Size = new System.Drawing.Size(170, 20);
            this.textBoxDestFile.TabIndex = 3;
            // 
            // labelTempDir
            // 
            this.labelTempDir.AutoSize = true;
            this.labelTempDir.Location = new System.Drawing.Point(12, 72);
            this.labelTempDir.Name = "labelTempDir";
            this.labelTempDir.TabIndex = 4;
            this.labelTempDir.Text = "Temp folder";
            // 
            // textBoxTempDir
            // 
            this.textBoxTempDir.Location = new System.Drawing.Point(190, 68);
            this.textBoxTempDir.Name = "textBoxTempDir";
            this.textBoxTempDir.Size = new System.Drawing.Size(170, 20);
            this.textBoxTempDir.TabIndex = 5;
            // 
            // labelImageExtension
            // 
            this.labelImageExtension.AutoSize = true;
            this.labelImageExtension.Location = new System.Drawing.Point(12, 100);
            this.labelImageExtension.Name = "labelImageExtension";
            this.labelImageExtension.TabIndex = 6;
            this.labelImageExtension.Text = "Image extension";
            // 
            // textBoxImageExtension
            // 
            this.textBoxImageExtension.Location = new System.Drawing.Point(190, 96);
            this.textBoxImageExtension.Name = "textBoxImageExtension";
            this.textBoxImageExtension.Size = new System.Drawing.Size(170, 20);
            this.textBoxImageExtension.TabIndex = 7;
            // 
            // labelRegexp
            // 
            this.labelRegexp.AutoSize = true;
            this.labelRegexp.Location = new System.Drawing.Point(12, 128);
            this.labelRegexp.Name = "labelRegexp";
            this.labelRegexp.TabIndex = 8;
            this.labelRegexp.Text = "Regular expression";
            // 
            // textBoxRegexp
            // 
            this.textBoxRegexp.Location = new System.Drawing.Point(190, 124);
            this.textBoxRegexp.Name = "textBoxRegexp";
            this.textBoxRegexp.Size = new System.Drawing.Size(170, 20);
            this.textBoxRegexp.TabIndex = 9;
            // 
            // labelSortBy
            // 
            this.labelSortBy.AutoSize = true;
            this.labelSortBy.Location = new System.Drawing.Point(12, 156);
            this.labelSortBy.Name = "labelSortBy";
            this.labelSortBy.TabIndex = 10;
            this.labelSortBy.Text = "Sort by";
            // 
            // comboBoxSortBy
            // 
            this.comboBoxSortBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSortBy.Items.AddRange(new object[] {
            "Creation date",
            "Modified date",
            "File name"});
            this.comboBoxSortBy.Location = new System.Drawing.Point(190, 152);
            this.comboBoxSortBy.Name = "comboBoxSortBy";
            this.comboBoxSortBy.Size = new System.Drawing.Size(170, 20);
            this.comboBoxSortBy.TabIndex = 11;
            // 
            // labelBefore
            // 
            this.labelBefore.AutoSize = true;
            this.labelBefore.Location = new System.Drawing.Point(12, 184);
            this.labelBefore.Name = "labelBefore";
            this.labelBefore.TabIndex = 12;
            this.labelBefore.Text = "Time of day from, to";
            // 
            // dateTimePickerBefore
            // 
            this.dateTimePickerBefore.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePickerBefore.Location = new System.Drawing.Point(190, 180);
            this.dateTimePickerBefore.Name = "dateTimePickerBefore";
            this.dateTimePickerBefore.ShowUpDown = true;
            this.dateTimePickerBefore.Size = new System.Drawing.Size(83, 20);
            this.dateTimePickerBefore.TabIndex = 13;
            // 
            // dateTimePickerAfter
            // 
            this.dateTimePickerAfter.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePickerAfter.Location = new System.Drawing.Point(277, 180);
            this.dateTimePickerAfter.Name = "dateTimePickerAfter";
            this.dateTimePickerAfter.ShowUpDown = true;
            this.dateTimePickerAfter.Size = new System.Drawing.Size(83, 20);
            this.dateTimePickerAfter.TabIndex = 14;
            // 
            // checkBoxUseSubfolders
            // 
            this.checkBoxUseSubfolders.AutoSize = true;
            this.checkBoxUseSubfolders.Location = new System.Drawing.Point(190, 210);
            this.checkBoxUseSubfolders.Name = "checkBoxUseSubfolders";
            this.checkBoxUseSubfolders.TabIndex = 15;
            this.checkBoxUseSubfolders.Text = "Use subfolders";
            // 
            // checkBoxDeleteSourceFiles
            // 
            this.checkBoxDeleteSourceFiles.AutoSize = true;
            this.checkBoxDeleteSourceFiles.Location = new System.Drawing.Point(190, 238);
            this.checkBoxDeleteSourceFiles.Name = "checkBoxDeleteSourceFiles";
            this.checkBoxDeleteSourceFiles.TabIndex = 16;
            this.checkBoxDeleteSourceFiles.Text = "Delete source files";
            // 
            // labelVideoCodec
            // 
            this.labelVideoCodec.AutoSize = true;
            this.labelVideoCodec.Location = new System.Drawing.Point(12, 268);
            this.labelVideoCodec.Name = "labelVideoCodec";
            this.labelVideoCodec.TabIndex = 17;
            this.labelVideoCodec.Text = "Video codec";
            // 
            // comboBoxVideoCodec
            // 
            this.comboBoxVideoCodec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxVideoCodec.Items.AddRange(new object[] {
            "AVI (MPEG-4)",
            "WMV",
            "FLV",
            "By destination extension",
            "WebM",
            "WebM with HTML page"});
            this.comboBoxVideoCodec.Location = new System.Drawing.Point(190, 264);
            this.comboBoxVideoCodec.Name = "comboBoxVideoCodec";
            this.comboBoxVideoCodec.Size = new System.Drawing.Size(170, 20);
            this.comboBoxVideoCodec.TabIndex = 18;
            // 
            // labelKbitrate
            // 
            this.labelKbitrate.AutoSize = true;
            this.labelKbitrate.Location = new System.Drawing.Point(12, 296);
            this.labelKbitrate.Name = "labelKbitrate";
            this.labelKbitrate.TabIndex = 19;
            this.labelKbitrate.Text = "Bitrate kbit/s (-1 same quality)";
            // 
            // numericUpDownKbitrate
            // 
            this.numericUpDownKbitrate.Location = new System.Drawing.Point(190, 292);
            this.numericUpDownKbitrate.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownKbitrate.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.numericUpDownKbitrate.Name = "numericUpDownKbitrate";
            this.numericUpDownKbitrate.Size = new System.Drawing.Size(170, 20);
            this.numericUpDownKbitrate.TabIndex = 20;
            // 
            // labelFps
            // 
            this.labelFps.AutoSize = true;
            this.labelFps.Location = new System.Drawing.Point(12, 324);
            this.labelFps.Name = "labelFps";
            this.labelFps.TabIndex = 21;
            this.labelFps.Text = "FPS";
            // 
            // numericUpDownFps
            // 
            this.numericUpDownFps.DecimalPlaces = 2;
            this.numericUpDownFps.Location = new System.Drawing.Point(190, 320);
            this.numericUpDownFps.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownFps.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDownFps.Name = "numericUpDownFps";
            this.numericUpDownFps.Size = new System.Drawing.Size(170, 20);
            this.numericUpDownFps.TabIndex = 22;
            // 
            // labelWidth
            // 
            this.labelWidth.AutoSize = true;
            this.labelWidth.Location = new System.Drawing.Point(380, 16);
            this.labelWidth.Name = "labelWidth";
            this.labelWidth.TabIndex = 23;
            this.labelWidth.Text = "Width, height (-1 as source)";
            // 
            // numericUpDownWidth
            // 
            this.numericUpDownWidth.Location = new System.Drawing.Point(520, 12);
            this.numericUpDownWidth.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownWidth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.numericUpDownWidth.Name = "numericUpDownWidth";
            this.numericUpDownWidth.Size = new System.Drawing.Size(53, 20);
            this.numericUpDownWidth.TabIndex = 24;
            // 
            // numericUpDownHeight
            // 
            this.numericUpDownHeight.Location = new System.Drawing.Point(577, 12);
            this.numericUpDownHeight.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownHeight.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.numericUpDownHeight.Name = "numericUpDownHeight";
            this.numericUpDownHeight.Size = new System.Drawing.Size(53, 20);
            this.numericUpDownHeight.TabIndex = 25;
            // 
            // labelCropLeft
            // 
            this.labelCropLeft.AutoSize = true;
            this.labelCropLeft.Location = new System.Drawing.Point(380, 44);
            this.labelCropLeft.Name = "labelCropLeft";
            this.labelCropLeft.TabIndex = 26;
            this.labelCropLeft.Text = "Crop left, top";
            // 
            // numericUpDownCropLeft
            // 
            this.numericUpDownCropLeft.Location = new System.Drawing.Point(520, 40);
            this.numericUpDownCropLeft.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownCropLeft.Name = "numericUpDownCropLeft";
            this.numericUpDownCropLeft.Size = new System.Drawing.Size(53, 20);
            this.numericUpDownCropLeft.TabIndex = 27;
            // 
            // numericUpDownCropTop
            // 
            this.numericUpDownCropTop.Location = new System.Drawing.Point(577, 40);
            this.numericUpDownCropTop.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownCropTop.Name = "numericUpDownCropTop";
            this.numericUpDownCropTop.Size = new System.Drawing.Size(53, 20);
            this.numericUpDownCropTop.TabIndex = 28;
            // 
            // labelCropWidth
            // 
            this.labelCropWidth.AutoSize = true;
            this.labelCropWidth.Location = new System.Drawing.Point(380, 72);
            this.labelCropWidth.Name = "labelCropWidth";
            this.labelCropWidth.TabIndex = 29;
            this.labelCropWidth.Text = "Crop width, height";
            // 
            // numericUpDownCropWidth
            // 
            this.numericUpDownCropWidth.Location = new System.Drawing.Point(520, 68);
            this.numericUpDownCropWidth.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownCropWidth.Name = "numericUpDownCropWidth";
            this.numericUpDownCropWidth.Size = new System.Drawing.Size(53, 20);
            this.numericUpDownCropWidth.TabIndex = 30;
            // 
            // numericUpDownCropHeight
            // 
            this.numericUpDownCropHeight.Location = new System.Drawing.Point(577, 68);
            this.numericUpDownCropHeight.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownCropHeight.Name = "numericUpDownCropHeight";
            this.numericUpDownCropHeight.Size = new System.Drawing.Size(53, 20);
            this.numericUpDownCropHeight.TabIndex = 31;
            // 
            // checkBoxSoftwareScale
            // 
            this.checkBoxSoftwareScale.AutoSize = true;
            this.checkBoxSoftwareScale.Location = new System.Drawing.Point(520, 98);
            this.checkBoxSoftwareScale.Name = "checkBoxSoftwareScale";
            this.checkBoxSoftwareScale.TabIndex = 32;
            this.checkBoxSoftwareScale.Text = "Software scale";
            // 
            // labelRotate
            // 
            this.labelRotate.AutoSize = true;
            this.labelRotate.Location = new System.Drawing.Point(380, 128);
            this.labelRotate.Name = "labelRotate";
            this.labelRotate.TabIndex = 33;
            this.labelRotate.Text = "Rotate";
            // 
            // comboBoxRotate
            // 
            this.comboBoxRotate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRotate.Items.AddRange(new object[] {
            "0",
            "90",
            "180",
            "270"});
            this.comboBoxRotate.Location = new System.Drawing.Point(520, 124);
            this.comboBoxRotate.Name = "comboBoxRotate";
            this.comboBoxRotate.Size = new System.Drawing.Size(110, 20);
            this.comboBoxRotate.TabIndex = 34;
            // 
            // checkBoxFlipHorizontal
            // 
            this.checkBoxFlipHorizontal.AutoSize = true;
            this.checkBoxFlipHorizontal.Location = new System.Drawing.Point(520, 154);
            this.checkBoxFlipHorizontal.Name = "checkBoxFlipHorizontal";
            this.checkBoxFlipHorizontal.TabIndex = 35;
            this.checkBoxFlipHorizontal.Text = "Flip horizontal";
            // 
            // checkBoxFlipVertical
            // 
            this.checkBoxFlipVertical.AutoSize = true;
            this.checkBoxFlipVertical.Location = new System.Drawing.Point(520, 182);
            this.checkBoxFlipVertical.Name = "checkBoxFlipVertical";
            this.checkBoxFlipVertical.TabIndex = 36;
            this.checkBoxFlipVertical.Text = "Flip vertical";
            // 
            // labelCPUThreads
            // 
            this.labelCPUThreads.AutoSize = true;
            this.labelCPUThreads.Location = new System.Drawing.Point(380, 212);
            this.labelCPUThreads.Name = "labelCPUThreads";
            this.labelCPUThreads.TabIndex = 37;
            this.labelCPUThreads.Text = "CPU threads";
            // 
            // numericUpDownCPUThreads
            // 
            this.numericUpDownCPUThreads.Location = new System.Drawing.Point(520, 208);
            this.numericUpDownCPUThreads.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.numericUpDownCPUThreads.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownCPUThreads.Name = "numericUpDownCPUThreads";
            this.numericUpDownCPUThreads.Size = new System.Drawing.Size(110, 20);
            this.numericUpDownCPUThreads.TabIndex = 38;
            // 
            // buttonStart
            // 
            this.buttonStart.Location = new System.Drawing.Point(520, 236);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(110, 23);
            this.buttonStart.TabIndex = 39;
            this.buttonStart.Text = "Start";
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Location = new System.Drawing.Point(380, 268);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.TabIndex = 40;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 356);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.buttonStart);
            this.Controls.Add(this.numericUpDownCPUThreads);
            this.Controls.Add(this.labelCPUThreads);
            this.Controls.Add(this.checkBoxFlipVertical);
            this.Controls.Add(this.checkBoxFlipHorizontal);
            this.Controls.Add(this.comboBoxRotate);
            this.Controls.Add(this.labelRotate);
            this.Controls.Add(this.checkBoxSoftwareScale);
            this.Controls.Add(this.numericUpDownCropHeight);
            this.Controls.Add(this.numericUpDownCropWidth);
            this.Controls.Add(this.labelCropWidth);
            this.Controls.Add(this.numericUpDownCropTop);
            this.Controls.Add(this.numericUpDownCropLeft);
            this.Controls.Add(this.labelCropLeft);
            this.Controls.Add(this.numericUpDownHeight);
            this.Controls.Add(this.numericUpDownWidth);
            this.Controls.Add(this.labelWidth);
            this.Controls.Add(this.numericUpDownFps);
            this.Controls.Add(this.labelFps);
            this.Controls.Add(this.numericUpDownKbitrate);
            this.Controls.Add(this.labelKbitrate);
            this.Controls.Add(this.comboBoxVideoCodec);
            this.Controls.Add(this.labelVideoCodec);
            this.Controls.Add(this.checkBoxDeleteSourceFiles);
            this.Controls.Add(this.checkBoxUseSubfolders);
            this.Controls.Add(this.dateTimePickerAfter);
            this.Controls.Add(this.dateTimePickerBefore);
            this.Controls.Add(this.labelBefore);
            this.Controls.Add(this.comboBoxSortBy);
            this.Controls.Add(this.labelSortBy);
            this.Controls.Add(this.textBoxRegexp);
            this.Controls.Add(this.labelRegexp);
            this.Controls.Add(this.textBoxImageExtension);
            this.Controls.Add(this.labelImageExtension);
            this.Controls.Add(this.textBoxTempDir);
            this.Controls.Add(this.labelTempDir);
            this.Controls.Add(this.textBoxDestFile);
            this.Controls.Add(this.labelDestFile);
            this.Controls.Add(this.textBoxSourceDir);
            this.Controls.Add(this.labelSourceDir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "JPG to Video 3.0";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownKbitrate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCropLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCropTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCropWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCropHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCPUThreads)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Label labelSourceDir;
        public System.Windows.Forms.TextBox textBoxSourceDir;
        public System.Windows.Forms.Label labelDestFile;
        public System.Windows.Forms.TextBox textBoxDestFile;
        public System.Windows.Forms.Label labelTempDir;
        public System.Windows.Forms.TextBox textBoxTempDir;
        public System.Windows.Forms.Label labelImageExtension;
        public System.Windows.Forms.TextBox textBoxImageExtension;
        public System.Windows.Forms.Label labelRegexp;
        public System.Windows.Forms.TextBox textBoxRegexp;
        public System.Windows.Forms.Label labelSortBy;
        public System.Windows.Forms.ComboBox comboBoxSortBy;
        public System.Windows.Forms.Label labelBefore;
        public System.Windows.Forms.DateTimePicker dateTimePickerBefore;
        public System.Windows.Forms.DateTimePicker dateTimePickerAfter;
        public System.Windows.Forms.CheckBox checkBoxUseSubfolders;
        public System.Windows.Forms.CheckBox checkBoxDeleteSourceFiles;
        public System.Windows.Forms.Label labelVideoCodec;
        public System.Windows.Forms.ComboBox comboBoxVideoCodec;
        public System.Windows.Forms.Label labelKbitrate;
        public System.Windows.Forms.NumericUpDown numericUpDownKbitrate;
        public System.Windows.Forms.Label labelFps;
        public System.Windows.Forms.NumericUpDown numericUpDownFps;
        public System.Windows.Forms.Label labelWidth;
        public System.Windows.Forms.NumericUpDown numericUpDownWidth;
        public System.Windows.Forms.NumericUpDown numericUpDownHeight;
        public System.Windows.Forms.Label labelCropLeft;
        public System.Windows.Forms.NumericUpDown numericUpDownCropLeft;
        public System.Windows.Forms.NumericUpDown numericUpDownCropTop;
        public System.Windows.Forms.Label labelCropWidth;
        public System.Windows.Forms.NumericUpDown numericUpDownCropWidth;
        public System.Windows.Forms.NumericUpDown numericUpDownCropHeight;
        public System.Windows.Forms.CheckBox checkBoxSoftwareScale;
        public System.Windows.Forms.Label labelRotate;
        public System.Windows.Forms.ComboBox comboBoxRotate;
        public System.Windows.Forms.CheckBox checkBoxFlipHorizontal;
        public System.Windows.Forms.CheckBox checkBoxFlipVertical;
        public System.Windows.Forms.Label labelCPUThreads;
        public System.Windows.Forms.NumericUpDown numericUpDownCPUThreads;
        public System.Windows.Forms.Button buttonStart;
        public System.Windows.Forms.Label labelStatus;
        public System.Windows.Forms.Timer timer1;
    }
}
