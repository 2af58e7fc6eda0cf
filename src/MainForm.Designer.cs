namespace WelriVan
{
	partial class MainForm
	{
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.tabPageTimeLapse = new System.Windows.Forms.TabPage();
			this.tabPageBulb = new System.Windows.Forms.TabPage();
			this.tabPageFocusStack = new System.Windows.Forms.TabPage();
			this.tabPageHDR = new System.Windows.Forms.TabPage();
			this.tabPageBracketing = new System.Windows.Forms.TabPage();
			this.verPanelTimeLapse = new System.Windows.Forms.Panel();
			this.btnCTStart = new System.Windows.Forms.Button();
			this.labelTimeLapse = new System.Windows.Forms.Label();
			this.verPanelTimeLapse2 = new System.Windows.Forms.Panel();
			this.labelCTNumber = new System.Windows.Forms.Label();
			this.labelCTSSec = new System.Windows.Forms.Label();
			this.comboBoxCTSSec = new System.Windows.Forms.ComboBox();
			this.comboBoxCTSMin = new System.Windows.Forms.ComboBox();
			this.labelCTSMin = new System.Windows.Forms.Label();
			this.labelCTISec = new System.Windows.Forms.Label();
			this.comboBoxCTISec = new System.Windows.Forms.ComboBox();
			this.comboBoxCTIMin = new System.Windows.Forms.ComboBox();
			this.labelCTIMin = new System.Windows.Forms.Label();
			this.comboBoxCTHour = new System.Windows.Forms.ComboBox();
			this.labelCTHour = new System.Windows.Forms.Label();
			this.labelCTInterval = new System.Windows.Forms.Label();
			this.labelCTStart = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.numericCTNumber = new System.Windows.Forms.NumericUpDown();
			this.verPanelTimeLapse1 = new System.Windows.Forms.Panel();
			this.labelCTStatus = new System.Windows.Forms.Label();
			this.verPanelBulb = new System.Windows.Forms.Panel();
			this.labelBulb = new System.Windows.Forms.Label();
			this.verPanelBulb2 = new System.Windows.Forms.Panel();
			this.labelCBSSec = new System.Windows.Forms.Label();
			this.comboBoxCBSSec = new System.Windows.Forms.ComboBox();
			this.comboBoxCBSMin = new System.Windows.Forms.ComboBox();
			this.labelCBSMin = new System.Windows.Forms.Label();
			this.verPanelBulb1 = new System.Windows.Forms.Panel();
			this.labelCBStatus = new System.Windows.Forms.Label();
			this.btnCBStart = new System.Windows.Forms.Button();
			this.verPanelFocusStacking = new System.Windows.Forms.Panel();
			this.btnCFStart = new System.Windows.Forms.Button();
			this.labelFocusStacking = new System.Windows.Forms.Label();
			this.verPanelFocusStacking2 = new System.Windows.Forms.Panel();
			this.comboBoxCFNumber = new System.Windows.Forms.ComboBox();
			this.labelCFNumber = new System.Windows.Forms.Label();
			this.comboBoxCFStep = new System.Windows.Forms.ComboBox();
			this.labelCFStep = new System.Windows.Forms.Label();
			this.verPanelFocusStacking1 = new System.Windows.Forms.Panel();
			this.labelCFStatus = new System.Windows.Forms.Label();
			this.verPanelHDR = new System.Windows.Forms.Panel();
			this.btnCHStart = new System.Windows.Forms.Button();
			this.labelHDR = new System.Windows.Forms.Label();
			this.verPanelHDR2 = new System.Windows.Forms.Panel();
			this.comboBoxCHStart = new System.Windows.Forms.ComboBox();
			this.comboBoxCHNumber = new System.Windows.Forms.ComboBox();
			this.labelCHNumber = new System.Windows.Forms.Label();
			this.comboBoxCHProperty = new System.Windows.Forms.ComboBox();
			this.comboBoxCHStep = new System.Windows.Forms.ComboBox();
			this.labelCHStep = new System.Windows.Forms.Label();
			this.labelCHStart = new System.Windows.Forms.Label();
			this.labelCHProperty = new System.Windows.Forms.Label();
			this.verPanelHDR1 = new System.Windows.Forms.Panel();
			this.labelCHStatus = new System.Windows.Forms.Label();
			this.verPanelBracketing = new System.Windows.Forms.Panel();
			this.btnCPStart = new System.Windows.Forms.Button();
			this.labelBracketing = new System.Windows.Forms.Label();
			this.verPanelBracketing2 = new System.Windows.Forms.Panel();
			this.comboBoxCPStart = new System.Windows.Forms.ComboBox();
			this.comboBoxCPProperty = new System.Windows.Forms.ComboBox();
			this.comboBoxCPStep = new System.Windows.Forms.ComboBox();
			this.comboBoxCPNumber = new System.Windows.Forms.ComboBox();
			this.labelCPStep = new System.Windows.Forms.Label();
			this.labelCPNumber = new System.Windows.Forms.Label();
			this.labelCPStart = new System.Windows.Forms.Label();
			this.labelCPProperty = new System.Windows.Forms.Label();
			this.verPanelBracketing1 = new System.Windows.Forms.Panel();
			this.labelCPStatus = new System.Windows.Forms.Label();
			this.buttonPicture = new System.Windows.Forms.Button();
			this.verPanelBottom = new System.Windows.Forms.Panel();
			this.buttonNetwork = new System.Windows.Forms.Button();
			this.buttonSetting = new System.Windows.Forms.Button();
			this.buttonCDNear = new System.Windows.Forms.Button();
			this.buttonCDAF = new System.Windows.Forms.Button();
			this.buttonCDFar = new System.Windows.Forms.Button();
			this.buttonCDCapture = new System.Windows.Forms.Button();
			this.verPanelDown = new System.Windows.Forms.Panel();
			this.comboBox_Continuous_Num = new System.Windows.Forms.ComboBox();
			this.label_Continuous_Num = new System.Windows.Forms.Label();
			this.buttonMovie = new System.Windows.Forms.Button();
			this.buttonCDLv = new System.Windows.Forms.Button();
			this.verPanelConfig = new System.Windows.Forms.Panel();
			this.buttonMovieMode = new System.Windows.Forms.Button();
			this.buttonImageQuality = new System.Windows.Forms.Button();
			this.buttonMeterMode = new System.Windows.Forms.Button();
			this.buttonDriveMode = new System.Windows.Forms.Button();
			this.buttonWhiteBalance = new System.Windows.Forms.Button();
			this.buttonExposure = new System.Windows.Forms.Button();
			this.buttonAperture = new System.Windows.Forms.Button();
			this.buttonISO = new System.Windows.Forms.Button();
			this.buttonShutterSpeed = new System.Windows.Forms.Button();
			this.verPanelUp = new System.Windows.Forms.Panel();
			this.verPanelConfigDetail = new System.Windows.Forms.Panel();
			this.verPanelConfigDetail_listview = new System.Windows.Forms.Panel();
			this.verPanelConfigDetail_listview1 = new System.Windows.Forms.ListView();
			this.verPanelConfigDetail_labelTitle = new System.Windows.Forms.Label();
			this.verPanelConfigDetail_btnCancel = new System.Windows.Forms.Button();
			this.verPanelConfigDetail_btnOK = new System.Windows.Forms.Button();
			this.verPanelTitle = new System.Windows.Forms.Panel();
			this.labelCM = new System.Windows.Forms.Label();
			this.labelCameraName = new System.Windows.Forms.Label();
			this.pictureBoxCD1 = new System.Windows.Forms.PictureBox();
			this.pictureBoxCD2 = new System.Windows.Forms.PictureBox();
			this.pictureBoxCD3 = new System.Windows.Forms.PictureBox();
			this.Bulb_StateTimer = new System.Windows.Forms.Timer(this.components);
			this.btnTabTimeLapse = new System.Windows.Forms.Button();
			this.btnTabBulb = new System.Windows.Forms.Button();
			this.btnTabFocusStack = new System.Windows.Forms.Button();
			this.btnTabHDR = new System.Windows.Forms.Button();
			this.btnTabBracketing = new System.Windows.Forms.Button();
			this.panelTabMain = new System.Windows.Forms.Panel();
			this.verPanelTimeLapse.SuspendLayout();
			this.verPanelTimeLapse2.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericCTNumber)).BeginInit();
			this.verPanelTimeLapse1.SuspendLayout();
			this.verPanelBulb.SuspendLayout();
			this.verPanelBulb2.SuspendLayout();
			this.verPanelBulb1.SuspendLayout();
			this.verPanelFocusStacking.SuspendLayout();
			this.verPanelFocusStacking2.SuspendLayout();
			this.verPanelFocusStacking1.SuspendLayout();
			this.verPanelHDR.SuspendLayout();
			this.verPanelHDR2.SuspendLayout();
			this.verPanelHDR1.SuspendLayout();
			this.verPanelBracketing.SuspendLayout();
			this.verPanelBracketing2.SuspendLayout();
			this.verPanelBracketing1.SuspendLayout();
			this.verPanelBottom.SuspendLayout();
			this.verPanelDown.SuspendLayout();
			this.verPanelConfig.SuspendLayout();
			this.verPanelUp.SuspendLayout();
			this.verPanelConfigDetail.SuspendLayout();
			this.verPanelConfigDetail_listview.SuspendLayout();
			this.verPanelTitle.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCD1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCD2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCD3)).BeginInit();
			this.panelTabMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabPageTimeLapse
			// 
			this.tabPageTimeLapse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.tabPageTimeLapse.Location = new System.Drawing.Point(104, 4);
			this.tabPageTimeLapse.Name = "tabPageTimeLapse";
			this.tabPageTimeLapse.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageTimeLapse.Size = new System.Drawing.Size(14, 234);
			this.tabPageTimeLapse.TabIndex = 12;
			this.tabPageTimeLapse.Text = "tabPageTimeLapse";
			// 
			// tabPageBulb
			// 
			this.tabPageBulb.Location = new System.Drawing.Point(104, 4);
			this.tabPageBulb.Name = "tabPageBulb";
			this.tabPageBulb.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageBulb.Size = new System.Drawing.Size(14, 234);
			this.tabPageBulb.TabIndex = 10;
			this.tabPageBulb.Text = "tabPageBulb";
			this.tabPageBulb.UseVisualStyleBackColor = true;
			// 
			// tabPageFocusStack
			// 
			this.tabPageFocusStack.Location = new System.Drawing.Point(104, 4);
			this.tabPageFocusStack.Name = "tabPageFocusStack";
			this.tabPageFocusStack.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageFocusStack.Size = new System.Drawing.Size(14, 234);
			this.tabPageFocusStack.TabIndex = 13;
			this.tabPageFocusStack.Text = "tabPageFocusStack";
			this.tabPageFocusStack.UseVisualStyleBackColor = true;
			// 
			// tabPageHDR
			// 
			this.tabPageHDR.Location = new System.Drawing.Point(104, 4);
			this.tabPageHDR.Name = "tabPageHDR";
			this.tabPageHDR.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageHDR.Size = new System.Drawing.Size(14, 234);
			this.tabPageHDR.TabIndex = 14;
			this.tabPageHDR.Text = "tabPageHDR";
			this.tabPageHDR.UseVisualStyleBackColor = true;
			// 
			// tabPageBracketing
			// 
			this.tabPageBracketing.Location = new System.Drawing.Point(104, 4);
			this.tabPageBracketing.Name = "tabPageBracketing";
			this.tabPageBracketing.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageBracketing.Size = new System.Drawing.Size(14, 234);
			this.tabPageBracketing.TabIndex = 15;
			this.tabPageBracketing.Text = "tabPageBarcketing";
			this.tabPageBracketing.UseVisualStyleBackColor = true;
			// 
			// verPanelTimeLapse
			// 
			this.verPanelTimeLapse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
			this.verPanelTimeLapse.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("verPanelTimeLapse.BackgroundImage")));
			this.verPanelTimeLapse.Controls.Add(this.btnCTStart);
			this.verPanelTimeLapse.Controls.Add(this.labelTimeLapse);
			this.verPanelTimeLapse.Controls.Add(this.verPanelTimeLapse2);
			this.verPanelTimeLapse.Controls.Add(this.verPanelTimeLapse1);
			this.verPanelTimeLapse.Location = new System.Drawing.Point(135, 4);
			this.verPanelTimeLapse.Name = "verPanelTimeLapse";
			this.verPanelTimeLapse.Size = new System.Drawing.Size(325, 243);
			this.verPanelTimeLapse.TabIndex = 2;
			// 
			// btnCTStart
			// 
			this.btnCTStart.BackColor = System.Drawing.Color.Transparent;
			this.btnCTStart.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
			this.btnCTStart.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.btnCTStart.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.btnCTStart.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.btnCTStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCTStart.Location = new System.Drawing.Point(13, 212);
			this.btnCTStart.Name = "btnCTStart";
			this.btnCTStart.Size = new System.Drawing.Size(300, 23);
			this.btnCTStart.TabIndex = 17;
			this.btnCTStart.Text = "BTN_START";
			this.btnCTStart.UseVisualStyleBackColor = false;
			this.btnCTStart.Click += new System.EventHandler(this.MainForm_Timelapse_buttonCTStartStop_Click);
			// 
			// labelTimeLapse
			// 
			this.labelTimeLapse.BackColor = System.Drawing.Color.Transparent;
			this.labelTimeLapse.Location = new System.Drawing.Point(4, 3);
			this.labelTimeLapse.Name = "labelTimeLapse";
			this.labelTimeLapse.Size = new System.Drawing.Size(315, 18);
			this.labelTimeLapse.TabIndex = 2;
			this.labelTimeLapse.Text = "DEF_TITLE";
			this.labelTimeLapse.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// verPanelTimeLapse2
			// 
			this.verPanelTimeLapse2.BackColor = System.Drawing.Color.Transparent;
			this.verPanelTimeLapse2.Controls.Add(this.labelCTNumber);
			this.verPanelTimeLapse2.Controls.Add(this.labelCTSSec);
			this.verPanelTimeLapse2.Controls.Add(this.comboBoxCTSSec);
			this.verPanelTimeLapse2.Controls.Add(this.comboBoxCTSMin);
			this.verPanelTimeLapse2.Controls.Add(this.labelCTSMin);
			this.verPanelTimeLapse2.Controls.Add(this.labelCTISec);
			this.verPanelTimeLapse2.Controls.Add(this.comboBoxCTISec);
			this.verPanelTimeLapse2.Controls.Add(this.comboBoxCTIMin);
			this.verPanelTimeLapse2.Controls.Add(this.labelCTIMin);
			this.verPanelTimeLapse2.Controls.Add(this.comboBoxCTHour);
			this.verPanelTimeLapse2.Controls.Add(this.labelCTHour);
			this.verPanelTimeLapse2.Controls.Add(this.labelCTInterval);
			this.verPanelTimeLapse2.Controls.Add(this.labelCTStart);
			this.verPanelTimeLapse2.Controls.Add(this.panel1);
			this.verPanelTimeLapse2.Location = new System.Drawing.Point(4, 116);
			this.verPanelTimeLapse2.Name = "verPanelTimeLapse2";
			this.verPanelTimeLapse2.Size = new System.Drawing.Size(315, 90);
			this.verPanelTimeLapse2.TabIndex = 1;
			this.verPanelTimeLapse2.Paint += new System.Windows.Forms.PaintEventHandler(this.verPanelTimeLapse2_Paint);
			// 
			// labelCTNumber
			// 
			this.labelCTNumber.AutoSize = true;
			this.labelCTNumber.Location = new System.Drawing.Point(5, 68);
			this.labelCTNumber.Name = "labelCTNumber";
			this.labelCTNumber.Size = new System.Drawing.Size(70, 12);
			this.labelCTNumber.TabIndex = 12;
			this.labelCTNumber.Text = "TL_NUMBER";
			// 
			// labelCTSSec
			// 
			this.labelCTSSec.AutoSize = true;
			this.labelCTSSec.Location = new System.Drawing.Point(284, 13);
			this.labelCTSSec.Name = "labelCTSSec";
			this.labelCTSSec.Size = new System.Drawing.Size(27, 12);
			this.labelCTSSec.TabIndex = 11;
			this.labelCTSSec.Text = "SEC";
			// 
			// comboBoxCTSSec
			// 
			this.comboBoxCTSSec.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
			this.comboBoxCTSSec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxCTSSec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.comboBoxCTSSec.ForeColor = System.Drawing.Color.White;
			this.comboBoxCTSSec.FormattingEnabled = true;
			this.comboBoxCTSSec.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59"});
			this.comboBoxCTSSec.Location = new System.Drawing.Point(240, 8);
			this.comboBoxCTSSec.Name = "comboBoxCTSSec";
			this.comboBoxCTSSec.Size = new System.Drawing.Size(39, 20);
			this.comboBoxCTSSec.TabIndex = 10;
			this.comboBoxCTSSec.SelectedIndexChanged += new System.EventHandler(this.MainForm_Timelapse_comboBox_SelectedIndexChanged);
			// 
			// comboBoxCTSMin
			// 
			this.comboBoxCTSMin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
			this.comboBoxCTSMin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxCTSMin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.comboBoxCTSMin.ForeColor = System.Drawing.Color.White;
			this.comboBoxCTSMin.FormattingEnabled = true;
			this.comboBoxCTSMin.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59"});
			this.comboBoxCTSMin.Location = new System.Drawing.Point(168, 8);
			this.comboBoxCTSMin.Name = "comboBoxCTSMin";
			this.comboBoxCTSMin.Size = new System.Drawing.Size(39, 20);
			this.comboBoxCTSMin.TabIndex = 9;
			this.comboBoxCTSMin.SelectedIndexChanged += new System.EventHandler(this.MainForm_Timelapse_comboBox_SelectedIndexChanged);
			// 
			// labelCTSMin
			// 
			this.labelCTSMin.AutoSize = true;
			this.labelCTSMin.Location = new System.Drawing.Point(209, 13);
			this.labelCTSMin.Name = "labelCTSMin";
			this.labelCTSMin.Size = new System.Drawing.Size(25, 12);
			this.labelCTSMin.TabIndex = 8;
			this.labelCTSMin.Text = "MIN";
			// 
			// labelCTISec
			// 
			this.labelCTISec.AutoSize = true;
			this.labelCTISec.Location = new System.Drawing.Point(284, 41);
			this.labelCTISec.Name = "labelCTISec";
			this.labelCTISec.Size = new System.Drawing.Size(27, 12);
			this.labelCTISec.TabIndex = 7;
			this.labelCTISec.Text = "SEC";
			// 
			// comboBoxCTISec
			// 
			this.comboBoxCTISec.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
			this.comboBoxCTISec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxCTISec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.comboBoxCTISec.ForeColor = System.Drawing.Color.White;
			this.comboBoxCTISec.FormattingEnabled = true;
			this.comboBoxCTISec.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59"});
			this.comboBoxCTISec.Location = new System.Drawing.Point(240, 36);
			this.comboBoxCTISec.Name = "comboBoxCTISec";
			this.comboBoxCTISec.Size = new System.Drawing.Size(39, 20);
			this.comboBoxCTISec.TabIndex = 6;
			this.comboBoxCTISec.SelectedIndexChanged += new System.EventHandler(this.MainForm_Timelapse_comboBox_SelectedIndexChanged);
			// 
			// comboBoxCTIMin
			// 
			this.comboBoxCTIMin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
			this.comboBoxCTIMin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxCTIMin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.comboBoxCTIMin.ForeColor = System.Drawing.Color.White;
			this.comboBoxCTIMin.FormattingEnabled = true;
			this.comboBoxCTIMin.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59"});
			this.comboBoxCTIMin.Location = new System.Drawing.Point(168, 36);
			this.comboBoxCTIMin.Name = "comboBoxCTIMin";
			this.comboBoxCTIMin.Size = new System.Drawing.Size(39, 20);
			this.comboBoxCTIMin.TabIndex = 5;
			this.comboBoxCTIMin.SelectedIndexChanged += new System.EventHandler(this.MainForm_Timelapse_comboBox_SelectedIndexChanged);
			// 
			// labelCTIMin
			// 
			this.labelCTIMin.AutoSize = true;
			this.labelCTIMin.Location = new System.Drawing.Point(209, 41);
			this.labelCTIMin.Name = "labelCTIMin";
			this.labelCTIMin.Size = new System.Drawing.Size(25, 12);
			this.labelCTIMin.TabIndex = 4;
			this.labelCTIMin.Text = "MIN";
			// 
			// comboBoxCTHour
			// 
			this.comboBoxCTHour.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
			this.comboBoxCTHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxCTHour.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.comboBoxCTHour.ForeColor = System.Drawing.Color.White;
			this.comboBoxCTHour.FormattingEnabled = true;
			this.comboBoxCTHour.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24"});
			this.comboBoxCTHour.Location = new System.Drawing.Point(86, 8);
			this.comboBoxCTHour.Name = "comboBoxCTHour";
			this.comboBoxCTHour.Size = new System.Drawing.Size(39, 20);
			this.comboBoxCTHour.TabIndex = 3;
			this.comboBoxCTHour.SelectedIndexChanged += new System.EventHandler(this.MainForm_Timelapse_comboBox_SelectedIndexChanged);
			// 
			// labelCTHour
			// 
			this.labelCTHour.AutoSize = true;
			this.labelCTHour.Location = new System.Drawing.Point(126, 13);
			this.labelCTHour.Name = "labelCTHour";
			this.labelCTHour.Size = new System.Drawing.Size(37, 12);
			this.labelCTHour.TabIndex = 2;
			this.labelCTHour.Text = "HOUR";
			// 
			// labelCTInterval
			// 
			this.labelCTInterval.AutoSize = true;
			this.labelCTInterval.Location = new System.Drawing.Point(5, 39);
			this.labelCTInterval.Name = "labelCTInterval";
			this.labelCTInterval.Size = new System.Drawing.Size(77, 12);
			this.labelCTInterval.TabIndex = 1;
			this.labelCTInterval.Text = "TL_INTERVAL";
			// 
			// labelCTStart
			// 
			this.labelCTStart.AutoSize = true;
			this.labelCTStart.Location = new System.Drawing.Point(5, 12);
			this.labelCTStart.Name = "labelCTStart";
			this.labelCTStart.Size = new System.Drawing.Size(58, 12);
			this.labelCTStart.TabIndex = 0;
			this.labelCTStart.Text = "TL_DELAY";
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.Controls.Add(this.numericCTNumber);
			this.panel1.Location = new System.Drawing.Point(86, 65);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(60, 19);
			this.panel1.TabIndex = 14;
			// 
			// numericCTNumber
			// 
			this.numericCTNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
			this.numericCTNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.numericCTNumber.ForeColor = System.Drawing.Color.White;
			this.numericCTNumber.Location = new System.Drawing.Point(1, 1);
			this.numericCTNumber.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.numericCTNumber.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericCTNumber.Name = "numericCTNumber";
			this.numericCTNumber.Size = new System.Drawing.Size(58, 15);
			this.numericCTNumber.TabIndex = 13;
			this.numericCTNumber.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericCTNumber.ValueChanged += new System.EventHandler(this.MainForm_Timelapse_comboBox_SelectedIndexChanged);
			// 
			// verPanelTimeLapse1
			// 
			this.verPanelTimeLapse1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
			this.verPanelTimeLapse1.Controls.Add(this.labelCTStatus);
			this.verPanelTimeLapse1.Location = new System.Drawing.Point(4, 24);
			this.verPanelTimeLapse1.Name = "verPanelTimeLapse1";
			this.verPanelTimeLapse1.Size = new System.Drawing.Size(315, 90);
			this.verPanelTimeLapse1.TabIndex = 0;
			// 
			// labelCTStatus
			// 
			this.labelCTStatus.BackColor = System.Drawing.Color.Transparent;
			this.labelCTStatus.ForeColor = System.Drawing.Color.White;
			this.labelCTStatus.Location = new System.Drawing.Point(0, 0);
			this.labelCTStatus.Name = "labelCTStatus";
			this.labelCTStatus.Size = new System.Drawing.Size(315, 90);
			this.labelCTStatus.TabIndex = 0;
			this.labelCTStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// verPanelBulb
			// 
			this.verPanelBulb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
			this.verPanelBulb.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("verPanelBulb.BackgroundImage")));
			this.verPanelBulb.Controls.Add(this.labelBulb);
			this.verPanelBulb.Controls.Add(this.verPanelBulb2);
			this.verPanelBulb.Controls.Add(this.verPanelBulb1);
			this.verPanelBulb.Controls.Add(this.btnCBStart);
			this.verPanelBulb.Location = new System.Drawing.Point(135, 4);
			this.verPanelBulb.Name = "verPanelBulb";
			this.verPanelBulb.Size = new System.Drawing.Size(325, 243);
			this.verPanelBulb.TabIndex = 2;
			this.verPanelBulb.Visible = false;
			// 
			// labelBulb
			// 
			this.labelBulb.BackColor = System.Drawing.Color.Transparent;
			this.labelBulb.Location = new System.Drawing.Point(4, 3);
			this.labelBulb.Name = "labelBulb";
			this.labelBulb.Size = new System.Drawing.Size(315, 18);
			this.labelBulb.TabIndex = 2;
			this.labelBulb.Text = "DEF_TITLE";
			this.labelBulb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// verPanelBulb2
			// 
			this.verPanelBulb2.BackColor = System.Drawing.Color.Transparent;
			this.verPanelBulb2.Controls.Add(this.labelCBSSec);
			this.verPanelBulb2.Controls.Add(this.comboBoxCBSSec);
			this.verPanelBulb2.Controls.Add(this.comboBoxCBSMin);
			this.verPanelBulb2.Controls.Add(this.labelCBSMin);
			this.verPanelBulb2.Location = new System.Drawing.Point(4, 116);
			this.verPanelBulb2.Name = "verPanelBulb2";
			this.verPanelBulb2.Size = new System.Drawing.Size(315, 90);
			this.verPanelBulb2.TabIndex = 1;
			// 
			// labelCBSSec
			// 
			this.labelCBSSec.AutoSize = true;
			this.labelCBSSec.Location = new System.Drawing.Point(237, 40);
			this.labelCBSSec.Name = "labelCBSSec";
			this.labelCBSSec.Size = new System.Drawing.Size(27, 12);
			this.labelCBSSec.TabIndex = 20;
			this.labelCBSSec.Text = "SEC";
			// 
			// comboBoxCBSSec
			// 
			this.comboBoxCBSSec.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
			this.comboBoxCBSSec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxCBSSec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.comboBoxCBSSec.FormattingEnabled = true;
			this.comboBoxCBSSec.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59"});
			this.comboBoxCBSSec.Location = new System.Drawing.Point(176, 36);
			this.comboBoxCBSSec.Name = "comboBoxCBSSec";
			this.comboBoxCBSSec.Size = new System.Drawing.Size(58, 20);
			this.comboBoxCBSSec.TabIndex = 19;
			this.comboBoxCBSSec.SelectedIndexChanged += new System.EventHandler(this.MainForm_Bulb_comboBoxCBSSec_SelectedIndexChanged);
			// 
			// comboBoxCBSMin
			// 
			this.comboBoxCBSMin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
			this.comboBoxCBSMin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxCBSMin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.comboBoxCBSMin.FormattingEnabled = true;
			this.comboBoxCBSMin.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59"});
			this.comboBoxCBSMin.Location = new System.Drawing.Point(46, 36);
			this.comboBoxCBSMin.Name = "comboBoxCBSMin";
			this.comboBoxCBSMin.Size = new System.Drawing.Size(61, 20);
			this.comboBoxCBSMin.TabIndex = 18;
			this.comboBoxCBSMin.SelectedIndexChanged += new System.EventHandler(this.MainForm_Bulb_comboBoxCBSMin_SelectedIndexChanged);
			// 
			// labelCBSMin
			// 
			this.labelCBSMin.AutoSize = true;
			this.labelCBSMin.Location = new System.Drawing.Point(110, 40);
			this.labelCBSMin.Name = "labelCBSMin";
			this.labelCBSMin.Size = new System.Drawing.Size(25, 12);
			this.labelCBSMin.TabIndex = 17;
			this.labelCBSMin.Text = "MIN";
			// 
			// verPanelBulb1
			// 
			this.verPanelBulb1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
			this.verPanelBulb1.Controls.Add(this.labelCBStatus);
			this.verPanelBulb1.Location = new System.Drawing.Point(4, 24);
			this.verPanelBulb1.Name = "verPanelBulb1";
			this.verPanelBulb1.Size = new System.Drawing.Size(315, 90);
			this.verPanelBulb1.TabIndex = 0;
			// 
			// labelCBStatus
			// 
			this.labelCBStatus.BackColor = System.Drawing.Color.Transparent;
			this.labelCBStatus.ForeColor = System.Drawing.Color.White;
			this.labelCBStatus.Location = new System.Drawing.Point(0, 0);
			this.labelCBStatus.Name = "labelCBStatus";
			this.labelCBStatus.Size = new System.Drawing.Size(315, 90);
			this.labelCBStatus.TabIndex = 1;
			this.labelCBStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnCBStart
			// 
			this.btnCBStart.BackColor = System.Drawing.Color.Transparent;
			this.btnCBStart.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
			this.btnCBStart.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.btnCBStart.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.btnCBStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCBStart.Location = new System.Drawing.Point(13, 212);
			this.btnCBStart.Name = "btnCBStart";
			this.btnCBStart.Size = new System.Drawing.Size(300, 23);
			this.btnCBStart.TabIndex = 16;
			this.btnCBStart.Text = "BTN_START";
			this.btnCBStart.UseVisualStyleBackColor = false;
			this.btnCBStart.Click += new System.EventHandler(this.MainForm_Bulb_buttonCBStartStop_Click);
			// 
			// verPanelFocusStacking
			// 
			this.verPanelFocusStacking.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
			this.verPanelFocusStacking.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("verPanelFocusStacking.BackgroundImage")));
			this.verPanelFocusStacking.Controls.Add(this.btnCFStart);
			this.verPanelFocusStacking.Controls.Add(this.labelFocusStacking);
			this.verPanelFocusStacking.Controls.Add(this.verPanelFocusStacking2);
			this.verPanelFocusStacking.Controls.Add(this.verPanelFocusStacking1);
			this.verPanelFocusStacking.Location = new System.Drawing.Point(135, 4);
			this.verPanelFocusStacking.Name = "verPanelFocusStacking";
			this.verPanelFocusStacking.Size = new System.Drawing.Size(325, 243);
			this.verPanelFocusStacking.TabIndex = 2;
			this.verPanelFocusStacking.Visible = false;
			// 
			// btnCFStart
			// 
			this.btnCFStart.BackColor = System.Drawing.Color.Transparent;
			this.btnCFStart.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
			this.btnCFStart.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.btnCFStart.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.btnCFStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCFStart.Location = new System.Drawing.Point(13, 212);
			this.btnCFStart.Name = "btnCFStart";
			this.btnCFStart.Size = new System.Drawing.Size(300, 23);
			this.btnCFStart.TabIndex = 16;
			this.btnCFStart.Text = "BTN_START";
			this.btnCFStart.UseVisualStyleBackColor = false;
			this.btnCFStart.Click += new System.EventHandler(this.MainForm_Focus_buttonCFStartStop_Click);
			// 
			// labelFocusStacking
			// 
			this.labelFocusStacking.BackColor = System.Drawing.Color.Transparent;
			this.labelFocusStacking.Location = new System.Drawing.Point(4, 3);
			this.labelFocusStacking.Name = "labelFocusStacking";
			this.labelFocusStacking.Size = new System.Drawing.Size(315, 18);
			this.labelFocusStacking.TabIndex = 2;
			this.labelFocusStacking.Text = "DEF_TITLE";
			this.labelFocusStacking.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// verPanelFocusStacking2
			// 
			this.verPanelFocusStacking2.BackColor = System.Drawing.Color.Transparent;
			this.verPanelFocusStacking2.Controls.Add(this.comboBoxCFNumber);
			this.verPanelFocusStacking2.Controls.Add(this.labelCFNumber);
			this.verPanelFocusStacking2.Controls.Add(this.comboBoxCFStep);
			this.verPanelFocusStacking2.Controls.Add(this.labelCFStep);
			this.verPanelFocusStacking2.Location = new System.Drawing.Point(4, 116);
			this.verPanelFocusStacking2.Name = "verPanelFocusStacking2";
			this.verPanelFocusStacking2.Size = new System.Drawing.Size(315, 90);
			this.verPanelFocusStacking2.TabIndex = 1;
			// 
			// comboBoxCFNumber
			// 
			this.comboBoxCFNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
			this.comboBoxCFNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxCFNumber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.comboBoxCFNumber.FormattingEnabled = true;
			this.comboBoxCFNumber.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
			this.comboBoxCFNumber.Location = new System.Drawing.Point(230, 36);
			this.comboBoxCFNumber.Name = "comboBoxCFNumber";
			this.comboBoxCFNumber.Size = new System.Drawing.Size(70, 20);
			this.comboBoxCFNumber.TabIndex = 3;
			this.comboBoxCFNumber.SelectedIndexChanged += new System.EventHandler(this.MainForm_Focus_comboBoxCFNumber_SelectedIndexChanged);
			// 
			// labelCFNumber
			// 
			this.labelCFNumber.AutoSize = true;
			this.labelCFNumber.Location = new System.Drawing.Point(165, 40);
			this.labelCFNumber.Name = "labelCFNumber";
			this.labelCFNumber.Size = new System.Drawing.Size(81, 12);
			this.labelCFNumber.TabIndex = 2;
			this.labelCFNumber.Text = "HDR_NUMBER";
			this.labelCFNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// comboBoxCFStep
			// 
			this.comboBoxCFStep.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
			this.comboBoxCFStep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxCFStep.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.comboBoxCFStep.FormattingEnabled = true;
			this.comboBoxCFStep.Items.AddRange(new object[] {
            "-3",
            "-2",
            "-1",
            "1",
            "2",
            "3"});
			this.comboBoxCFStep.Location = new System.Drawing.Point(80, 36);
			this.comboBoxCFStep.Name = "comboBoxCFStep";
			this.comboBoxCFStep.Size = new System.Drawing.Size(70, 20);
			this.comboBoxCFStep.TabIndex = 1;
			// 
			// labelCFStep
			// 
			this.labelCFStep.AutoSize = true;
			this.labelCFStep.Location = new System.Drawing.Point(15, 40);
			this.labelCFStep.Name = "labelCFStep";
			this.labelCFStep.Size = new System.Drawing.Size(61, 12);
			this.labelCFStep.TabIndex = 0;
			this.labelCFStep.Text = "HDR_STEP";
			// 
			// verPanelFocusStacking1
			// 
			this.verPanelFocusStacking1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
			this.verPanelFocusStacking1.Controls.Add(this.labelCFStatus);
			this.verPanelFocusStacking1.Location = new System.Drawing.Point(4, 24);
			this.verPanelFocusStacking1.Name = "verPanelFocusStacking1";
			this.verPanelFocusStacking1.Size = new System.Drawing.Size(315, 90);
			this.verPanelFocusStacking1.TabIndex = 0;
			// 
			// labelCFStatus
			// 
			this.labelCFStatus.BackColor = System.Drawing.Color.Transparent;
			this.labelCFStatus.ForeColor = System.Drawing.Color.White;
			this.labelCFStatus.Location = new System.Drawing.Point(0, 0);
			this.labelCFStatus.Name = "labelCFStatus";
			this.labelCFStatus.Size = new System.Drawing.Size(315, 90);
			this.labelCFStatus.TabIndex = 1;
			this.labelCFStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// verPanelHDR
			// 
			this.verPanelHDR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
			this.verPanelHDR.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("verPanelHDR.BackgroundImage")));
			this.verPanelHDR.Controls.Add(this.btnCHStart);
			this.verPanelHDR.Controls.Add(this.labelHDR);
			this.verPanelHDR.Controls.Add(this.verPanelHDR2);
			this.verPanelHDR.Controls.Add(this.verPanelHDR1);
			this.verPanelHDR.Location = new System.Drawing.Point(135, 4);
			this.verPanelHDR.Name = "verPanelHDR";
			this.verPanelHDR.Size = new System.Drawing.Size(325, 243);
			this.verPanelHDR.TabIndex = 3;
			this.verPanelHDR.Visible = false;
			// 
			// btnCHStart
			// 
			this.btnCHStart.BackColor = System.Drawing.Color.Transparent;
			this.btnCHStart.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
			this.btnCHStart.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.btnCHStart.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.btnCHStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCHStart.Location = new System.Drawing.Point(13, 212);
			this.btnCHStart.Name = "btnCHStart";
			this.btnCHStart.Size = new System.Drawing.Size(300, 23);
			this.btnCHStart.TabIndex = 15;
			this.btnCHStart.Text = "BTN_START";
			this.btnCHStart.UseVisualStyleBackColor = false;
			this.btnCHStart.Click += new System.EventHandler(this.MainForm_HDR_buttonCHStartStop_Click);
			// 
			// labelHDR
			// 
			this.labelHDR.BackColor = System.Drawing.Color.Transparent;
			this.labelHDR.Location = new System.Drawing.Point(4, 3);
			this.labelHDR.Name = "labelHDR";
			this.labelHDR.Size = new System.Drawing.Size(315, 18);
			this.labelHDR.TabIndex = 2;
			this.labelHDR.Text = "DEF_TITLE";
			this.labelHDR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// verPanelHDR2
			// 
			this.verPanelHDR2.BackColor = System.Drawing.Color.Transparent;
			this.verPanelHDR2.Controls.Add(this.comboBoxCHStart);
			this.verPanelHDR2.Controls.Add(this.comboBoxCHNumber);
			this.verPanelHDR2.Controls.Add(this.labelCHNumber);
			this.verPanelHDR2.Controls.Add(this.comboBoxCHProperty);
			this.verPanelHDR2.Controls.Add(this.comboBoxCHStep);
			this.verPanelHDR2.Controls.Add(this.labelCHStep);
			this.verPanelHDR2.Controls.Add(this.labelCHStart);
			this.verPanelHDR2.Controls.Add(this.labelCHProperty);
			this.verPanelHDR2.Location = new System.Drawing.Point(4, 116);
			this.verPanelHDR2.Name = "verPanelHDR2";
			this.verPanelHDR2.Size = new System.Drawing.Size(315, 90);
			this.verPanelHDR2.TabIndex = 1;
			// 
			// comboBoxCHStart
			// 
			this.comboBoxCHStart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
			this.comboBoxCHStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxCHStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.comboBoxCHStart.FormattingEnabled = true;
			this.comboBoxCHStart.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
			this.comboBoxCHStart.Location = new System.Drawing.Point(223, 16);
			this.comboBoxCHStart.Name = "comboBoxCHStart";
			this.comboBoxCHStart.Size = new System.Drawing.Size(85, 20);
			this.comboBoxCHStart.TabIndex = 7;
			this.comboBoxCHStart.DropDown += new System.EventHandler(this.MainForm_HDR_comboBoxCHStart_DropDown);
			this.comboBoxCHStart.SelectedIndexChanged += new System.EventHandler(this.MainForm_HDR_comboBoxCHStart_SelectedIndexChanged);
			this.comboBoxCHStart.DropDownClosed += new System.EventHandler(this.MainForm_HDR_comboBoxCHStart_DropDownClosed);
			// 
			// comboBoxCHNumber
			// 
			this.comboBoxCHNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
			this.comboBoxCHNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxCHNumber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.comboBoxCHNumber.FormattingEnabled = true;
			this.comboBoxCHNumber.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
			this.comboBoxCHNumber.Location = new System.Drawing.Point(223, 51);
			this.comboBoxCHNumber.Name = "comboBoxCHNumber";
			this.comboBoxCHNumber.Size = new System.Drawing.Size(85, 20);
			this.comboBoxCHNumber.TabIndex = 7;
			this.comboBoxCHNumber.SelectedIndexChanged += new System.EventHandler(this.MainForm_HDR_comboBoxCHNumber_SelectedIndexChanged);
			// 
			// labelCHNumber
			// 
			this.labelCHNumber.AutoSize = true;
			this.labelCHNumber.Location = new System.Drawing.Point(174, 55);
			this.labelCHNumber.Name = "labelCHNumber";
			this.labelCHNumber.Size = new System.Drawing.Size(45, 12);
			this.labelCHNumber.TabIndex = 6;
			this.labelCHNumber.Text = "NUMBE";
			// 
			// comboBoxCHProperty
			// 
			this.comboBoxCHProperty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
			this.comboBoxCHProperty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxCHProperty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.comboBoxCHProperty.FormattingEnabled = true;
			this.comboBoxCHProperty.Location = new System.Drawing.Point(62, 16);
			this.comboBoxCHProperty.Name = "comboBoxCHProperty";
			this.comboBoxCHProperty.Size = new System.Drawing.Size(100, 20);
			this.comboBoxCHProperty.TabIndex = 5;
			this.comboBoxCHProperty.SelectedIndexChanged += new System.EventHandler(this.MainForm_HDR_comboBoxCHProperty_SelectedIndexChanged);
			// 
			// comboBoxCHStep
			// 
			this.comboBoxCHStep.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
			this.comboBoxCHStep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxCHStep.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.comboBoxCHStep.FormattingEnabled = true;
			this.comboBoxCHStep.Items.AddRange(new object[] {
            "-3",
            "-2",
            "-1",
            "1",
            "2",
            "3"});
			this.comboBoxCHStep.Location = new System.Drawing.Point(62, 51);
			this.comboBoxCHStep.Name = "comboBoxCHStep";
			this.comboBoxCHStep.Size = new System.Drawing.Size(100, 20);
			this.comboBoxCHStep.TabIndex = 5;
			// 
			// labelCHStep
			// 
			this.labelCHStep.AutoSize = true;
			this.labelCHStep.Location = new System.Drawing.Point(10, 55);
			this.labelCHStep.Name = "labelCHStep";
			this.labelCHStep.Size = new System.Drawing.Size(61, 12);
			this.labelCHStep.TabIndex = 4;
			this.labelCHStep.Text = "HDR_STEP";
			// 
			// labelCHStart
			// 
			this.labelCHStart.AutoSize = true;
			this.labelCHStart.Location = new System.Drawing.Point(174, 20);
			this.labelCHStart.Name = "labelCHStart";
			this.labelCHStart.Size = new System.Drawing.Size(42, 12);
			this.labelCHStart.TabIndex = 0;
			this.labelCHStart.Text = "START";
			// 
			// labelCHProperty
			// 
			this.labelCHProperty.AutoSize = true;
			this.labelCHProperty.Location = new System.Drawing.Point(10, 20);
			this.labelCHProperty.Name = "labelCHProperty";
			this.labelCHProperty.Size = new System.Drawing.Size(28, 12);
			this.labelCHProperty.TabIndex = 0;
			this.labelCHProperty.Text = "PRO";
			// 
			// verPanelHDR1
			// 
			this.verPanelHDR1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
			this.verPanelHDR1.Controls.Add(this.labelCHStatus);
			this.verPanelHDR1.Location = new System.Drawing.Point(4, 24);
			this.verPanelHDR1.Name = "verPanelHDR1";
			this.verPanelHDR1.Size = new System.Drawing.Size(315, 90);
			this.verPanelHDR1.TabIndex = 0;
			// 
			// labelCHStatus
			// 
			this.labelCHStatus.BackColor = System.Drawing.Color.Transparent;
			this.labelCHStatus.ForeColor = System.Drawing.Color.White;
			this.labelCHStatus.Location = new System.Drawing.Point(0, 0);
			this.labelCHStatus.Name = "labelCHStatus";
			this.labelCHStatus.Size = new System.Drawing.Size(315, 90);
			this.labelCHStatus.TabIndex = 2;
			this.labelCHStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// verPanelBracketing
			// 
			this.verPanelBracketing.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
			this.verPanelBracketing.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("verPanelBracketing.BackgroundImage")));
			this.verPanelBracketing.Controls.Add(this.btnCPStart);
			this.verPanelBracketing.Controls.Add(this.labelBracketing);
			this.verPanelBracketing.Controls.Add(this.verPanelBracketing2);
			this.verPanelBracketing.Controls.Add(this.verPanelBracketing1);
			this.verPanelBracketing.Location = new System.Drawing.Point(135, 4);
			this.verPanelBracketing.Name = "verPanelBracketing";
			this.verPanelBracketing.Size = new System.Drawing.Size(325, 243);
			this.verPanelBracketing.TabIndex = 3;
			this.verPanelBracketing.Visible = false;
			// 
			// btnCPStart
			// 
			this.btnCPStart.BackColor = System.Drawing.Color.Transparent;
			this.btnCPStart.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
			this.btnCPStart.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.btnCPStart.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.btnCPStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCPStart.Location = new System.Drawing.Point(13, 212);
			this.btnCPStart.Name = "btnCPStart";
			this.btnCPStart.Size = new System.Drawing.Size(300, 23);
			this.btnCPStart.TabIndex = 14;
			this.btnCPStart.Text = "BTN_START";
			this.btnCPStart.UseVisualStyleBackColor = false;
			this.btnCPStart.Click += new System.EventHandler(this.MainForm_BRACK_buttonCPStartStop_Click);
			// 
			// labelBracketing
			// 
			this.labelBracketing.BackColor = System.Drawing.Color.Transparent;
			this.labelBracketing.Location = new System.Drawing.Point(4, 3);
			this.labelBracketing.Name = "labelBracketing";
			this.labelBracketing.Size = new System.Drawing.Size(315, 18);
			this.labelBracketing.TabIndex = 2;
			this.labelBracketing.Text = "DEF_TITLE";
			this.labelBracketing.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// verPanelBracketing2
			// 
			this.verPanelBracketing2.BackColor = System.Drawing.Color.Transparent;
			this.verPanelBracketing2.Controls.Add(this.comboBoxCPStart);
			this.verPanelBracketing2.Controls.Add(this.comboBoxCPProperty);
			this.verPanelBracketing2.Controls.Add(this.comboBoxCPStep);
			this.verPanelBracketing2.Controls.Add(this.comboBoxCPNumber);
			this.verPanelBracketing2.Controls.Add(this.labelCPStep);
			this.verPanelBracketing2.Controls.Add(this.labelCPNumber);
			this.verPanelBracketing2.Controls.Add(this.labelCPStart);
			this.verPanelBracketing2.Controls.Add(this.labelCPProperty);
			this.verPanelBracketing2.Location = new System.Drawing.Point(4, 116);
			this.verPanelBracketing2.Name = "verPanelBracketing2";
			this.verPanelBracketing2.Size = new System.Drawing.Size(315, 90);
			this.verPanelBracketing2.TabIndex = 1;
			// 
			// comboBoxCPStart
			// 
			this.comboBoxCPStart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
			this.comboBoxCPStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxCPStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.comboBoxCPStart.FormattingEnabled = true;
			this.comboBoxCPStart.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
			this.comboBoxCPStart.Location = new System.Drawing.Point(223, 16);
			this.comboBoxCPStart.Name = "comboBoxCPStart";
			this.comboBoxCPStart.Size = new System.Drawing.Size(85, 20);
			this.comboBoxCPStart.TabIndex = 13;
			this.comboBoxCPStart.SelectedIndexChanged += new System.EventHandler(this.MainForm_BRACK_comboBoxCPStart_SelectedIndexChanged);
			// 
			// comboBoxCPProperty
			// 
			this.comboBoxCPProperty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
			this.comboBoxCPProperty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxCPProperty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.comboBoxCPProperty.FormattingEnabled = true;
			this.comboBoxCPProperty.Location = new System.Drawing.Point(62, 16);
			this.comboBoxCPProperty.Name = "comboBoxCPProperty";
			this.comboBoxCPProperty.Size = new System.Drawing.Size(100, 20);
			this.comboBoxCPProperty.TabIndex = 11;
			this.comboBoxCPProperty.SelectedIndexChanged += new System.EventHandler(this.MainForm_BRACK_comboBoxCPProperty_SelectedIndexChanged);
			// 
			// comboBoxCPStep
			// 
			this.comboBoxCPStep.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
			this.comboBoxCPStep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxCPStep.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.comboBoxCPStep.FormattingEnabled = true;
			this.comboBoxCPStep.Location = new System.Drawing.Point(62, 51);
			this.comboBoxCPStep.Name = "comboBoxCPStep";
			this.comboBoxCPStep.Size = new System.Drawing.Size(100, 20);
			this.comboBoxCPStep.TabIndex = 12;
			this.comboBoxCPStep.SelectedIndexChanged += new System.EventHandler(this.MainForm_BRACK_comboBoxCPStep_SelectedIndexChanged);
			// 
			// comboBoxCPNumber
			// 
			this.comboBoxCPNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
			this.comboBoxCPNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxCPNumber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.comboBoxCPNumber.FormattingEnabled = true;
			this.comboBoxCPNumber.Location = new System.Drawing.Point(223, 51);
			this.comboBoxCPNumber.Name = "comboBoxCPNumber";
			this.comboBoxCPNumber.Size = new System.Drawing.Size(85, 20);
			this.comboBoxCPNumber.TabIndex = 30;
			this.comboBoxCPNumber.SelectedIndexChanged += new System.EventHandler(this.MainForm_BRACK_comboBoxCPNumber_SelectedIndexChanged);
			// 
			// labelCPStep
			// 
			this.labelCPStep.AutoSize = true;
			this.labelCPStep.Location = new System.Drawing.Point(10, 55);
			this.labelCPStep.Name = "labelCPStep";
			this.labelCPStep.Size = new System.Drawing.Size(61, 12);
			this.labelCPStep.TabIndex = 10;
			this.labelCPStep.Text = "HDR_STEP";
			// 
			// labelCPNumber
			// 
			this.labelCPNumber.AutoSize = true;
			this.labelCPNumber.Location = new System.Drawing.Point(174, 55);
			this.labelCPNumber.Name = "labelCPNumber";
			this.labelCPNumber.Size = new System.Drawing.Size(81, 12);
			this.labelCPNumber.TabIndex = 31;
			this.labelCPNumber.Text = "HDR_NUMBER";
			// 
			// labelCPStart
			// 
			this.labelCPStart.AutoSize = true;
			this.labelCPStart.Location = new System.Drawing.Point(174, 20);
			this.labelCPStart.Name = "labelCPStart";
			this.labelCPStart.Size = new System.Drawing.Size(70, 12);
			this.labelCPStart.TabIndex = 8;
			this.labelCPStart.Text = "HDR_START";
			// 
			// labelCPProperty
			// 
			this.labelCPProperty.AutoSize = true;
			this.labelCPProperty.Location = new System.Drawing.Point(10, 20);
			this.labelCPProperty.Name = "labelCPProperty";
			this.labelCPProperty.Size = new System.Drawing.Size(56, 12);
			this.labelCPProperty.TabIndex = 9;
			this.labelCPProperty.Text = "HDR_PRO";
			// 
			// verPanelBracketing1
			// 
			this.verPanelBracketing1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
			this.verPanelBracketing1.Controls.Add(this.labelCPStatus);
			this.verPanelBracketing1.Location = new System.Drawing.Point(4, 24);
			this.verPanelBracketing1.Name = "verPanelBracketing1";
			this.verPanelBracketing1.Size = new System.Drawing.Size(315, 90);
			this.verPanelBracketing1.TabIndex = 0;
			// 
			// labelCPStatus
			// 
			this.labelCPStatus.BackColor = System.Drawing.Color.Transparent;
			this.labelCPStatus.ForeColor = System.Drawing.Color.White;
			this.labelCPStatus.Location = new System.Drawing.Point(0, 0);
			this.labelCPStatus.Name = "labelCPStatus";
			this.labelCPStatus.Size = new System.Drawing.Size(315, 90);
			this.labelCPStatus.TabIndex = 3;
			this.labelCPStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// buttonPicture
			// 
			this.buttonPicture.BackColor = System.Drawing.Color.Transparent;
			this.buttonPicture.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
			this.buttonPicture.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonPicture.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonPicture.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonPicture.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonPicture.Location = new System.Drawing.Point(3, 6);
			this.buttonPicture.Name = "buttonPicture";
			this.buttonPicture.Size = new System.Drawing.Size(96, 28);
			this.buttonPicture.TabIndex = 1;
			this.buttonPicture.Text = "Picture";
			this.buttonPicture.UseVisualStyleBackColor = false;
			this.buttonPicture.Click += new System.EventHandler(this.MainForm_buttonPicture_Click);
			// 
			// verPanelBottom
			// 
			this.verPanelBottom.Controls.Add(this.buttonNetwork);
			this.verPanelBottom.Controls.Add(this.buttonPicture);
			this.verPanelBottom.Controls.Add(this.buttonSetting);
			this.verPanelBottom.Location = new System.Drawing.Point(359, 484);
			this.verPanelBottom.Name = "verPanelBottom";
			this.verPanelBottom.Size = new System.Drawing.Size(111, 106);
			this.verPanelBottom.TabIndex = 5;
			// 
			// buttonNetwork
			// 
			this.buttonNetwork.BackColor = System.Drawing.Color.Transparent;
			this.buttonNetwork.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
			this.buttonNetwork.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonNetwork.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonNetwork.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonNetwork.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonNetwork.Location = new System.Drawing.Point(3, 68);
			this.buttonNetwork.Name = "buttonNetwork";
			this.buttonNetwork.Size = new System.Drawing.Size(96, 28);
			this.buttonNetwork.TabIndex = 2;
			this.buttonNetwork.Text = "ネットワーク";
			this.buttonNetwork.UseVisualStyleBackColor = false;
			this.buttonNetwork.Click += new System.EventHandler(this.MainForm_buttonNetWork_Click);
			// 
			// buttonSetting
			// 
			this.buttonSetting.BackColor = System.Drawing.Color.Transparent;
			this.buttonSetting.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
			this.buttonSetting.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonSetting.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonSetting.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonSetting.Location = new System.Drawing.Point(3, 37);
			this.buttonSetting.Name = "buttonSetting";
			this.buttonSetting.Size = new System.Drawing.Size(96, 28);
			this.buttonSetting.TabIndex = 0;
			this.buttonSetting.Text = "Setting";
			this.buttonSetting.UseVisualStyleBackColor = false;
			this.buttonSetting.Click += new System.EventHandler(this.MainForm_buttonSetting_Click);
			// 
			// buttonCDNear
			// 
			this.buttonCDNear.BackColor = System.Drawing.Color.Transparent;
			this.buttonCDNear.Enabled = false;
			this.buttonCDNear.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
			this.buttonCDNear.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonCDNear.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonCDNear.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonCDNear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonCDNear.Location = new System.Drawing.Point(306, 37);
			this.buttonCDNear.Name = "buttonCDNear";
			this.buttonCDNear.Size = new System.Drawing.Size(72, 25);
			this.buttonCDNear.TabIndex = 12;
			this.buttonCDNear.Text = "MF_NEAR_BTN";
			this.buttonCDNear.UseVisualStyleBackColor = false;
			this.buttonCDNear.Click += new System.EventHandler(this.MainForm_buttonCDNear_Click);
			// 
			// buttonCDAF
			// 
			this.buttonCDAF.BackColor = System.Drawing.Color.Transparent;
			this.buttonCDAF.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
			this.buttonCDAF.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonCDAF.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonCDAF.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonCDAF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonCDAF.Location = new System.Drawing.Point(224, 37);
			this.buttonCDAF.Name = "buttonCDAF";
			this.buttonCDAF.Size = new System.Drawing.Size(72, 25);
			this.buttonCDAF.TabIndex = 10;
			this.buttonCDAF.Text = "AF_BTN";
			this.buttonCDAF.UseVisualStyleBackColor = false;
			this.buttonCDAF.Click += new System.EventHandler(this.MainForm_buttonCDAF_Click);
			// 
			// buttonCDFar
			// 
			this.buttonCDFar.BackColor = System.Drawing.Color.Transparent;
			this.buttonCDFar.Enabled = false;
			this.buttonCDFar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
			this.buttonCDFar.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonCDFar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonCDFar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonCDFar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonCDFar.Location = new System.Drawing.Point(388, 37);
			this.buttonCDFar.Name = "buttonCDFar";
			this.buttonCDFar.Size = new System.Drawing.Size(72, 25);
			this.buttonCDFar.TabIndex = 13;
			this.buttonCDFar.Text = "MF_FAR_BTN";
			this.buttonCDFar.UseVisualStyleBackColor = false;
			this.buttonCDFar.Click += new System.EventHandler(this.MainForm_buttonCDFar_Click);
			// 
			// buttonCDCapture
			// 
			this.buttonCDCapture.BackColor = System.Drawing.Color.Transparent;
			this.buttonCDCapture.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
			this.buttonCDCapture.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonCDCapture.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonCDCapture.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonCDCapture.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonCDCapture.Location = new System.Drawing.Point(10, 5);
			this.buttonCDCapture.Name = "buttonCDCapture";
			this.buttonCDCapture.Size = new System.Drawing.Size(90, 25);
			this.buttonCDCapture.TabIndex = 9;
			this.buttonCDCapture.Text = "DEF_CAP_BTN";
			this.buttonCDCapture.UseVisualStyleBackColor = false;
			this.buttonCDCapture.Click += new System.EventHandler(this.MainForm_buttonCDCapture_Click);
			// 
			// verPanelDown
			// 
			this.verPanelDown.BackColor = System.Drawing.Color.Transparent;
			this.verPanelDown.Controls.Add(this.comboBox_Continuous_Num);
			this.verPanelDown.Controls.Add(this.label_Continuous_Num);
			this.verPanelDown.Controls.Add(this.buttonMovie);
			this.verPanelDown.Controls.Add(this.buttonCDCapture);
			this.verPanelDown.Controls.Add(this.buttonCDFar);
			this.verPanelDown.Controls.Add(this.buttonCDAF);
			this.verPanelDown.Controls.Add(this.buttonCDNear);
			this.verPanelDown.Controls.Add(this.buttonCDLv);
			this.verPanelDown.Location = new System.Drawing.Point(0, 412);
			this.verPanelDown.Name = "verPanelDown";
			this.verPanelDown.Size = new System.Drawing.Size(470, 70);
			this.verPanelDown.TabIndex = 2;
			// 
			// comboBox_Continuous_Num
			// 
			this.comboBox_Continuous_Num.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
			this.comboBox_Continuous_Num.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Continuous_Num.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.comboBox_Continuous_Num.ForeColor = System.Drawing.Color.White;
			this.comboBox_Continuous_Num.FormattingEnabled = true;
			this.comboBox_Continuous_Num.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59",
            "60"});
			this.comboBox_Continuous_Num.Location = new System.Drawing.Point(158, 8);
			this.comboBox_Continuous_Num.Name = "comboBox_Continuous_Num";
			this.comboBox_Continuous_Num.Size = new System.Drawing.Size(52, 20);
			this.comboBox_Continuous_Num.TabIndex = 15;
			this.comboBox_Continuous_Num.Visible = false;
			this.comboBox_Continuous_Num.SelectedIndexChanged += new System.EventHandler(this.MainForm_comboBox_Continuous_SelectedIndexChange);
			// 
			// label_Continuous_Num
			// 
			this.label_Continuous_Num.AutoSize = true;
			this.label_Continuous_Num.Location = new System.Drawing.Point(121, 12);
			this.label_Continuous_Num.Name = "label_Continuous_Num";
			this.label_Continuous_Num.Size = new System.Drawing.Size(28, 12);
			this.label_Continuous_Num.TabIndex = 14;
			this.label_Continuous_Num.Text = "Num";
			this.label_Continuous_Num.Visible = false;
			// 
			// buttonMovie
			// 
			this.buttonMovie.BackColor = System.Drawing.Color.Transparent;
			this.buttonMovie.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
			this.buttonMovie.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonMovie.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonMovie.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonMovie.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonMovie.Location = new System.Drawing.Point(10, 37);
			this.buttonMovie.Name = "buttonMovie";
			this.buttonMovie.Size = new System.Drawing.Size(200, 25);
			this.buttonMovie.TabIndex = 9;
			this.buttonMovie.Text = "DEF_CAP_BTN";
			this.buttonMovie.UseVisualStyleBackColor = false;
			this.buttonMovie.Click += new System.EventHandler(this.MainForm_buttonCDMovie_Click);
			// 
			// buttonCDLv
			// 
			this.buttonCDLv.BackColor = System.Drawing.Color.Transparent;
			this.buttonCDLv.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
			this.buttonCDLv.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonCDLv.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonCDLv.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonCDLv.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonCDLv.Location = new System.Drawing.Point(224, 5);
			this.buttonCDLv.Name = "buttonCDLv";
			this.buttonCDLv.Size = new System.Drawing.Size(236, 25);
			this.buttonCDLv.TabIndex = 11;
			this.buttonCDLv.Text = "LV_START";
			this.buttonCDLv.UseVisualStyleBackColor = false;
			this.buttonCDLv.Click += new System.EventHandler(this.MainForm_buttonCDLv_Click);
			// 
			// verPanelConfig
			// 
			this.verPanelConfig.BackColor = System.Drawing.Color.Transparent;
			this.verPanelConfig.Controls.Add(this.buttonMovieMode);
			this.verPanelConfig.Controls.Add(this.buttonImageQuality);
			this.verPanelConfig.Controls.Add(this.buttonMeterMode);
			this.verPanelConfig.Controls.Add(this.buttonDriveMode);
			this.verPanelConfig.Controls.Add(this.buttonWhiteBalance);
			this.verPanelConfig.Controls.Add(this.buttonExposure);
			this.verPanelConfig.Controls.Add(this.buttonAperture);
			this.verPanelConfig.Controls.Add(this.buttonISO);
			this.verPanelConfig.Controls.Add(this.buttonShutterSpeed);
			this.verPanelConfig.Location = new System.Drawing.Point(0, 0);
			this.verPanelConfig.Name = "verPanelConfig";
			this.verPanelConfig.Size = new System.Drawing.Size(470, 134);
			this.verPanelConfig.TabIndex = 0;
			// 
			// buttonMovieMode
			// 
			this.buttonMovieMode.BackColor = System.Drawing.Color.Transparent;
			this.buttonMovieMode.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
			this.buttonMovieMode.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonMovieMode.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonMovieMode.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonMovieMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonMovieMode.Location = new System.Drawing.Point(240, 103);
			this.buttonMovieMode.Name = "buttonMovieMode";
			this.buttonMovieMode.Size = new System.Drawing.Size(220, 25);
			this.buttonMovieMode.TabIndex = 9;
			this.buttonMovieMode.Text = "MovieMode";
			this.buttonMovieMode.UseVisualStyleBackColor = false;
			this.buttonMovieMode.Click += new System.EventHandler(this.MainForm_ConfigPanel_Btn_Click);
			// 
			// buttonImageQuality
			// 
			this.buttonImageQuality.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
			this.buttonImageQuality.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonImageQuality.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonImageQuality.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonImageQuality.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonImageQuality.Location = new System.Drawing.Point(10, 103);
			this.buttonImageQuality.Name = "buttonImageQuality";
			this.buttonImageQuality.Size = new System.Drawing.Size(220, 25);
			this.buttonImageQuality.TabIndex = 8;
			this.buttonImageQuality.Text = "Quality";
			this.buttonImageQuality.UseVisualStyleBackColor = true;
			this.buttonImageQuality.Click += new System.EventHandler(this.MainForm_ConfigPanel_Btn_Click);
			// 
			// buttonMeterMode
			// 
			this.buttonMeterMode.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
			this.buttonMeterMode.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonMeterMode.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonMeterMode.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonMeterMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonMeterMode.Location = new System.Drawing.Point(240, 71);
			this.buttonMeterMode.Name = "buttonMeterMode";
			this.buttonMeterMode.Size = new System.Drawing.Size(220, 25);
			this.buttonMeterMode.TabIndex = 7;
			this.buttonMeterMode.Text = "MeterMode";
			this.buttonMeterMode.UseVisualStyleBackColor = true;
			this.buttonMeterMode.Click += new System.EventHandler(this.MainForm_ConfigPanel_Btn_Click);
			// 
			// buttonDriveMode
			// 
			this.buttonDriveMode.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
			this.buttonDriveMode.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonDriveMode.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonDriveMode.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonDriveMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonDriveMode.Location = new System.Drawing.Point(10, 71);
			this.buttonDriveMode.Name = "buttonDriveMode";
			this.buttonDriveMode.Size = new System.Drawing.Size(220, 25);
			this.buttonDriveMode.TabIndex = 6;
			this.buttonDriveMode.Text = "DirveMode";
			this.buttonDriveMode.UseVisualStyleBackColor = true;
			this.buttonDriveMode.Click += new System.EventHandler(this.MainForm_ConfigPanel_Btn_Click);
			// 
			// buttonWhiteBalance
			// 
			this.buttonWhiteBalance.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
			this.buttonWhiteBalance.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonWhiteBalance.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonWhiteBalance.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonWhiteBalance.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonWhiteBalance.Location = new System.Drawing.Point(240, 39);
			this.buttonWhiteBalance.Name = "buttonWhiteBalance";
			this.buttonWhiteBalance.Size = new System.Drawing.Size(220, 25);
			this.buttonWhiteBalance.TabIndex = 5;
			this.buttonWhiteBalance.Text = "WhiteBalance";
			this.buttonWhiteBalance.UseVisualStyleBackColor = true;
			this.buttonWhiteBalance.Click += new System.EventHandler(this.MainForm_ConfigPanel_Btn_Click);
			// 
			// buttonExposure
			// 
			this.buttonExposure.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
			this.buttonExposure.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonExposure.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonExposure.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonExposure.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonExposure.Location = new System.Drawing.Point(10, 39);
			this.buttonExposure.Name = "buttonExposure";
			this.buttonExposure.Size = new System.Drawing.Size(220, 25);
			this.buttonExposure.TabIndex = 4;
			this.buttonExposure.Text = "Exposure";
			this.buttonExposure.UseVisualStyleBackColor = true;
			this.buttonExposure.Click += new System.EventHandler(this.MainForm_ConfigPanel_Btn_Click);
			// 
			// buttonAperture
			// 
			this.buttonAperture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.buttonAperture.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
			this.buttonAperture.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonAperture.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonAperture.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonAperture.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonAperture.Location = new System.Drawing.Point(180, 7);
			this.buttonAperture.Name = "buttonAperture";
			this.buttonAperture.Size = new System.Drawing.Size(135, 25);
			this.buttonAperture.TabIndex = 3;
			this.buttonAperture.Text = "Apertune";
			this.buttonAperture.UseVisualStyleBackColor = true;
			this.buttonAperture.Click += new System.EventHandler(this.MainForm_ConfigPanel_Btn_Click);
			// 
			// buttonISO
			// 
			this.buttonISO.BackColor = System.Drawing.Color.Transparent;
			this.buttonISO.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.buttonISO.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
			this.buttonISO.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonISO.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonISO.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonISO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonISO.Location = new System.Drawing.Point(325, 7);
			this.buttonISO.Name = "buttonISO";
			this.buttonISO.Size = new System.Drawing.Size(135, 25);
			this.buttonISO.TabIndex = 2;
			this.buttonISO.Text = "ISO";
			this.buttonISO.UseVisualStyleBackColor = false;
			this.buttonISO.Click += new System.EventHandler(this.MainForm_ConfigPanel_Btn_Click);
			// 
			// buttonShutterSpeed
			// 
			this.buttonShutterSpeed.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.buttonShutterSpeed.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
			this.buttonShutterSpeed.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonShutterSpeed.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonShutterSpeed.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.buttonShutterSpeed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonShutterSpeed.ForeColor = System.Drawing.Color.White;
			this.buttonShutterSpeed.Location = new System.Drawing.Point(10, 7);
			this.buttonShutterSpeed.Name = "buttonShutterSpeed";
			this.buttonShutterSpeed.Size = new System.Drawing.Size(160, 25);
			this.buttonShutterSpeed.TabIndex = 0;
			this.buttonShutterSpeed.Text = "ShutterSpeed";
			this.buttonShutterSpeed.UseVisualStyleBackColor = true;
			this.buttonShutterSpeed.Click += new System.EventHandler(this.MainForm_ConfigPanel_Btn_Click);
			// 
			// verPanelUp
			// 
			this.verPanelUp.Controls.Add(this.verPanelConfig);
			this.verPanelUp.Controls.Add(this.verPanelConfigDetail);
			this.verPanelUp.Location = new System.Drawing.Point(0, 20);
			this.verPanelUp.Name = "verPanelUp";
			this.verPanelUp.Size = new System.Drawing.Size(464, 134);
			this.verPanelUp.TabIndex = 3;
			// 
			// verPanelConfigDetail
			// 
			this.verPanelConfigDetail.Controls.Add(this.verPanelConfigDetail_listview);
			this.verPanelConfigDetail.Controls.Add(this.verPanelConfigDetail_labelTitle);
			this.verPanelConfigDetail.Controls.Add(this.verPanelConfigDetail_btnCancel);
			this.verPanelConfigDetail.Controls.Add(this.verPanelConfigDetail_btnOK);
			this.verPanelConfigDetail.Location = new System.Drawing.Point(0, 0);
			this.verPanelConfigDetail.Name = "verPanelConfigDetail";
			this.verPanelConfigDetail.Size = new System.Drawing.Size(470, 134);
			this.verPanelConfigDetail.TabIndex = 10;
			// 
			// verPanelConfigDetail_listview
			// 
			this.verPanelConfigDetail_listview.BackColor = System.Drawing.SystemColors.Window;
			this.verPanelConfigDetail_listview.Controls.Add(this.verPanelConfigDetail_listview1);
			this.verPanelConfigDetail_listview.Location = new System.Drawing.Point(10, 28);
			this.verPanelConfigDetail_listview.Name = "verPanelConfigDetail_listview";
			this.verPanelConfigDetail_listview.Size = new System.Drawing.Size(450, 104);
			this.verPanelConfigDetail_listview.TabIndex = 3;
			// 
			// verPanelConfigDetail_listview1
			// 
			this.verPanelConfigDetail_listview1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
			this.verPanelConfigDetail_listview1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.verPanelConfigDetail_listview1.ForeColor = System.Drawing.Color.Lime;
			this.verPanelConfigDetail_listview1.GridLines = true;
			this.verPanelConfigDetail_listview1.Location = new System.Drawing.Point(0, 0);
			this.verPanelConfigDetail_listview1.Name = "verPanelConfigDetail_listview1";
			this.verPanelConfigDetail_listview1.Size = new System.Drawing.Size(450, 104);
			this.verPanelConfigDetail_listview1.TabIndex = 0;
			this.verPanelConfigDetail_listview1.UseCompatibleStateImageBehavior = false;
			// 
			// verPanelConfigDetail_labelTitle
			// 
			this.verPanelConfigDetail_labelTitle.AutoSize = true;
			this.verPanelConfigDetail_labelTitle.Location = new System.Drawing.Point(12, 9);
			this.verPanelConfigDetail_labelTitle.Name = "verPanelConfigDetail_labelTitle";
			this.verPanelConfigDetail_labelTitle.Size = new System.Drawing.Size(91, 12);
			this.verPanelConfigDetail_labelTitle.TabIndex = 2;
			this.verPanelConfigDetail_labelTitle.Text = "ConfigDetailTitle";
			// 
			// verPanelConfigDetail_btnCancel
			// 
			this.verPanelConfigDetail_btnCancel.BackColor = System.Drawing.Color.Transparent;
			this.verPanelConfigDetail_btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
			this.verPanelConfigDetail_btnCancel.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.verPanelConfigDetail_btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.verPanelConfigDetail_btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.verPanelConfigDetail_btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.verPanelConfigDetail_btnCancel.Location = new System.Drawing.Point(380, 4);
			this.verPanelConfigDetail_btnCancel.Name = "verPanelConfigDetail_btnCancel";
			this.verPanelConfigDetail_btnCancel.Size = new System.Drawing.Size(80, 23);
			this.verPanelConfigDetail_btnCancel.TabIndex = 1;
			this.verPanelConfigDetail_btnCancel.Text = "Cancel";
			this.verPanelConfigDetail_btnCancel.UseVisualStyleBackColor = false;
			this.verPanelConfigDetail_btnCancel.Click += new System.EventHandler(this.MainForm_ConfigPanel_Detail_BtnCancel_Click);
			// 
			// verPanelConfigDetail_btnOK
			// 
			this.verPanelConfigDetail_btnOK.BackColor = System.Drawing.Color.Transparent;
			this.verPanelConfigDetail_btnOK.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
			this.verPanelConfigDetail_btnOK.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.verPanelConfigDetail_btnOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.verPanelConfigDetail_btnOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.verPanelConfigDetail_btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.verPanelConfigDetail_btnOK.Location = new System.Drawing.Point(290, 4);
			this.verPanelConfigDetail_btnOK.Name = "verPanelConfigDetail_btnOK";
			this.verPanelConfigDetail_btnOK.Size = new System.Drawing.Size(80, 23);
			this.verPanelConfigDetail_btnOK.TabIndex = 0;
			this.verPanelConfigDetail_btnOK.Text = "OK";
			this.verPanelConfigDetail_btnOK.UseVisualStyleBackColor = false;
			this.verPanelConfigDetail_btnOK.Click += new System.EventHandler(this.MainForm_ConfigPanel_Detail_BtnOK_Click);
			// 
			// verPanelTitle
			// 
			this.verPanelTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.verPanelTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
			this.verPanelTitle.Controls.Add(this.labelCM);
			this.verPanelTitle.Controls.Add(this.labelCameraName);
			this.verPanelTitle.ForeColor = System.Drawing.Color.Transparent;
			this.verPanelTitle.Location = new System.Drawing.Point(0, 0);
			this.verPanelTitle.Name = "verPanelTitle";
			this.verPanelTitle.Size = new System.Drawing.Size(470, 20);
			this.verPanelTitle.TabIndex = 4;
			// 
			// labelCM
			// 
			this.labelCM.AutoSize = true;
			this.labelCM.ForeColor = System.Drawing.Color.White;
			this.labelCM.Location = new System.Drawing.Point(357, 2);
			this.labelCM.Name = "labelCM";
			this.labelCM.Size = new System.Drawing.Size(46, 12);
			this.labelCM.TabIndex = 1;
			this.labelCM.Text = "labelCM";
			// 
			// labelCameraName
			// 
			this.labelCameraName.AutoSize = true;
			this.labelCameraName.ForeColor = System.Drawing.Color.White;
			this.labelCameraName.Location = new System.Drawing.Point(12, 2);
			this.labelCameraName.Name = "labelCameraName";
			this.labelCameraName.Size = new System.Drawing.Size(97, 12);
			this.labelCameraName.TabIndex = 0;
			this.labelCameraName.Text = "labelCameraName";
			// 
			// pictureBoxCD1
			// 
			this.pictureBoxCD1.BackColor = System.Drawing.Color.Black;
			this.pictureBoxCD1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBoxCD1.Location = new System.Drawing.Point(10, 498);
			this.pictureBoxCD1.Name = "pictureBoxCD1";
			this.pictureBoxCD1.Size = new System.Drawing.Size(108, 75);
			this.pictureBoxCD1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBoxCD1.TabIndex = 6;
			this.pictureBoxCD1.TabStop = false;
			this.pictureBoxCD1.DoubleClick += new System.EventHandler(this.MainForm_PictureBoxCD_DoubleClick);
			// 
			// pictureBoxCD2
			// 
			this.pictureBoxCD2.BackColor = System.Drawing.Color.Black;
			this.pictureBoxCD2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBoxCD2.Location = new System.Drawing.Point(128, 498);
			this.pictureBoxCD2.Name = "pictureBoxCD2";
			this.pictureBoxCD2.Size = new System.Drawing.Size(108, 75);
			this.pictureBoxCD2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBoxCD2.TabIndex = 6;
			this.pictureBoxCD2.TabStop = false;
			this.pictureBoxCD2.DoubleClick += new System.EventHandler(this.MainForm_PictureBoxCD_DoubleClick);
			// 
			// pictureBoxCD3
			// 
			this.pictureBoxCD3.BackColor = System.Drawing.Color.Black;
			this.pictureBoxCD3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBoxCD3.Location = new System.Drawing.Point(246, 498);
			this.pictureBoxCD3.Name = "pictureBoxCD3";
			this.pictureBoxCD3.Size = new System.Drawing.Size(108, 75);
			this.pictureBoxCD3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBoxCD3.TabIndex = 6;
			this.pictureBoxCD3.TabStop = false;
			this.pictureBoxCD3.DoubleClick += new System.EventHandler(this.MainForm_PictureBoxCD_DoubleClick);
			// 
			// Bulb_StateTimer
			// 
			this.Bulb_StateTimer.Tick += new System.EventHandler(this.MainForm_Bulb_Tick);
			// 
			// btnTabTimeLapse
			// 
			this.btnTabTimeLapse.BackColor = System.Drawing.Color.DodgerBlue;
			this.btnTabTimeLapse.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTabTimeLapse.BackgroundImage")));
			this.btnTabTimeLapse.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.btnTabTimeLapse.FlatAppearance.BorderSize = 0;
			this.btnTabTimeLapse.FlatAppearance.CheckedBackColor = System.Drawing.Color.DodgerBlue;
			this.btnTabTimeLapse.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DodgerBlue;
			this.btnTabTimeLapse.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DodgerBlue;
			this.btnTabTimeLapse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnTabTimeLapse.Location = new System.Drawing.Point(10, 4);
			this.btnTabTimeLapse.Name = "btnTabTimeLapse";
			this.btnTabTimeLapse.Size = new System.Drawing.Size(126, 47);
			this.btnTabTimeLapse.TabIndex = 9;
			this.btnTabTimeLapse.Tag = "0";
			this.btnTabTimeLapse.Text = "TimeLapse";
			this.btnTabTimeLapse.UseVisualStyleBackColor = false;
			this.btnTabTimeLapse.Click += new System.EventHandler(this.MainForm_TabButton_Click);
			// 
			// btnTabBulb
			// 
			this.btnTabBulb.BackColor = System.Drawing.Color.Transparent;
			this.btnTabBulb.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTabBulb.BackgroundImage")));
			this.btnTabBulb.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.btnTabBulb.FlatAppearance.BorderSize = 0;
			this.btnTabBulb.FlatAppearance.CheckedBackColor = System.Drawing.Color.DodgerBlue;
			this.btnTabBulb.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DodgerBlue;
			this.btnTabBulb.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DodgerBlue;
			this.btnTabBulb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnTabBulb.Location = new System.Drawing.Point(10, 53);
			this.btnTabBulb.Name = "btnTabBulb";
			this.btnTabBulb.Size = new System.Drawing.Size(126, 47);
			this.btnTabBulb.TabIndex = 9;
			this.btnTabBulb.Tag = "1";
			this.btnTabBulb.Text = "Bulb";
			this.btnTabBulb.UseVisualStyleBackColor = false;
			this.btnTabBulb.Click += new System.EventHandler(this.MainForm_TabButton_Click);
			// 
			// btnTabFocusStack
			// 
			this.btnTabFocusStack.BackColor = System.Drawing.Color.Transparent;
			this.btnTabFocusStack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTabFocusStack.BackgroundImage")));
			this.btnTabFocusStack.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.btnTabFocusStack.FlatAppearance.BorderSize = 0;
			this.btnTabFocusStack.FlatAppearance.CheckedBackColor = System.Drawing.Color.DodgerBlue;
			this.btnTabFocusStack.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DodgerBlue;
			this.btnTabFocusStack.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DodgerBlue;
			this.btnTabFocusStack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnTabFocusStack.Location = new System.Drawing.Point(10, 102);
			this.btnTabFocusStack.Name = "btnTabFocusStack";
			this.btnTabFocusStack.Size = new System.Drawing.Size(126, 47);
			this.btnTabFocusStack.TabIndex = 9;
			this.btnTabFocusStack.Tag = "2";
			this.btnTabFocusStack.Text = "FocusStack";
			this.btnTabFocusStack.UseVisualStyleBackColor = false;
			this.btnTabFocusStack.Click += new System.EventHandler(this.MainForm_TabButton_Click);
			// 
			// btnTabHDR
			// 
			this.btnTabHDR.BackColor = System.Drawing.Color.Transparent;
			this.btnTabHDR.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTabHDR.BackgroundImage")));
			this.btnTabHDR.Enabled = false;
			this.btnTabHDR.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.btnTabHDR.FlatAppearance.BorderSize = 0;
			this.btnTabHDR.FlatAppearance.CheckedBackColor = System.Drawing.Color.DodgerBlue;
			this.btnTabHDR.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DodgerBlue;
			this.btnTabHDR.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DodgerBlue;
			this.btnTabHDR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnTabHDR.Location = new System.Drawing.Point(135, 200);
			this.btnTabHDR.Name = "btnTabHDR";
			this.btnTabHDR.Size = new System.Drawing.Size(1, 47);
			this.btnTabHDR.TabIndex = 9;
			this.btnTabHDR.Tag = "3";
			this.btnTabHDR.UseVisualStyleBackColor = false;
			this.btnTabHDR.Click += new System.EventHandler(this.MainForm_TabButton_Click);
			// 
			// btnTabBracketing
			// 
			this.btnTabBracketing.BackColor = System.Drawing.Color.Transparent;
			this.btnTabBracketing.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTabBracketing.BackgroundImage")));
			this.btnTabBracketing.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.btnTabBracketing.FlatAppearance.BorderSize = 0;
			this.btnTabBracketing.FlatAppearance.CheckedBackColor = System.Drawing.Color.DodgerBlue;
			this.btnTabBracketing.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DodgerBlue;
			this.btnTabBracketing.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DodgerBlue;
			this.btnTabBracketing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnTabBracketing.Location = new System.Drawing.Point(10, 151);
			this.btnTabBracketing.Name = "btnTabBracketing";
			this.btnTabBracketing.Size = new System.Drawing.Size(126, 47);
			this.btnTabBracketing.TabIndex = 9;
			this.btnTabBracketing.Tag = "4";
			this.btnTabBracketing.Text = "Barcketing";
			this.btnTabBracketing.UseVisualStyleBackColor = false;
			this.btnTabBracketing.Click += new System.EventHandler(this.MainForm_TabButton_Click);
			// 
			// panelTabMain
			// 
			this.panelTabMain.BackColor = System.Drawing.Color.Transparent;
			this.panelTabMain.Controls.Add(this.btnTabBracketing);
			this.panelTabMain.Controls.Add(this.btnTabHDR);
			this.panelTabMain.Controls.Add(this.btnTabFocusStack);
			this.panelTabMain.Controls.Add(this.btnTabBulb);
			this.panelTabMain.Controls.Add(this.btnTabTimeLapse);
			this.panelTabMain.Controls.Add(this.verPanelTimeLapse);
			this.panelTabMain.Controls.Add(this.verPanelBulb);
			this.panelTabMain.Controls.Add(this.verPanelFocusStacking);
			this.panelTabMain.Controls.Add(this.verPanelHDR);
			this.panelTabMain.Controls.Add(this.verPanelBracketing);
			this.panelTabMain.Location = new System.Drawing.Point(0, 156);
			this.panelTabMain.Name = "panelTabMain";
			this.panelTabMain.Size = new System.Drawing.Size(470, 253);
			this.panelTabMain.TabIndex = 10;
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoSize = true;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
			this.ClientSize = new System.Drawing.Size(470, 590);
			this.Controls.Add(this.panelTabMain);
			this.Controls.Add(this.pictureBoxCD3);
			this.Controls.Add(this.pictureBoxCD2);
			this.Controls.Add(this.pictureBoxCD1);
			this.Controls.Add(this.verPanelBottom);
			this.Controls.Add(this.verPanelUp);
			this.Controls.Add(this.verPanelTitle);
			this.Controls.Add(this.verPanelDown);
			this.ForeColor = System.Drawing.Color.White;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "MF_TITLE";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.verPanelTimeLapse.ResumeLayout(false);
			this.verPanelTimeLapse2.ResumeLayout(false);
			this.verPanelTimeLapse2.PerformLayout();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericCTNumber)).EndInit();
			this.verPanelTimeLapse1.ResumeLayout(false);
			this.verPanelBulb.ResumeLayout(false);
			this.verPanelBulb2.ResumeLayout(false);
			this.verPanelBulb2.PerformLayout();
			this.verPanelBulb1.ResumeLayout(false);
			this.verPanelFocusStacking.ResumeLayout(false);
			this.verPanelFocusStacking2.ResumeLayout(false);
			this.verPanelFocusStacking2.PerformLayout();
			this.verPanelFocusStacking1.ResumeLayout(false);
			this.verPanelHDR.ResumeLayout(false);
			this.verPanelHDR2.ResumeLayout(false);
			this.verPanelHDR2.PerformLayout();
			this.verPanelHDR1.ResumeLayout(false);
			this.verPanelBracketing.ResumeLayout(false);
			this.verPanelBracketing2.ResumeLayout(false);
			this.verPanelBracketing2.PerformLayout();
			this.verPanelBracketing1.ResumeLayout(false);
			this.verPanelBottom.ResumeLayout(false);
			this.verPanelDown.ResumeLayout(false);
			this.verPanelDown.PerformLayout();
			this.verPanelConfig.ResumeLayout(false);
			this.verPanelUp.ResumeLayout(false);
			this.verPanelConfigDetail.ResumeLayout(false);
			this.verPanelConfigDetail.PerformLayout();
			this.verPanelConfigDetail_listview.ResumeLayout(false);
			this.verPanelTitle.ResumeLayout(false);
			this.verPanelTitle.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCD1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCD2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCD3)).EndInit();
			this.panelTabMain.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
