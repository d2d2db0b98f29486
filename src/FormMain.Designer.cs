namespace PhotoBatch
{
    partial class FormMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.lblSrcDir = new System.Windows.Forms.Label();
            this.txtSrcDir = new System.Windows.Forms.TextBox();
            this.btnSrcDir = new System.Windows.Forms.Button();
            this.txtDstDir = new System.Windows.Forms.TextBox();
            this.lblDstDir = new System.Windows.Forms.Label();
            this.rbTxtPosTopLeft = new System.Windows.Forms.RadioButton();
            this.rbTxtPosBottomLeft = new System.Windows.Forms.RadioButton();
            this.rbTxtPosTopCenter = new System.Windows.Forms.RadioButton();
            this.rbTxtPosBottomCenter = new System.Windows.Forms.RadioButton();
            this.rbTxtPosBottomRight = new System.Windows.Forms.RadioButton();
            this.rbTxtPosTopRight = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.cbFont = new System.Windows.Forms.ComboBox();
            this.lblFontSize = new System.Windows.Forms.Label();
            this.numFontSize = new System.Windows.Forms.NumericUpDown();
            this.cbBold = new System.Windows.Forms.CheckBox();
            this.cbItalic = new System.Windows.Forms.CheckBox();
            this.cbUnderline = new System.Windows.Forms.CheckBox();
            this.txtTemplete = new System.Windows.Forms.TextBox();
            this.lblTemplete = new System.Windows.Forms.Label();
            this.lblTransparency = new System.Windows.Forms.Label();
            this.lblFontColor = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.pnlResizeImage = new System.Windows.Forms.Panel();
            this.rbResizeByPercentage = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.rbResizeByMaxSize = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.cbResizeMaxSize = new System.Windows.Forms.ComboBox();
            this.btnSelectResizeValue = new System.Windows.Forms.Button();
            this.cbResizePercentage = new System.Windows.Forms.ComboBox();
            this.chkEnableResize = new System.Windows.Forms.CheckBox();
            this.numImageQuality = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.lblStartDate = new System.Windows.Forms.Label();
            this.dpStartDate = new System.Windows.Forms.DateTimePicker();
            this.gbBabyBirthday = new System.Windows.Forms.GroupBox();
            this.cbDateDiffFormat = new System.Windows.Forms.ComboBox();
            this.lblDateDiffFormat = new System.Windows.Forms.Label();
            this.btnSampleTemplete = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.chkIncludeSubFolders = new System.Windows.Forms.CheckBox();
            this.lblImageCount = new System.Windows.Forms.Label();
            this.btnDstDir = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnAddTimeFormat = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.txtPreviewContent = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtTimeFormat = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.btnSelectColor = new System.Windows.Forms.Button();
            this.pbFontColor = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbDisplayShadow = new System.Windows.Forms.CheckBox();
            this.numTransparency = new System.Windows.Forms.NumericUpDown();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.numTextMargin = new System.Windows.Forms.NumericUpDown();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.lnkBuy = new System.Windows.Forms.LinkLabel();
            this.lnkHome = new System.Windows.Forms.LinkLabel();
            this.btnBuy = new System.Windows.Forms.Button();
            this.lblRegInfo = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblThanks = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label10 = new System.Windows.Forms.Label();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.pnlPreview = new System.Windows.Forms.Panel();
            this.pbPreview = new System.Windows.Forms.PictureBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.chkFitWindow = new System.Windows.Forms.CheckBox();
            this.btnNextImage = new System.Windows.Forms.Button();
            this.btnPrevImage = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnBegin = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numFontSize)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.pnlResizeImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numImageQuality)).BeginInit();
            this.gbBabyBirthday.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFontColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTransparency)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTextMargin)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPreview)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSrcDir
            // 
            this.lblSrcDir.AutoSize = true;
            this.lblSrcDir.Location = new System.Drawing.Point(13, 13);
            this.lblSrcDir.Name = "lblSrcDir";
            this.lblSrcDir.Size = new System.Drawing.Size(125, 12);
            this.lblSrcDir.TabIndex = 0;
            this.lblSrcDir.Text = "Source photo folder:";
            // 
            // txtSrcDir
            // 
            this.txtSrcDir.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtSrcDir.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
            this.txtSrcDir.Location = new System.Drawing.Point(16, 28);
            this.txtSrcDir.Name = "txtSrcDir";
            this.txtSrcDir.Size = new System.Drawing.Size(313, 21);
            this.txtSrcDir.TabIndex = 1;
            this.toolTip1.SetToolTip(this.txtSrcDir, "Please chose the folder containing source photos.");
            this.txtSrcDir.Leave += new System.EventHandler(this.txtSrcDir_Leave);
            // 
            // btnSrcDir
            // 
            this.btnSrcDir.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSrcDir.Location = new System.Drawing.Point(258, 49);
            this.btnSrcDir.Name = "btnSrcDir";
            this.btnSrcDir.Size = new System.Drawing.Size(71, 21);
            this.btnSrcDir.TabIndex = 4;
            this.btnSrcDir.Text = "Open...";
            this.toolTip1.SetToolTip(this.btnSrcDir, "Please chose the folder containing source photos.");
            this.btnSrcDir.UseVisualStyleBackColor = true;
            this.btnSrcDir.Click += new System.EventHandler(this.btnSrcDir_Click);
            // 
            // txtDstDir
            // 
            this.txtDstDir.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtDstDir.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
            this.txtDstDir.Location = new System.Drawing.Point(13, 87);
            this.txtDstDir.Name = "txtDstDir";
            this.txtDstDir.Size = new System.Drawing.Size(316, 21);
            this.txtDstDir.TabIndex = 6;
            this.toolTip1.SetToolTip(this.txtDstDir, "Output folder for processed photos.");
            // 
            // lblDstDir
            // 
            this.lblDstDir.AutoSize = true;
            this.lblDstDir.Location = new System.Drawing.Point(13, 72);
            this.lblDstDir.Name = "lblDstDir";
            this.lblDstDir.Size = new System.Drawing.Size(89, 12);
            this.lblDstDir.TabIndex = 5;
            this.lblDstDir.Text = "Output folder:";
            // 
            // rbTxtPosTopLeft
            // 
            this.rbTxtPosTopLeft.Checked = true;
            this.rbTxtPosTopLeft.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbTxtPosTopLeft.Location = new System.Drawing.Point(11, 18);
            this.rbTxtPosTopLeft.Name = "rbTxtPosTopLeft";
            this.rbTxtPosTopLeft.Size = new System.Drawing.Size(80, 19);
            this.rbTxtPosTopLeft.TabIndex = 0;
            this.rbTxtPosTopLeft.TabStop = true;
            this.rbTxtPosTopLeft.Text = "Top left";
            this.rbTxtPosTopLeft.UseVisualStyleBackColor = true;
            this.rbTxtPosTopLeft.CheckedChanged += new System.EventHandler(this.rbTxtPosTopLeft_CheckedChanged);
            // 
            // rbTxtPosBottomLeft
            // 
            this.rbTxtPosBottomLeft.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbTxtPosBottomLeft.Location = new System.Drawing.Point(11, 42);
            this.rbTxtPosBottomLeft.Name = "rbTxtPosBottomLeft";
            this.rbTxtPosBottomLeft.Size = new System.Drawing.Size(90, 19);
            this.rbTxtPosBottomLeft.TabIndex = 3;
            this.rbTxtPosBottomLeft.Text = "Bottom left";
            this.rbTxtPosBottomLeft.UseVisualStyleBackColor = true;
            this.rbTxtPosBottomLeft.CheckedChanged += new System.EventHandler(this.rbTxtPosTopLeft_CheckedChanged);
            // 
            // rbTxtPosTopCenter
            // 
            this.rbTxtPosTopCenter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbTxtPosTopCenter.Location = new System.Drawing.Point(103, 18);
            this.rbTxtPosTopCenter.Name = "rbTxtPosTopCenter";
            this.rbTxtPosTopCenter.Size = new System.Drawing.Size(93, 19);
            this.rbTxtPosTopCenter.TabIndex = 1;
            this.rbTxtPosTopCenter.Text = "Top center";
            this.rbTxtPosTopCenter.UseVisualStyleBackColor = true;
            this.rbTxtPosTopCenter.CheckedChanged += new System.EventHandler(this.rbTxtPosTopLeft_CheckedChanged);
            // 
            // rbTxtPosBottomCenter
            // 
            this.rbTxtPosBottomCenter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbTxtPosBottomCenter.Location = new System.Drawing.Point(102, 42);
            this.rbTxtPosBottomCenter.Name = "rbTxtPosBottomCenter";
            this.rbTxtPosBottomCenter.Size = new System.Drawing.Size(108, 19);
            this.rbTxtPosBottomCenter.TabIndex = 4;
            this.rbTxtPosBottomCenter.Text = "Bottom center";
            this.rbTxtPosBottomCenter.UseVisualStyleBackColor = true;
            this.rbTxtPosBottomCenter.CheckedChanged += new System.EventHandler(this.rbTxtPosTopLeft_CheckedChanged);
            // 
            // rbTxtPosBottomRight
            // 
            this.rbTxtPosBottomRight.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbTxtPosBottomRight.Location = new System.Drawing.Point(212, 42);
            this.rbTxtPosBottomRight.Name = "rbTxtPosBottomRight";
            this.rbTxtPosBottomRight.Size = new System.Drawing.Size(105, 19);
            this.rbTxtPosBottomRight.TabIndex = 5;
            this.rbTxtPosBottomRight.Text = "Botton right";
            this.rbTxtPosBottomRight.UseVisualStyleBackColor = true;
            this.rbTxtPosBottomRight.CheckedChanged += new System.EventHandler(this.rbTxtPosTopLeft_CheckedChanged);
            // 
            // rbTxtPosTopRight
            // 
            this.rbTxtPosTopRight.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbTxtPosTopRight.Location = new System.Drawing.Point(212, 18);
            this.rbTxtPosTopRight.Name = "rbTxtPosTopRight";
            this.rbTxtPosTopRight.Size = new System.Drawing.Size(105, 19);
            this.rbTxtPosTopRight.TabIndex = 2;
            this.rbTxtPosTopRight.Text = "Top right";
            this.rbTxtPosTopRight.UseVisualStyleBackColor = true;
            this.rbTxtPosTopRight.CheckedChanged += new System.EventHandler(this.rbTxtPosTopLeft_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(227, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "Distance from photo edge(percentage):";
            // 
            // cbFont
            // 
            this.cbFont.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbFont.FormattingEnabled = true;
            this.cbFont.Location = new System.Drawing.Point(9, 18);
            this.cbFont.MaxDropDownItems = 20;
            this.cbFont.Name = "cbFont";
            this.cbFont.Size = new System.Drawing.Size(308, 22);
            this.cbFont.TabIndex = 0;
            this.toolTip1.SetToolTip(this.cbFont, "Select font type.");
            this.cbFont.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbFont_DrawItem);
            this.cbFont.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.cbFont_MeasureItem);
            this.cbFont.SelectedIndexChanged += new System.EventHandler(this.cbFont_SelectedIndexChanged);
            // 
            // lblFontSize
            // 
            this.lblFontSize.AutoSize = true;
            this.lblFontSize.Location = new System.Drawing.Point(6, 66);
            this.lblFontSize.Name = "lblFontSize";
            this.lblFontSize.Size = new System.Drawing.Size(191, 12);
            this.lblFontSize.TabIndex = 4;
            this.lblFontSize.Text = "Relative font size(percentage):";
            // 
            // numFontSize
            // 
            this.numFontSize.DecimalPlaces = 1;
            this.numFontSize.Increment = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.numFontSize.Location = new System.Drawing.Point(9, 80);
            this.numFontSize.Maximum = new decimal(new int[] {
            35,
            0,
            0,
            0});
            this.numFontSize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numFontSize.Name = "numFontSize";
            this.numFontSize.Size = new System.Drawing.Size(101, 21);
            this.numFontSize.TabIndex = 5;
            this.toolTip1.SetToolTip(this.numFontSize, "Adjust font size. ");
            this.numFontSize.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numFontSize.ValueChanged += new System.EventHandler(this.numFontSize_ValueChanged);
            // 
            // cbBold
            // 
            this.cbBold.AutoSize = true;
            this.cbBold.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbBold.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbBold.Location = new System.Drawing.Point(9, 42);
            this.cbBold.Name = "cbBold";
            this.cbBold.Size = new System.Drawing.Size(51, 17);
            this.cbBold.TabIndex = 1;
            this.cbBold.Text = "Bold";
            this.cbBold.UseVisualStyleBackColor = true;
            this.cbBold.CheckedChanged += new System.EventHandler(this.cbBold_CheckedChanged);
            // 
            // cbItalic
            // 
            this.cbItalic.AutoSize = true;
            this.cbItalic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbItalic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbItalic.Location = new System.Drawing.Point(81, 42);
            this.cbItalic.Name = "cbItalic";
            this.cbItalic.Size = new System.Drawing.Size(48, 17);
            this.cbItalic.TabIndex = 2;
            this.cbItalic.Text = "Italic";
            this.cbItalic.UseVisualStyleBackColor = true;
            this.cbItalic.CheckedChanged += new System.EventHandler(this.cbItalic_CheckedChanged);
            // 
            // cbUnderline
            // 
            this.cbUnderline.AutoSize = true;
            this.cbUnderline.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbUnderline.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbUnderline.Location = new System.Drawing.Point(152, 42);
            this.cbUnderline.Name = "cbUnderline";
            this.cbUnderline.Size = new System.Drawing.Size(71, 17);
            this.cbUnderline.TabIndex = 3;
            this.cbUnderline.Text = "Underline";
            this.cbUnderline.UseVisualStyleBackColor = true;
            this.cbUnderline.CheckedChanged += new System.EventHandler(this.cbUnderline_CheckedChanged);
            // 
            // txtTemplete
            // 
            this.txtTemplete.Location = new System.Drawing.Point(16, 28);
            this.txtTemplete.Multiline = true;
            this.txtTemplete.Name = "txtTemplete";
            this.txtTemplete.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtTemplete.Size = new System.Drawing.Size(324, 63);
            this.txtTemplete.TabIndex = 1;
            this.txtTemplete.TextChanged += new System.EventHandler(this.txtTemplete_TextChanged);
            this.txtTemplete.Leave += new System.EventHandler(this.txtTemplete_Leave);
            // 
            // lblTemplete
            // 
            this.lblTemplete.AutoSize = true;
            this.lblTemplete.Location = new System.Drawing.Point(13, 13);
            this.lblTemplete.Name = "lblTemplete";
            this.lblTemplete.Size = new System.Drawing.Size(89, 12);
            this.lblTemplete.TabIndex = 0;
            this.lblTemplete.Text = "Text template:";
            // 
            // lblTransparency
            // 
            this.lblTransparency.AutoSize = true;
            this.lblTransparency.Location = new System.Drawing.Point(8, 62);
            this.lblTransparency.Name = "lblTransparency";
            this.lblTransparency.Size = new System.Drawing.Size(83, 12);
            this.lblTransparency.TabIndex = 2;
            this.lblTransparency.Text = "Transparency:";
            // 
            // lblFontColor
            // 
            this.lblFontColor.AutoSize = true;
            this.lblFontColor.Location = new System.Drawing.Point(10, 19);
            this.lblFontColor.Name = "lblFontColor";
            this.lblFontColor.Size = new System.Drawing.Size(71, 12);
            this.lblFontColor.TabIndex = 0;
            this.lblFontColor.Text = "Font color:";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.pnlResizeImage);
            this.groupBox5.Controls.Add(this.chkEnableResize);
            this.groupBox5.Controls.Add(this.numImageQuality);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Location = new System.Drawing.Point(13, 147);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(316, 237);
            this.groupBox5.TabIndex = 8;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Output Options";
            // 
            // pnlResizeImage
            // 
            this.pnlResizeImage.Controls.Add(this.rbResizeByPercentage);
            this.pnlResizeImage.Controls.Add(this.label2);
            this.pnlResizeImage.Controls.Add(this.rbResizeByMaxSize);
            this.pnlResizeImage.Controls.Add(this.label4);
            this.pnlResizeImage.Controls.Add(this.cbResizeMaxSize);
            this.pnlResizeImage.Controls.Add(this.btnSelectResizeValue);
            this.pnlResizeImage.Controls.Add(this.cbResizePercentage);
            this.pnlResizeImage.Location = new System.Drawing.Point(19, 90);
            this.pnlResizeImage.Name = "pnlResizeImage";
            this.pnlResizeImage.Size = new System.Drawing.Size(291, 124);
            this.pnlResizeImage.TabIndex = 3;
            // 
            // rbResizeByPercentage
            // 
            this.rbResizeByPercentage.AutoSize = true;
            this.rbResizeByPercentage.Location = new System.Drawing.Point(3, 3);
            this.rbResizeByPercentage.Name = "rbResizeByPercentage";
            this.rbResizeByPercentage.Size = new System.Drawing.Size(233, 16);
            this.rbResizeByPercentage.TabIndex = 0;
            this.rbResizeByPercentage.TabStop = true;
            this.rbResizeByPercentage.Text = "Setting percentage of origin photo:";
            this.rbResizeByPercentage.UseVisualStyleBackColor = true;
            this.rbResizeByPercentage.CheckedChanged += new System.EventHandler(this.rbResizeByPercentage_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(115, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(11, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "%";
            // 
            // rbResizeByMaxSize
            // 
            this.rbResizeByMaxSize.AutoSize = true;
            this.rbResizeByMaxSize.Location = new System.Drawing.Point(3, 49);
            this.rbResizeByMaxSize.Name = "rbResizeByMaxSize";
            this.rbResizeByMaxSize.Size = new System.Drawing.Size(167, 16);
            this.rbResizeByMaxSize.TabIndex = 3;
            this.rbResizeByMaxSize.TabStop = true;
            this.rbResizeByMaxSize.Text = "Setting max border size:";
            this.rbResizeByMaxSize.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(118, 73);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 5;
            this.label4.Text = "pixels";
            // 
            // cbResizeMaxSize
            // 
            this.cbResizeMaxSize.FormattingEnabled = true;
            this.cbResizeMaxSize.Items.AddRange(new object[] {
            "1920",
            "1600",
            "1280",
            "1024",
            "800",
            "480",
            "320"});
            this.cbResizeMaxSize.Location = new System.Drawing.Point(27, 70);
            this.cbResizeMaxSize.Name = "cbResizeMaxSize";
            this.cbResizeMaxSize.Size = new System.Drawing.Size(85, 20);
            this.cbResizeMaxSize.TabIndex = 4;
            // 
            // btnSelectResizeValue
            // 
            this.btnSelectResizeValue.Location = new System.Drawing.Point(27, 95);
            this.btnSelectResizeValue.Name = "btnSelectResizeValue";
            this.btnSelectResizeValue.Size = new System.Drawing.Size(145, 21);
            this.btnSelectResizeValue.TabIndex = 6;
            this.btnSelectResizeValue.Text = "By printing size...";
            this.btnSelectResizeValue.UseVisualStyleBackColor = true;
            this.btnSelectResizeValue.Visible = false;
            this.btnSelectResizeValue.Click += new System.EventHandler(this.btnSelectResizeValue_Click);
            // 
            // cbResizePercentage
            // 
            this.cbResizePercentage.FormattingEnabled = true;
            this.cbResizePercentage.Items.AddRange(new object[] {
            "100",
            "95",
            "90",
            "85",
            "80",
            "75",
            "70",
            "60",
            "50",
            "40",
            "30",
            "20"});
            this.cbResizePercentage.Location = new System.Drawing.Point(27, 24);
            this.cbResizePercentage.Name = "cbResizePercentage";
            this.cbResizePercentage.Size = new System.Drawing.Size(85, 20);
            this.cbResizePercentage.TabIndex = 1;
            // 
            // chkEnableResize
            // 
            this.chkEnableResize.AutoSize = true;
            this.chkEnableResize.Location = new System.Drawing.Point(9, 69);
            this.chkEnableResize.Name = "chkEnableResize";
            this.chkEnableResize.Size = new System.Drawing.Size(162, 16);
            this.chkEnableResize.TabIndex = 2;
            this.chkEnableResize.Text = "Reduce photo resolution";
            this.chkEnableResize.UseVisualStyleBackColor = true;
            this.chkEnableResize.CheckedChanged += new System.EventHandler(this.chkEnableResize_CheckedChanged);
            // 
            // numImageQuality
            // 
            this.numImageQuality.Location = new System.Drawing.Point(23, 36);
            this.numImageQuality.Minimum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.numImageQuality.Name = "numImageQuality";
            this.numImageQuality.Size = new System.Drawing.Size(84, 21);
            this.numImageQuality.TabIndex = 1;
            this.numImageQuality.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(149, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "Output photo definition:";
            // 
            // lblStartDate
            // 
            this.lblStartDate.AutoSize = true;
            this.lblStartDate.Location = new System.Drawing.Point(9, 24);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(71, 12);
            this.lblStartDate.TabIndex = 0;
            this.lblStartDate.Text = "Start time:";
            // 
            // dpStartDate
            // 
            this.dpStartDate.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            this.dpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpStartDate.Location = new System.Drawing.Point(12, 41);
            this.dpStartDate.Name = "dpStartDate";
            this.dpStartDate.Size = new System.Drawing.Size(215, 21);
            this.dpStartDate.TabIndex = 1;
            this.dpStartDate.ValueChanged += new System.EventHandler(this.dpStartDate_ValueChanged);
            // 
            // gbBabyBirthday
            // 
            this.gbBabyBirthday.Controls.Add(this.cbDateDiffFormat);
            this.gbBabyBirthday.Controls.Add(this.lblDateDiffFormat);
            this.gbBabyBirthday.Controls.Add(this.lblStartDate);
            this.gbBabyBirthday.Controls.Add(this.dpStartDate);
            this.gbBabyBirthday.Location = new System.Drawing.Point(15, 356);
            this.gbBabyBirthday.Name = "gbBabyBirthday";
            this.gbBabyBirthday.Size = new System.Drawing.Size(324, 26);
            this.gbBabyBirthday.TabIndex = 9;
            this.gbBabyBirthday.TabStop = false;
            this.gbBabyBirthday.Text = "Setup start time";
            this.gbBabyBirthday.Visible = false;
            // 
            // cbDateDiffFormat
            // 
            this.cbDateDiffFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDateDiffFormat.FormattingEnabled = true;
            this.cbDateDiffFormat.Items.AddRange(new object[] {
            "3周岁6个月4天（宝宝年龄）",
            "3年6个月4天 ",
            "89天 （总天数）",
            "23周5天（周数+天数）"});
            this.cbDateDiffFormat.Location = new System.Drawing.Point(12, 89);
            this.cbDateDiffFormat.Name = "cbDateDiffFormat";
            this.cbDateDiffFormat.Size = new System.Drawing.Size(215, 20);
            this.cbDateDiffFormat.TabIndex = 3;
            this.toolTip1.SetToolTip(this.cbDateDiffFormat, "chose time difference format");
            this.cbDateDiffFormat.SelectedIndexChanged += new System.EventHandler(this.cbDateDiffFormat_SelectedIndexChanged);
            // 
            // lblDateDiffFormat
            // 
            this.lblDateDiffFormat.AutoSize = true;
            this.lblDateDiffFormat.Location = new System.Drawing.Point(6, 74);
            this.lblDateDiffFormat.Name = "lblDateDiffFormat";
            this.lblDateDiffFormat.Size = new System.Drawing.Size(107, 12);
            this.lblDateDiffFormat.TabIndex = 2;
            this.lblDateDiffFormat.Text = "Time span format:";
            // 
            // btnSampleTemplete
            // 
            this.btnSampleTemplete.Location = new System.Drawing.Point(241, 97);
            this.btnSampleTemplete.Name = "btnSampleTemplete";
            this.btnSampleTemplete.Size = new System.Drawing.Size(99, 26);
            this.btnSampleTemplete.TabIndex = 2;
            this.btnSampleTemplete.Text = "Examples...";
            this.btnSampleTemplete.UseVisualStyleBackColor = true;
            this.btnSampleTemplete.Click += new System.EventHandler(this.btnSampleTemplete_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(12, 11);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(371, 423);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.chkIncludeSubFolders);
            this.tabPage1.Controls.Add(this.lblImageCount);
            this.tabPage1.Controls.Add(this.btnDstDir);
            this.tabPage1.Controls.Add(this.lblSrcDir);
            this.tabPage1.Controls.Add(this.groupBox5);
            this.tabPage1.Controls.Add(this.txtDstDir);
            this.tabPage1.Controls.Add(this.txtSrcDir);
            this.tabPage1.Controls.Add(this.lblDstDir);
            this.tabPage1.Controls.Add(this.btnSrcDir);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(363, 397);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Photos";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // chkIncludeSubFolders
            // 
            this.chkIncludeSubFolders.AutoSize = true;
            this.chkIncludeSubFolders.Location = new System.Drawing.Point(101, 53);
            this.chkIncludeSubFolders.Name = "chkIncludeSubFolders";
            this.chkIncludeSubFolders.Size = new System.Drawing.Size(132, 16);
            this.chkIncludeSubFolders.TabIndex = 3;
            this.chkIncludeSubFolders.Text = "Include subfolders";
            this.chkIncludeSubFolders.UseVisualStyleBackColor = true;
            this.chkIncludeSubFolders.CheckedChanged += new System.EventHandler(this.chkIncludeSubFolders_CheckedChanged);
            // 
            // lblImageCount
            // 
            this.lblImageCount.AutoSize = true;
            this.lblImageCount.ForeColor = System.Drawing.Color.DarkGray;
            this.lblImageCount.Location = new System.Drawing.Point(13, 49);
            this.lblImageCount.Name = "lblImageCount";
            this.lblImageCount.Size = new System.Drawing.Size(11, 12);
            this.lblImageCount.TabIndex = 2;
            this.lblImageCount.Text = "_";
            // 
            // btnDstDir
            // 
            this.btnDstDir.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDstDir.Location = new System.Drawing.Point(258, 108);
            this.btnDstDir.Name = "btnDstDir";
            this.btnDstDir.Size = new System.Drawing.Size(71, 21);
            this.btnDstDir.TabIndex = 7;
            this.btnDstDir.Text = "Open...";
            this.btnDstDir.UseVisualStyleBackColor = true;
            this.btnDstDir.Click += new System.EventHandler(this.btnDstDir_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btnAddTimeFormat);
            this.tabPage2.Controls.Add(this.btnApply);
            this.tabPage2.Controls.Add(this.txtPreviewContent);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.txtTimeFormat);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.btnSampleTemplete);
            this.tabPage2.Controls.Add(this.txtTemplete);
            this.tabPage2.Controls.Add(this.gbBabyBirthday);
            this.tabPage2.Controls.Add(this.lblTemplete);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(363, 397);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Text";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btnAddTimeFormat
            // 
            this.btnAddTimeFormat.Location = new System.Drawing.Point(301, 129);
            this.btnAddTimeFormat.Name = "btnAddTimeFormat";
            this.btnAddTimeFormat.Size = new System.Drawing.Size(37, 23);
            this.btnAddTimeFormat.TabIndex = 5;
            this.btnAddTimeFormat.Text = "...";
            this.btnAddTimeFormat.UseVisualStyleBackColor = true;
            this.btnAddTimeFormat.Click += new System.EventHandler(this.btnAddTimeFormat_Click);
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(198, 158);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(140, 46);
            this.btnApply.TabIndex = 6;
            this.btnApply.Text = "&Apply template and format string";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Visible = false;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click_1);
            // 
            // txtPreviewContent
            // 
            this.txtPreviewContent.Location = new System.Drawing.Point(16, 261);
            this.txtPreviewContent.Multiline = true;
            this.txtPreviewContent.Name = "txtPreviewContent";
            this.txtPreviewContent.ReadOnly = true;
            this.txtPreviewContent.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtPreviewContent.Size = new System.Drawing.Size(324, 63);
            this.txtPreviewContent.TabIndex = 8;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(18, 247);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 7;
            this.label9.Text = "Preview:";
            // 
            // txtTimeFormat
            // 
            this.txtTimeFormat.HideSelection = false;
            this.txtTimeFormat.Location = new System.Drawing.Point(14, 131);
            this.txtTimeFormat.Name = "txtTimeFormat";
            this.txtTimeFormat.Size = new System.Drawing.Size(281, 21);
            this.txtTimeFormat.TabIndex = 4;
            this.txtTimeFormat.TextChanged += new System.EventHandler(this.txtTimeFormat_TextChanged);
            this.txtTimeFormat.Leave += new System.EventHandler(this.txtTimeFormat_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 115);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(173, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "Shooting time format string:";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox7);
            this.tabPage4.Controls.Add(this.groupBox4);
            this.tabPage4.Controls.Add(this.groupBox1);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(363, 397);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Format";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.btnSelectColor);
            this.groupBox7.Controls.Add(this.pbFontColor);
            this.groupBox7.Controls.Add(this.label7);
            this.groupBox7.Controls.Add(this.lblTransparency);
            this.groupBox7.Controls.Add(this.cbDisplayShadow);
            this.groupBox7.Controls.Add(this.lblFontColor);
            this.groupBox7.Controls.Add(this.numTransparency);
            this.groupBox7.Location = new System.Drawing.Point(16, 126);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(329, 131);
            this.groupBox7.TabIndex = 1;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Effect";
            // 
            // btnSelectColor
            // 
            this.btnSelectColor.Location = new System.Drawing.Point(103, 34);
            this.btnSelectColor.Name = "btnSelectColor";
            this.btnSelectColor.Size = new System.Drawing.Size(75, 21);
            this.btnSelectColor.TabIndex = 1;
            this.btnSelectColor.Text = "Chose...";
            this.btnSelectColor.UseVisualStyleBackColor = true;
            this.btnSelectColor.Click += new System.EventHandler(this.btnSelectColor_Click);
            // 
            // pbFontColor
            // 
            this.pbFontColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.pbFontColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbFontColor.Location = new System.Drawing.Point(11, 34);
            this.pbFontColor.Name = "pbFontColor";
            this.pbFontColor.Size = new System.Drawing.Size(86, 21);
            this.pbFontColor.TabIndex = 11;
            this.pbFontColor.TabStop = false;
            this.pbFontColor.Click += new System.EventHandler(this.pbFontColor_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(116, 82);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(11, 12);
            this.label7.TabIndex = 4;
            this.label7.Text = "%";
            // 
            // cbDisplayShadow
            // 
            this.cbDisplayShadow.AutoSize = true;
            this.cbDisplayShadow.Location = new System.Drawing.Point(11, 107);
            this.cbDisplayShadow.Name = "cbDisplayShadow";
            this.cbDisplayShadow.Size = new System.Drawing.Size(90, 16);
            this.cbDisplayShadow.TabIndex = 5;
            this.cbDisplayShadow.Text = "Show shadow";
            this.cbDisplayShadow.UseVisualStyleBackColor = true;
            this.cbDisplayShadow.CheckedChanged += new System.EventHandler(this.cbDisplayShadow_CheckedChanged);
            // 
            // numTransparency
            // 
            this.numTransparency.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numTransparency.Location = new System.Drawing.Point(11, 76);
            this.numTransparency.Maximum = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.numTransparency.Name = "numTransparency";
            this.numTransparency.Size = new System.Drawing.Size(101, 21);
            this.numTransparency.TabIndex = 3;
            this.toolTip1.SetToolTip(this.numTransparency, "0 for no transparency. 100% for full transparency.");
            this.numTransparency.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numTransparency.ValueChanged += new System.EventHandler(this.numTransparency_ValueChanged_1);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cbBold);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.cbItalic);
            this.groupBox4.Controls.Add(this.numFontSize);
            this.groupBox4.Controls.Add(this.cbUnderline);
            this.groupBox4.Controls.Add(this.lblFontSize);
            this.groupBox4.Controls.Add(this.cbFont);
            this.groupBox4.Location = new System.Drawing.Point(16, 14);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(329, 107);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Font";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(113, 84);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(11, 12);
            this.label6.TabIndex = 6;
            this.label6.Text = "%";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.rbTxtPosTopLeft);
            this.groupBox1.Controls.Add(this.rbTxtPosBottomCenter);
            this.groupBox1.Controls.Add(this.rbTxtPosTopRight);
            this.groupBox1.Controls.Add(this.numTextMargin);
            this.groupBox1.Controls.Add(this.rbTxtPosTopCenter);
            this.groupBox1.Controls.Add(this.rbTxtPosBottomLeft);
            this.groupBox1.Controls.Add(this.rbTxtPosBottomRight);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(16, 266);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(329, 119);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Text position";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(108, 92);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(11, 12);
            this.label8.TabIndex = 8;
            this.label8.Text = "%";
            // 
            // numTextMargin
            // 
            this.numTextMargin.DecimalPlaces = 1;
            this.numTextMargin.Increment = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.numTextMargin.Location = new System.Drawing.Point(11, 90);
            this.numTextMargin.Maximum = new decimal(new int[] {
            35,
            0,
            0,
            0});
            this.numTextMargin.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numTextMargin.Name = "numTextMargin";
            this.numTextMargin.Size = new System.Drawing.Size(96, 21);
            this.numTextMargin.TabIndex = 7;
            this.toolTip1.SetToolTip(this.numTextMargin, "Percntage of photo size.");
            this.numTextMargin.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numTextMargin.ValueChanged += new System.EventHandler(this.numTextMargin_ValueChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.lnkBuy);
            this.tabPage3.Controls.Add(this.lnkHome);
            this.tabPage3.Controls.Add(this.btnBuy);
            this.tabPage3.Controls.Add(this.lblRegInfo);
            this.tabPage3.Controls.Add(this.lblVersion);
            this.tabPage3.Controls.Add(this.lblThanks);
            this.tabPage3.Controls.Add(this.pictureBox1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(363, 397);
            this.tabPage3.TabIndex = 4;
            this.tabPage3.Text = "About";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // lnkBuy
            // 
            this.lnkBuy.AutoSize = true;
            this.lnkBuy.Image = global::PhotoBatch.Properties.Resources.cart;
            this.lnkBuy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkBuy.Location = new System.Drawing.Point(151, 61);
            this.lnkBuy.Name = "lnkBuy";
            this.lnkBuy.Size = new System.Drawing.Size(77, 12);
            this.lnkBuy.TabIndex = 16;
            this.lnkBuy.TabStop = true;
            this.lnkBuy.Text = "    Buy Now!";
            this.lnkBuy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkBuy.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkBuy_LinkClicked);
            // 
            // lnkHome
            // 
            this.lnkHome.AutoSize = true;
            this.lnkHome.Location = new System.Drawing.Point(16, 163);
            this.lnkHome.Name = "lnkHome";
            this.lnkHome.Size = new System.Drawing.Size(125, 12);
            this.lnkHome.TabIndex = 15;
            this.lnkHome.TabStop = true;
            this.lnkHome.Text = "BatchStamper Website";
            this.lnkHome.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkHome_LinkClicked);
            // 
            // btnBuy
            // 
            this.btnBuy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBuy.Location = new System.Drawing.Point(150, 87);
            this.btnBuy.Name = "btnBuy";
            this.btnBuy.Size = new System.Drawing.Size(154, 29);
            this.btnBuy.TabIndex = 14;
            this.btnBuy.Text = "Enter Register Code";
            this.btnBuy.UseVisualStyleBackColor = true;
            this.btnBuy.Click += new System.EventHandler(this.btnBuy_Click);
            // 
            // lblRegInfo
            // 
            this.lblRegInfo.AutoSize = true;
            this.lblRegInfo.Location = new System.Drawing.Point(151, 42);
            this.lblRegInfo.Name = "lblRegInfo";
            this.lblRegInfo.Size = new System.Drawing.Size(113, 12);
            this.lblRegInfo.TabIndex = 10;
            this.lblRegInfo.Text = "Registeration info";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(151, 14);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(59, 12);
            this.lblVersion.TabIndex = 9;
            this.lblVersion.Text = "Version：";
            // 
            // lblThanks
            // 
            this.lblThanks.AutoSize = true;
            this.lblThanks.Location = new System.Drawing.Point(14, 144);
            this.lblThanks.Name = "lblThanks";
            this.lblThanks.Size = new System.Drawing.Size(0, 12);
            this.lblThanks.TabIndex = 7;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = global::PhotoBatch.Properties.Resources.batchdate;
            this.pictureBox1.Location = new System.Drawing.Point(16, 14);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(104, 102);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(389, 14);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(47, 12);
            this.label10.TabIndex = 1;
            this.label10.Text = "Preview";
            // 
            // pnlPreview
            // 
            this.pnlPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPreview.AutoScroll = true;
            this.pnlPreview.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.pnlPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPreview.Controls.Add(this.pbPreview);
            this.pnlPreview.Location = new System.Drawing.Point(392, 29);
            this.pnlPreview.Name = "pnlPreview";
            this.pnlPreview.Size = new System.Drawing.Size(507, 405);
            this.pnlPreview.TabIndex = 2;
            // 
            // pbPreview
            // 
            this.pbPreview.Location = new System.Drawing.Point(27, 16);
            this.pbPreview.Name = "pbPreview";
            this.pbPreview.Size = new System.Drawing.Size(263, 328);
            this.pbPreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbPreview.TabIndex = 0;
            this.pbPreview.TabStop = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Execute.gif");
            // 
            // chkFitWindow
            // 
            this.chkFitWindow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkFitWindow.AutoSize = true;
            this.chkFitWindow.Checked = true;
            this.chkFitWindow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFitWindow.Location = new System.Drawing.Point(771, 13);
            this.chkFitWindow.Name = "chkFitWindow";
            this.chkFitWindow.Size = new System.Drawing.Size(132, 16);
            this.chkFitWindow.TabIndex = 4;
            this.chkFitWindow.Text = "Fit preview window";
            this.toolTip1.SetToolTip(this.chkFitWindow, "Photo will be resized to fit the preview window if you chose this option.");
            this.chkFitWindow.UseVisualStyleBackColor = true;
            this.chkFitWindow.CheckedChanged += new System.EventHandler(this.chkFitWindow_CheckedChanged);
            // 
            // btnNextImage
            // 
            this.btnNextImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNextImage.Enabled = false;
            this.btnNextImage.Location = new System.Drawing.Point(824, 446);
            this.btnNextImage.Name = "btnNextImage";
            this.btnNextImage.Size = new System.Drawing.Size(75, 21);
            this.btnNextImage.TabIndex = 6;
            this.btnNextImage.Text = "&Next";
            this.toolTip1.SetToolTip(this.btnNextImage, "Preview next photo.");
            this.btnNextImage.UseVisualStyleBackColor = true;
            this.btnNextImage.Click += new System.EventHandler(this.btnNextImage_Click);
            // 
            // btnPrevImage
            // 
            this.btnPrevImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrevImage.Enabled = false;
            this.btnPrevImage.Location = new System.Drawing.Point(743, 446);
            this.btnPrevImage.Name = "btnPrevImage";
            this.btnPrevImage.Size = new System.Drawing.Size(75, 21);
            this.btnPrevImage.TabIndex = 5;
            this.btnPrevImage.Text = "&Previous";
            this.toolTip1.SetToolTip(this.btnPrevImage, "Preview previous photo.");
            this.btnPrevImage.UseVisualStyleBackColor = true;
            this.btnPrevImage.Click += new System.EventHandler(this.btnPrevImage_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // btnBegin
            // 
            this.btnBegin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnBegin.ImageIndex = 0;
            this.btnBegin.ImageList = this.imageList1;
            this.btnBegin.Location = new System.Drawing.Point(222, 439);
            this.btnBegin.Name = "btnBegin";
            this.btnBegin.Size = new System.Drawing.Size(157, 28);
            this.btnBegin.TabIndex = 3;
            this.btnBegin.Text = "Start";
            this.btnBegin.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnBegin.UseVisualStyleBackColor = true;
            this.btnBegin.Click += new System.EventHandler(this.btnBegin_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(911, 477);
            this.Controls.Add(this.btnPrevImage);
            this.Controls.Add(this.btnNextImage);
            this.Controls.Add(this.chkFitWindow);
            this.Controls.Add(this.btnBegin);
            this.Controls.Add(this.pnlPreview);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(800, 513);
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BatchStamper ";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.Activated += new System.EventHandler(this.FormMain_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Resize += new System.EventHandler(this.FormMain_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.numFontSize)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.pnlResizeImage.ResumeLayout(false);
            this.pnlResizeImage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numImageQuality)).EndInit();
            this.gbBabyBirthday.ResumeLayout(false);
            this.gbBabyBirthday.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFontColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTransparency)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTextMargin)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlPreview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbPreview)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnSrcDir;
        private System.Windows.Forms.TextBox txtSrcDir;
        private System.Windows.Forms.Label lblSrcDir;
        private System.Windows.Forms.TextBox txtDstDir;
        private System.Windows.Forms.Label lblDstDir;
        private System.Windows.Forms.PictureBox pbPreview;
        private System.Windows.Forms.RadioButton rbTxtPosBottomCenter;
        private System.Windows.Forms.RadioButton rbTxtPosTopCenter;
        private System.Windows.Forms.RadioButton rbTxtPosBottomLeft;
        private System.Windows.Forms.RadioButton rbTxtPosTopLeft;
        private System.Windows.Forms.RadioButton rbTxtPosBottomRight;
        private System.Windows.Forms.RadioButton rbTxtPosTopRight;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox cbBold;
        private System.Windows.Forms.NumericUpDown numFontSize;
        private System.Windows.Forms.Label lblFontSize;
        private System.Windows.Forms.ComboBox cbFont;
        private System.Windows.Forms.CheckBox cbUnderline;
        private System.Windows.Forms.CheckBox cbItalic;
        private System.Windows.Forms.Label lblTemplete;
        private System.Windows.Forms.TextBox txtTemplete;
        private System.Windows.Forms.Label lblTransparency;
        private System.Windows.Forms.Label lblFontColor;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label lblStartDate;
        private System.Windows.Forms.DateTimePicker dpStartDate;
        private System.Windows.Forms.GroupBox gbBabyBirthday;
        private System.Windows.Forms.Label lblDateDiffFormat;
        private System.Windows.Forms.Button btnSampleTemplete;
        private System.Windows.Forms.ComboBox cbDateDiffFormat;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnDstDir;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox pbFontColor;
        private System.Windows.Forms.Button btnSelectColor;
        private System.Windows.Forms.CheckBox cbDisplayShadow;
        private System.Windows.Forms.NumericUpDown numTransparency;
        private System.Windows.Forms.CheckBox chkEnableResize;
        private System.Windows.Forms.RadioButton rbResizeByPercentage;
        private System.Windows.Forms.RadioButton rbResizeByMaxSize;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbResizePercentage;
        private System.Windows.Forms.Button btnSelectResizeValue;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbResizeMaxSize;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.NumericUpDown numTextMargin;
        private System.Windows.Forms.Panel pnlResizeImage;
        private System.Windows.Forms.Label lblImageCount;
        private System.Windows.Forms.Panel pnlPreview;
        private System.Windows.Forms.Button btnBegin;
        private System.Windows.Forms.NumericUpDown numImageQuality;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox chkFitWindow;
        private System.Windows.Forms.CheckBox chkIncludeSubFolders;
        private System.Windows.Forms.Button btnNextImage;
        private System.Windows.Forms.Button btnPrevImage;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label lblThanks;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblRegInfo;
        private System.Windows.Forms.Button btnBuy;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtTimeFormat;
        private System.Windows.Forms.TextBox txtPreviewContent;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Button btnAddTimeFormat;
        private System.Windows.Forms.LinkLabel lnkHome;
        private System.Windows.Forms.LinkLabel lnkBuy;
    }
}
