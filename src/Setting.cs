/*
 * A settings window that keeps each option control in step with a string value under a per-user
 * registry key opened from Registry.CurrentUser. It also manages the image save folder, clears a
 * thumbnail folder and runs a firmware update through Module1. The constructor builds the
 * controls, which wires every CheckedChanged handler, and only then calls InitializeSetting, which
 * applies localized text and copies stored values into the controls. Because the handlers are
 * already attached, any load step that changes a control also fires its handler, which writes the
 * value back. Registry failures are caught and dropped, so a missing key just leaves values
 * unsaved or unloaded. The imgSavePath field is shared by the folder button, the path text box and
 * the open-folder button.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;
using System.Resources;

namespace WelriVan
{
    public partial class Setting : System.Windows.Forms.Form
    {
        
        /// <summary>
        /// The font name is applied to this form and kept for the message box created later, so it
        /// must be stored before InitializeSetting runs.
        /// </summary>
        public Setting(String lanFontName)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // The designer font is replaced after InitializeComponent has created the controls, at
            // a fixed size of 9 points.
            this.Font = new System.Drawing.Font(lanFontName, 9);
            // InitializeSetting reads this field to build MyMessageBox1, so this assignment must
            // come before the call below.
            s_lanFontName = lanFontName;
            // Loading stored values here, after the handlers are attached, means each value that
            // changes a control is also written back to the registry.
            InitializeSetting();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only the designer's component container is released here; the controls themselves
            // are disposed by the base Form.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Public controls can be read or set by the owning code; setting Checked on them fires the
        /// same registry-writing handlers as a user click.
        /// </summary>
        public System.Windows.Forms.RadioButton radioButtonSFMedium;
        public System.Windows.Forms.RadioButton radioButtonSFLarge;
        private System.Windows.Forms.Label labelS1FocusAdjust;
        public System.Windows.Forms.CheckBox checkBoxS1AutoFocus;
        public System.Windows.Forms.CheckBox checkBoxS1ApplyUniqueFileNaming;
        public System.Windows.Forms.CheckBox checkBoxS1AutoDownload;
        public System.Windows.Forms.CheckBox checkBoxS1ImagePush;
        public System.Windows.Forms.CheckBox checkBoxS1AutoThumb;
        private System.Windows.Forms.Panel panelSetting1;
        private System.Windows.Forms.RadioButton radioButtonSFSmall;
        private System.Windows.Forms.Panel panelSetting2;
        private System.Windows.Forms.Panel panelSetting2G;
        public System.Windows.Forms.RadioButton radioButtonSGRed;
        public System.Windows.Forms.RadioButton radioButtonSGGray;
        public System.Windows.Forms.RadioButton radioButtonSGBlack;
        public System.Windows.Forms.RadioButton radioButtonSGWhite;
        private System.Windows.Forms.Panel panelSetting2H;
        private System.Windows.Forms.RadioButton radioButtonSHLuma;
        private System.Windows.Forms.RadioButton radioButtonSHRGB;
        private System.Windows.Forms.RadioButton radioButtonSHSeparate;
        private System.Windows.Forms.Panel panelSetting2F;
        private System.Windows.Forms.RadioButton radioButtonSFRed;
        private System.Windows.Forms.RadioButton radioButtonSFGreen;
        private System.Windows.Forms.RadioButton radioButtonSFBlue;
        private System.Windows.Forms.CheckBox checkBoxS2Histogram;
        private System.Windows.Forms.CheckBox checkBoxS2FocusPeaking;
        private System.Windows.Forms.Panel panelSetting3;
        private System.Windows.Forms.Button buttonFolder;
        private System.Windows.Forms.TextBox textBoxSavePath;
        private System.Windows.Forms.Label labelImageSavePath;
        private System.Windows.Forms.Label labelSCopyRight;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogS;
        private System.Windows.Forms.Button buttonClearCache;
        /// <summary>
        /// The owner must assign this delegate before the clear-cache button is used, because
        /// buttonClearCache_Click calls it without a null check to get the folder to empty.
        /// </summary>
        public DelegateGetThumbPicPath_Setting Delegate_ThumbPicPath;
        private System.Windows.Forms.Label labelGrid;
        private System.Windows.Forms.Button buttonOpenFolder;
        private System.Windows.Forms.Button button_UpdateFirmware;
        private System.Windows.Forms.Label labelFirmVer;
        private System.Windows.Forms.Label labelFirmVer2;
        private System.Windows.Forms.Label labelAppVer;
        /// <summary>
        /// Created in Setting_InitializeUI; infoRefresh, the firmware update and DeleteFiles all
        /// read localized strings from it, so they depend on that method having run.
        /// </summary>
        private System.Resources.ResourceManager rm;
        /// <summary>
        /// Used only to create MyMessageBox1 with the same font as this form.
        /// </summary>
        private string s_lanFontName;
        /// <summary>
        /// Created once in InitializeSetting and reused for every firmware update result message.
        /// </summary>
        private MyMessageBox MyMessageBox1;
        public System.Windows.Forms.CheckBox checkBoxExRAW;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Setting));
            this.radioButtonSFMedium = new System.Windows.Forms.RadioButton();
            this.radioButtonSFLarge = new System.Windows.Forms.RadioButton();
            this.labelS1FocusAdjust = new System.Windows.Forms.Label();
            this.checkBoxS1AutoFocus = new System.Windows.Forms.CheckBox();
            this.checkBoxS1ApplyUniqueFileNaming = new System.Windows.Forms.CheckBox();
            this.checkBoxS1AutoDownload = new System.Windows.Forms.CheckBox();
            this.checkBoxS1ImagePush = new System.Windows.Forms.CheckBox();
            this.checkBoxS1AutoThumb = new System.Windows.Forms.CheckBox();
            this.panelSetting1 = new System.Windows.Forms.Panel();
            this.checkBoxExRAW = new System.Windows.Forms.CheckBox();
            this.labelGrid = new System.Windows.Forms.Label();
            this.panelSetting2G = new System.Windows.Forms.Panel();
            this.radioButtonSGRed = new System.Windows.Forms.RadioButton();
            this.radioButtonSGGray = new System.Windows.Forms.RadioButton();
            this.radioButtonSGBlack = new System.Windows.Forms.RadioButton();
            this.radioButtonSGWhite = new System.Windows.Forms.RadioButton();
            this.buttonClearCache = new System.Windows.Forms.Button();
            this.radioButtonSFSmall = new System.Windows.Forms.RadioButton();
            this.panelSetting2 = new System.Windows.Forms.Panel();
            this.panelSetting2H = new System.Windows.Forms.Panel();
            this.radioButtonSHLuma = new System.Windows.Forms.RadioButton();
            this.radioButtonSHRGB = new System.Windows.Forms.RadioButton();
            this.radioButtonSHSeparate = new System.Windows.Forms.RadioButton();
            this.panelSetting2F = new System.Windows.Forms.Panel();
            this.radioButtonSFRed = new System.Windows.Forms.RadioButton();
            this.radioButtonSFGreen = new System.Windows.Forms.RadioButton();
            this.radioButtonSFBlue = new System.Windows.Forms.RadioButton();
            this.checkBoxS2Histogram = new System.Windows.Forms.CheckBox();
            this.checkBoxS2FocusPeaking = new System.Windows.Forms.CheckBox();
            this.panelSetting3 = new System.Windows.Forms.Panel();
            this.buttonOpenFolder = new System.Windows.Forms.Button();
            this.buttonFolder = new System.Windows.Forms.Button();
            this.textBoxSavePath = new System.Windows.Forms.TextBox();
            this.labelImageSavePath = new System.Windows.Forms.Label();
            this.labelSCopyRight = new System.Windows.Forms.Label();
            this.folderBrowserDialogS = new System.Windows.Forms.FolderBrowserDialog();
            this.button_UpdateFirmware = new System.Windows.Forms.Button();
            this.labelFirmVer = new System.Windows.Forms.Label();
            this.labelFirmVer2 = new System.Windows.Forms.Label();
            this.labelAppVer = new System.Windows.Forms.Label();
            this.panelSetting1.SuspendLayout();
            this.panelSetting2G.SuspendLayout();
            this.panelSetting2.SuspendLayout();
            this.panelSetting2H.SuspendLayout();
            this.panelSetting2F.SuspendLayout();
            this.panelSetting3.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioButtonSFMedium
            // 
            this.radioButtonSFMedium.AutoSize = true;
            this.radioButtonSFMedium.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
            this.radioButtonSFMedium.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
            this.radioButtonSFMedium.Location = new System.Drawing.Point(40, 217);
            this.radioButtonSFMedium.Name = "radioButtonSFMedium";
            this.radioButtonSFMedium.Size = new System.Drawing.Size(77, 16);
            this.radioButtonSFMedium.TabIndex = 2;
            this.radioButtonSFMedium.TabStop = true;
            this.radioButtonSFMedium.Text = "MF_STEP2";
            this.radioButtonSFMedium.UseVisualStyleBackColor = true;
            this.radioButtonSFMedium.CheckedChanged += new System.EventHandler(this.radioButtonSFMedium_CheckedChanged);
            // 
            // radioButtonSFLarge
            // 
            this.radioButtonSFLarge.AutoSize = true;
            this.radioButtonSFLarge.Checked = true;
            this.radioButtonSFLarge.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
            this.radioButtonSFLarge.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
            this.radioButtonSFLarge.Location = new System.Drawing.Point(40, 192);
            this.radioButtonSFLarge.Name = "radioButtonSFLarge";
            this.radioButtonSFLarge.Size = new System.Drawing.Size(77, 16);
            this.radioButtonSFLarge.TabIndex = 2;
            this.radioButtonSFLarge.TabStop = true;
            this.radioButtonSFLarge.Text = "MF_STEP3";
            this.radioButtonSFLarge.UseVisualStyleBackColor = true;
            this.radioButtonSFLarge.CheckedChanged += new System.EventHandler(this.radioButtonSFLarge_CheckedChanged);
            // 
            // labelS1FocusAdjust
            // 
            this.labelS1FocusAdjust.Location = new System.Drawing.Point(15, 173);
            this.labelS1FocusAdjust.Name = "labelS1FocusAdjust";
            this.labelS1FocusAdjust.Size = new System.Drawing.Size(90, 16);
            this.labelS1FocusAdjust.TabIndex = 1;
            this.labelS1FocusAdjust.Text = "MF";
            this.labelS1FocusAdjust.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBoxS1AutoFocus
            // 
            this.checkBoxS1AutoFocus.AutoSize = true;
            this.checkBoxS1AutoFocus.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
            this.checkBoxS1AutoFocus.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
            this.checkBoxS1AutoFocus.Location = new System.Drawing.Point(15, 116);
            this.checkBoxS1AutoFocus.Name = "checkBoxS1AutoFocus";
            this.checkBoxS1AutoFocus.Size = new System.Drawing.Size(39, 16);
            this.checkBoxS1AutoFocus.TabIndex = 0;
            this.checkBoxS1AutoFocus.Text = "AF";
            this.checkBoxS1AutoFocus.UseVisualStyleBackColor = true;
            this.checkBoxS1AutoFocus.CheckedChanged += new System.EventHandler(this.checkBoxS1AutoFocus_CheckedChanged);
            // 
            // checkBoxS1ApplyUniqueFileNaming
            // 
            this.checkBoxS1ApplyUniqueFileNaming.AutoSize = true;
            this.checkBoxS1ApplyUniqueFileNaming.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
            this.checkBoxS1ApplyUniqueFileNaming.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
            this.checkBoxS1ApplyUniqueFileNaming.Location = new System.Drawing.Point(15, 143);
            this.checkBoxS1ApplyUniqueFileNaming.Name = "checkBoxS1ApplyUniqueFileNaming";
            this.checkBoxS1ApplyUniqueFileNaming.Size = new System.Drawing.Size(111, 16);
            this.checkBoxS1ApplyUniqueFileNaming.TabIndex = 6;
            this.checkBoxS1ApplyUniqueFileNaming.Text = "APL_UNQ_FL_NM";
            this.checkBoxS1ApplyUniqueFileNaming.UseVisualStyleBackColor = true;
            this.checkBoxS1ApplyUniqueFileNaming.CheckedChanged += new System.EventHandler(this.checkBoxS1ApplyUniqueFileNaming_CheckedChanged);
            // 
            // checkBoxS1AutoDownload
            // 
            this.checkBoxS1AutoDownload.AutoSize = true;
            this.checkBoxS1AutoDownload.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
            this.checkBoxS1AutoDownload.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
            this.checkBoxS1AutoDownload.Location = new System.Drawing.Point(15, 90);
            this.checkBoxS1AutoDownload.Name = "checkBoxS1AutoDownload";
            this.checkBoxS1AutoDownload.Size = new System.Drawing.Size(73, 16);
            this.checkBoxS1AutoDownload.TabIndex = 0;
            this.checkBoxS1AutoDownload.Text = "AUTO_DL";
            this.checkBoxS1AutoDownload.UseVisualStyleBackColor = true;
            this.checkBoxS1AutoDownload.CheckedChanged += new System.EventHandler(this.checkBoxS1AutoDownload_CheckedChanged);
            // 
            // checkBoxS1ImagePush
            // 
            this.checkBoxS1ImagePush.AutoSize = true;
            this.checkBoxS1ImagePush.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
            this.checkBoxS1ImagePush.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
            this.checkBoxS1ImagePush.Location = new System.Drawing.Point(15, 64);
            this.checkBoxS1ImagePush.Name = "checkBoxS1ImagePush";
            this.checkBoxS1ImagePush.Size = new System.Drawing.Size(89, 16);
            this.checkBoxS1ImagePush.TabIndex = 0;
            this.checkBoxS1ImagePush.Text = "AUTO_PUSH";
            this.checkBoxS1ImagePush.UseVisualStyleBackColor = true;
            this.checkBoxS1ImagePush.CheckedChanged += new System.EventHandler(this.checkBoxS1ImagePush_CheckedChanged);
            // 
            // checkBoxS1AutoThumb
            // 
            this.checkBoxS1AutoThumb.AutoSize = true;
            this.checkBoxS1AutoThumb.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
            this.checkBoxS1AutoThumb.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
            this.checkBoxS1AutoThumb.Location = new System.Drawing.Point(15, 15);
            this.checkBoxS1AutoThumb.Name = "checkBoxS1AutoThumb";
            this.checkBoxS1AutoThumb.Size = new System.Drawing.Size(91, 16);
            this.checkBoxS1AutoThumb.TabIndex = 0;
            this.checkBoxS1AutoThumb.Text = "AUTO_THUM";
            this.checkBoxS1AutoThumb.UseVisualStyleBackColor = true;
            this.checkBoxS1AutoThumb.CheckedChanged += new System.EventHandler(this.checkBoxS1AutoThumb_CheckedChanged);
            // 
            // panelSetting1
            // 
            this.panelSetting1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSetting1.Controls.Add(this.checkBoxExRAW);
            this.panelSetting1.Controls.Add(this.labelGrid);
            this.panelSetting1.Controls.Add(this.panelSetting2G);
            this.panelSetting1.Controls.Add(this.buttonClearCache);
            this.panelSetting1.Controls.Add(this.radioButtonSFSmall);
            this.panelSetting1.Controls.Add(this.radioButtonSFMedium);
            this.panelSetting1.Controls.Add(this.radioButtonSFLarge);
            this.panelSetting1.Controls.Add(this.labelS1FocusAdjust);
            this.panelSetting1.Controls.Add(this.checkBoxS1AutoFocus);
            this.panelSetting1.Controls.Add(this.checkBoxS1ApplyUniqueFileNaming);
            this.panelSetting1.Controls.Add(this.checkBoxS1AutoDownload);
            this.panelSetting1.Controls.Add(this.checkBoxS1ImagePush);
            this.panelSetting1.Controls.Add(this.checkBoxS1AutoThumb);
            this.panelSetting1.Location = new System.Drawing.Point(12, 6);
            this.panelSetting1.Name = "panelSetting1";
            this.panelSetting1.Size = new System.Drawing.Size(209, 490);
            this.panelSetting1.TabIndex = 1;
            // 
            // checkBoxExRAW
            // 
            this.checkBoxExRAW.AutoSize = true;
            this.checkBoxExRAW.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
            this.checkBoxExRAW.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
            this.checkBoxExRAW.Location = new System.Drawing.Point(15, 39);
            this.checkBoxExRAW.Name = "checkBoxExRAW";
            this.checkBoxExRAW.Size = new System.Drawing.Size(138, 16);
            this.checkBoxExRAW.TabIndex = 5;
            this.checkBoxExRAW.Text = "AUTO_THUM_EX_RAW";
            this.checkBoxExRAW.UseVisualStyleBackColor = true;
            this.checkBoxExRAW.CheckedChanged += new System.EventHandler(this.checkBoxExRAW_CheckedChanged);
            // 
            // labelGrid
            // 
            this.labelGrid.AutoSize = true;
            this.labelGrid.Location = new System.Drawing.Point(13, 320);
            this.labelGrid.Name = "labelGrid";
            this.labelGrid.Size = new System.Drawing.Size(32, 12);
            this.labelGrid.TabIndex = 4;
            this.labelGrid.Text = "GRID";
            // 
            // panelSetting2G
            // 
            this.panelSetting2G.Controls.Add(this.radioButtonSGRed);
            this.panelSetting2G.Controls.Add(this.radioButtonSGGray);
            this.panelSetting2G.Controls.Add(this.radioButtonSGBlack);
            this.panelSetting2G.Controls.Add(this.radioButtonSGWhite);
            this.panelSetting2G.Location = new System.Drawing.Point(13, 338);
            this.panelSetting2G.Name = "panelSetting2G";
            this.panelSetting2G.Size = new System.Drawing.Size(120, 100);
            this.panelSetting2G.TabIndex = 1;
            // 
            // radioButtonSGRed
            // 
            this.radioButtonSGRed.AutoSize = true;
            this.radioButtonSGRed.Checked = true;
            this.radioButtonSGRed.Location = new System.Drawing.Point(25, 24);
            this.radioButtonSGRed.Name = "radioButtonSGRed";
            this.radioButtonSGRed.Size = new System.Drawing.Size(77, 16);
            this.radioButtonSGRed.TabIndex = 2;
            this.radioButtonSGRed.TabStop = true;
            this.radioButtonSGRed.Text = "GRID_RED";
            this.radioButtonSGRed.UseVisualStyleBackColor = true;
            this.radioButtonSGRed.CheckedChanged += new System.EventHandler(this.radioButtonSGRed_CheckedChanged);
            // 
            // radioButtonSGGray
            // 
            this.radioButtonSGGray.AutoSize = true;
            this.radioButtonSGGray.Location = new System.Drawing.Point(25, 49);
            this.radioButtonSGGray.Name = "radioButtonSGGray";
            this.radioButtonSGGray.Size = new System.Drawing.Size(85, 16);
            this.radioButtonSGGray.TabIndex = 2;
            this.radioButtonSGGray.Text = "GRID_GRAY";
            this.radioButtonSGGray.UseVisualStyleBackColor = true;
            this.radioButtonSGGray.CheckedChanged += new System.EventHandler(this.radioButtonSGGray_CheckedChanged);
            // 
            // radioButtonSGBlack
            // 
            this.radioButtonSGBlack.AutoSize = true;
            this.radioButtonSGBlack.Location = new System.Drawing.Point(25, 99);
            this.radioButtonSGBlack.Name = "radioButtonSGBlack";
            this.radioButtonSGBlack.Size = new System.Drawing.Size(91, 16);
            this.radioButtonSGBlack.TabIndex = 2;
            this.radioButtonSGBlack.Text = "GRID_BLACK";
            this.radioButtonSGBlack.UseVisualStyleBackColor = true;
            this.radioButtonSGBlack.CheckedChanged += new System.EventHandler(this.radioButtonSGBlack_CheckedChanged);
            // 
            // radioButtonSGWhite
            // 
            this.radioButtonSGWhite.AutoSize = true;
            this.radioButtonSGWhite.Location = new System.Drawing.Point(25, 74);
            this.radioButtonSGWhite.Name = "radioButtonSGWhite";
            this.radioButtonSGWhite.Size = new System.Drawing.Size(88, 16);
            this.radioButtonSGWhite.TabIndex = 2;
            this.radioButtonSGWhite.Text = "GRID_WHITE";
            this.radioButtonSGWhite.UseVisualStyleBackColor = true;
            this.radioButtonSGWhite.CheckedChanged += new System.EventHandler(this.radioButtonSGWhite_CheckedChanged);
            // 
            // buttonClearCache
            // 
            this.buttonClearCache.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.buttonClearCache.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
            this.buttonClearCache.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
            this.buttonClearCache.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
            this.buttonClearCache.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClearCache.Location = new System.Drawing.Point(15, 278);
            this.buttonClearCache.Name = "buttonClearCache";
            this.buttonClearCache.Size = new System.Drawing.Size(102, 23);
            this.buttonClearCache.TabIndex = 3;
            this.buttonClearCache.Text = "Clear the cache";
            this.buttonClearCache.UseVisualStyleBackColor = true;
            this.buttonClearCache.Click += new System.EventHandler(this.buttonClearCache_Click);
            // 
            // radioButtonSFSmall
            // 
            this.radioButtonSFSmall.AutoSize = true;
            this.radioButtonSFSmall.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
            this.radioButtonSFSmall.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
            this.radioButtonSFSmall.Location = new System.Drawing.Point(40, 242);
            this.radioButtonSFSmall.Name = "radioButtonSFSmall";
            this.radioButtonSFSmall.Size = new System.Drawing.Size(77, 16);
            this.radioButtonSFSmall.TabIndex = 2;
            this.radioButtonSFSmall.TabStop = true;
            this.radioButtonSFSmall.Text = "MF_STEP1";
            this.radioButtonSFSmall.UseVisualStyleBackColor = true;
            this.radioButtonSFSmall.CheckedChanged += new System.EventHandler(this.radioButtonSFSmall_CheckedChanged);
            // 
            // panelSetting2
            // 
            this.panelSetting2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSetting2.Controls.Add(this.panelSetting2H);
            this.panelSetting2.Controls.Add(this.panelSetting2F);
            this.panelSetting2.Controls.Add(this.checkBoxS2Histogram);
            this.panelSetting2.Controls.Add(this.checkBoxS2FocusPeaking);
            this.panelSetting2.Location = new System.Drawing.Point(488, 397);
            this.panelSetting2.Name = "panelSetting2";
            this.panelSetting2.Size = new System.Drawing.Size(150, 70);
            this.panelSetting2.TabIndex = 3;
            this.panelSetting2.Visible = false;
            // 
            // panelSetting2H
            // 
            this.panelSetting2H.Controls.Add(this.radioButtonSHLuma);
            this.panelSetting2H.Controls.Add(this.radioButtonSHRGB);
            this.panelSetting2H.Controls.Add(this.radioButtonSHSeparate);
            this.panelSetting2H.Location = new System.Drawing.Point(15, 135);
            this.panelSetting2H.Name = "panelSetting2H";
            this.panelSetting2H.Size = new System.Drawing.Size(120, 75);
            this.panelSetting2H.TabIndex = 1;
            this.panelSetting2H.Visible = false;
            // 
            // radioButtonSHLuma
            // 
            this.radioButtonSHLuma.AutoSize = true;
            this.radioButtonSHLuma.Checked = true;
            this.radioButtonSHLuma.Enabled = false;
            this.radioButtonSHLuma.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.radioButtonSHLuma.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
            this.radioButtonSHLuma.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
            this.radioButtonSHLuma.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
            this.radioButtonSHLuma.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButtonSHLuma.Location = new System.Drawing.Point(25, 5);
            this.radioButtonSHLuma.Name = "radioButtonSHLuma";
            this.radioButtonSHLuma.Size = new System.Drawing.Size(82, 16);
            this.radioButtonSHLuma.TabIndex = 2;
            this.radioButtonSHLuma.TabStop = true;
            this.radioButtonSHLuma.Text = "HIST_LUMA";
            this.radioButtonSHLuma.UseVisualStyleBackColor = true;
            this.radioButtonSHLuma.CheckedChanged += new System.EventHandler(this.radioButtonSHLuma_CheckedChanged);
            // 
            // radioButtonSHRGB
            // 
            this.radioButtonSHRGB.AutoSize = true;
            this.radioButtonSHRGB.Enabled = false;
            this.radioButtonSHRGB.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.radioButtonSHRGB.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
            this.radioButtonSHRGB.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
            this.radioButtonSHRGB.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
            this.radioButtonSHRGB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButtonSHRGB.Location = new System.Drawing.Point(25, 30);
            this.radioButtonSHRGB.Name = "radioButtonSHRGB";
            this.radioButtonSHRGB.Size = new System.Drawing.Size(75, 16);
            this.radioButtonSHRGB.TabIndex = 2;
            this.radioButtonSHRGB.Text = "HIST_RGB";
            this.radioButtonSHRGB.UseVisualStyleBackColor = true;
            this.radioButtonSHRGB.CheckedChanged += new System.EventHandler(this.radioButtonSHRGB_CheckedChanged);
            // 
            // radioButtonSHSeparate
            // 
            this.radioButtonSHSeparate.AutoSize = true;
            this.radioButtonSHSeparate.Enabled = false;
            this.radioButtonSHSeparate.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.radioButtonSHSeparate.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
            this.radioButtonSHSeparate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
            this.radioButtonSHSeparate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
            this.radioButtonSHSeparate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButtonSHSeparate.Location = new System.Drawing.Point(25, 55);
            this.radioButtonSHSeparate.Name = "radioButtonSHSeparate";
            this.radioButtonSHSeparate.Size = new System.Drawing.Size(72, 16);
            this.radioButtonSHSeparate.TabIndex = 2;
            this.radioButtonSHSeparate.Text = "HIST_SEP";
            this.radioButtonSHSeparate.UseVisualStyleBackColor = true;
            this.radioButtonSHSeparate.CheckedChanged += new System.EventHandler(this.radioButtonSHSeparate_CheckedChanged);
            // 
            // panelSetting2F
            // 
            this.panelSetting2F.Controls.Add(this.radioButtonSFRed);
            this.panelSetting2F.Controls.Add(this.radioButtonSFGreen);
            this.panelSetting2F.Controls.Add(this.radioButtonSFBlue);
            this.panelSetting2F.Location = new System.Drawing.Point(15, 35);
            this.panelSetting2F.Name = "panelSetting2F";
            this.panelSetting2F.Size = new System.Drawing.Size(120, 75);
            this.panelSetting2F.TabIndex = 3;
            this.panelSetting2F.Visible = false;
            // 
            // radioButtonSFRed
            // 
            this.radioButtonSFRed.AutoSize = true;
            this.radioButtonSFRed.Checked = true;
            this.radioButtonSFRed.Enabled = false;
            this.radioButtonSFRed.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.radioButtonSFRed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButtonSFRed.Location = new System.Drawing.Point(25, 5);
            this.radioButtonSFRed.Name = "radioButtonSFRed";
            this.radioButtonSFRed.Size = new System.Drawing.Size(63, 16);
            this.radioButtonSFRed.TabIndex = 2;
            this.radioButtonSFRed.TabStop = true;
            this.radioButtonSFRed.Text = "FP_RED";
            this.radioButtonSFRed.UseVisualStyleBackColor = true;
            this.radioButtonSFRed.CheckedChanged += new System.EventHandler(this.radioButtonSFRed_CheckedChanged);
            // 
            // radioButtonSFGreen
            // 
            this.radioButtonSFGreen.AutoSize = true;
            this.radioButtonSFGreen.Enabled = false;
            this.radioButtonSFGreen.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.radioButtonSFGreen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButtonSFGreen.Location = new System.Drawing.Point(25, 30);
            this.radioButtonSFGreen.Name = "radioButtonSFGreen";
            this.radioButtonSFGreen.Size = new System.Drawing.Size(78, 16);
            this.radioButtonSFGreen.TabIndex = 2;
            this.radioButtonSFGreen.Text = "FP_GREEN";
            this.radioButtonSFGreen.UseVisualStyleBackColor = true;
            this.radioButtonSFGreen.CheckedChanged += new System.EventHandler(this.radioButtonSFGreen_CheckedChanged);
            // 
            // radioButtonSFBlue
            // 
            this.radioButtonSFBlue.AutoSize = true;
            this.radioButtonSFBlue.Enabled = false;
            this.radioButtonSFBlue.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.radioButtonSFBlue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButtonSFBlue.Location = new System.Drawing.Point(25, 55);
            this.radioButtonSFBlue.Name = "radioButtonSFBlue";
            this.radioButtonSFBlue.Size = new System.Drawing.Size(69, 16);
            this.radioButtonSFBlue.TabIndex = 2;
            this.radioButtonSFBlue.Text = "FP_BLUE";
            this.radioButtonSFBlue.UseVisualStyleBackColor = true;
            this.radioButtonSFBlue.CheckedChanged += new System.EventHandler(this.radioButtonSFBlue_CheckedChanged);
            // 
            // checkBoxS2Histogram
            // 
            this.checkBoxS2Histogram.AutoSize = true;
            this.checkBoxS2Histogram.Enabled = false;
            this.checkBoxS2Histogram.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxS2Histogram.Location = new System.Drawing.Point(15, 115);
            this.checkBoxS2Histogram.Name = "checkBoxS2Histogram";
            this.checkBoxS2Histogram.Size = new System.Drawing.Size(46, 16);
            this.checkBoxS2Histogram.TabIndex = 0;
            this.checkBoxS2Histogram.Text = "HIST";
            this.checkBoxS2Histogram.UseVisualStyleBackColor = true;
            this.checkBoxS2Histogram.Visible = false;
            this.checkBoxS2Histogram.CheckedChanged += new System.EventHandler(this.checkBoxS2Histogram_CheckedChanged);
            // 
            // checkBoxS2FocusPeaking
            // 
            this.checkBoxS2FocusPeaking.AutoSize = true;
            this.checkBoxS2FocusPeaking.Enabled = false;
            this.checkBoxS2FocusPeaking.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.checkBoxS2FocusPeaking.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
            this.checkBoxS2FocusPeaking.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
            this.checkBoxS2FocusPeaking.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxS2FocusPeaking.Location = new System.Drawing.Point(15, 15);
            this.checkBoxS2FocusPeaking.Name = "checkBoxS2FocusPeaking";
            this.checkBoxS2FocusPeaking.Size = new System.Drawing.Size(35, 16);
            this.checkBoxS2FocusPeaking.TabIndex = 0;
            this.checkBoxS2FocusPeaking.Text = "FP";
            this.checkBoxS2FocusPeaking.UseVisualStyleBackColor = false;
            this.checkBoxS2FocusPeaking.Visible = false;
            this.checkBoxS2FocusPeaking.CheckedChanged += new System.EventHandler(this.checkBoxS2FocusPeaking_CheckedChanged);
            // 
            // panelSetting3
            // 
            this.panelSetting3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSetting3.Controls.Add(this.buttonOpenFolder);
            this.panelSetting3.Controls.Add(this.buttonFolder);
            this.panelSetting3.Controls.Add(this.textBoxSavePath);
            this.panelSetting3.Controls.Add(this.labelImageSavePath);
            this.panelSetting3.Location = new System.Drawing.Point(227, 6);
            this.panelSetting3.Name = "panelSetting3";
            this.panelSetting3.Size = new System.Drawing.Size(432, 107);
            this.panelSetting3.TabIndex = 4;
            // 
            // buttonOpenFolder
            // 
            this.buttonOpenFolder.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.buttonOpenFolder.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
            this.buttonOpenFolder.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
            this.buttonOpenFolder.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
            this.buttonOpenFolder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOpenFolder.Location = new System.Drawing.Point(15, 68);
            this.buttonOpenFolder.Name = "buttonOpenFolder";
            this.buttonOpenFolder.Size = new System.Drawing.Size(75, 23);
            this.buttonOpenFolder.TabIndex = 3;
            this.buttonOpenFolder.Text = "Open";
            this.buttonOpenFolder.UseVisualStyleBackColor = true;
            this.buttonOpenFolder.Click += new System.EventHandler(this.buttonOpenFolder_Click);
            // 
            // buttonFolder
            // 
            this.buttonFolder.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.buttonFolder.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
            this.buttonFolder.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
            this.buttonFolder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFolder.Location = new System.Drawing.Point(345, 36);
            this.buttonFolder.Name = "buttonFolder";
            this.buttonFolder.Size = new System.Drawing.Size(70, 23);
            this.buttonFolder.TabIndex = 2;
            this.buttonFolder.Text = "IMG_SAVE_PATH_SEL";
            this.buttonFolder.UseVisualStyleBackColor = true;
            this.buttonFolder.Click += new System.EventHandler(this.buttonFolder_Click);
            // 
            // textBoxSavePath
            // 
            this.textBoxSavePath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.textBoxSavePath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSavePath.Location = new System.Drawing.Point(14, 38);
            this.textBoxSavePath.Name = "textBoxSavePath";
            this.textBoxSavePath.ReadOnly = false;
            this.textBoxSavePath.Size = new System.Drawing.Size(325, 19);
            this.textBoxSavePath.TabIndex = 1;
            // 
            // labelImageSavePath
            // 
            this.labelImageSavePath.AutoSize = true;
            this.labelImageSavePath.Location = new System.Drawing.Point(13, 16);
            this.labelImageSavePath.Name = "labelImageSavePath";
            this.labelImageSavePath.Size = new System.Drawing.Size(93, 12);
            this.labelImageSavePath.TabIndex = 0;
            this.labelImageSavePath.Text = "IMG_SAVE_PATH";
            // 
            // labelSCopyRight
            // 
            this.labelSCopyRight.AutoSize = true;
            this.labelSCopyRight.Location = new System.Drawing.Point(282, 245);
            this.labelSCopyRight.Name = "labelSCopyRight";
            this.labelSCopyRight.Size = new System.Drawing.Size(69, 12);
            this.labelSCopyRight.TabIndex = 6;
            this.labelSCopyRight.Text = "COPYRIGHT";
            // 
            // button_UpdateFirmware
            // 
            this.button_UpdateFirmware.Enabled = false;
            this.button_UpdateFirmware.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.button_UpdateFirmware.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
            this.button_UpdateFirmware.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
            this.button_UpdateFirmware.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
            this.button_UpdateFirmware.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_UpdateFirmware.Location = new System.Drawing.Point(488, 122);
            this.button_UpdateFirmware.Name = "button_UpdateFirmware";
            this.button_UpdateFirmware.Size = new System.Drawing.Size(130, 23);
            this.button_UpdateFirmware.TabIndex = 9;
            this.button_UpdateFirmware.Text = "UPDATE_BTN";
            this.button_UpdateFirmware.UseVisualStyleBackColor = true;
            this.button_UpdateFirmware.Click += new System.EventHandler(this.button_UpdateFirmware_Click);
            // 
            // labelFirmVer
            // 
            this.labelFirmVer.Location = new System.Drawing.Point(281, 122);
            this.labelFirmVer.Name = "labelFirmVer";
            this.labelFirmVer.Size = new System.Drawing.Size(300, 23);
            this.labelFirmVer.TabIndex = 7;
            this.labelFirmVer.Text = "FIRMWARE_VER";
            this.labelFirmVer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelFirmVer2
            // 
            this.labelFirmVer2.Location = new System.Drawing.Point(281, 147);
            this.labelFirmVer2.Name = "labelFirmVer2";
            this.labelFirmVer2.Size = new System.Drawing.Size(300, 23);
            this.labelFirmVer2.TabIndex = 8;
            this.labelFirmVer2.Text = "FIRMWARE_VER";
            this.labelFirmVer2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAppVer
            // 
            this.labelAppVer.Location = new System.Drawing.Point(281, 170);
            this.labelAppVer.Name = "labelAppVer";
            this.labelAppVer.Size = new System.Drawing.Size(300, 23);
            this.labelAppVer.TabIndex = 10;
            this.labelAppVer.Text = "APP_VER";
            this.labelAppVer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Setting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.ClientSize = new System.Drawing.Size(677, 508);
            this.Controls.Add(this.labelAppVer);
            this.Controls.Add(this.button_UpdateFirmware);
            this.Controls.Add(this.labelFirmVer);
            this.Controls.Add(this.labelFirmVer2);
            this.Controls.Add(this.labelSCopyRight);
            this.Controls.Add(this.panelSetting3);
            this.Controls.Add(this.panelSetting2);
            this.Controls.Add(this.panelSetting1);
            this.ForeColor = System.Drawing.Color.White;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Setting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Setting";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DlgSetting_FormClosing);
            this.panelSetting1.ResumeLayout(false);
            this.panelSetting1.PerformLayout();
            this.panelSetting2G.ResumeLayout(false);
            this.panelSetting2G.PerformLayout();
            this.panelSetting2.ResumeLayout(false);
            this.panelSetting2.PerformLayout();
            this.panelSetting2H.ResumeLayout(false);
            this.panelSetting2H.PerformLayout();
            this.panelSetting2F.ResumeLayout(false);
            this.panelSetting2F.PerformLayout();
            this.panelSetting3.ResumeLayout(false);
            this.panelSetting3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        #endregion

        /// <summary>
        /// Holds the folder where images are saved. Every place that stores a new value adds a
        /// trailing backslash, so callers can append a file name directly. It stays null if
        /// InitializeSetting fails before reading the registry.
        /// </summary>
        public string imgSavePath;

        private void buttonFolder_Click(object sender, System.EventArgs e)
        {
            // SelectedPath gets a backslash appended, so choosing C:\Photos stores C:\Photos\ in
            // the field and the text box.
            if (folderBrowserDialogS.ShowDialog() == DialogResult.OK)
            {
                String savePath;
                savePath = folderBrowserDialogS.SelectedPath + "\\";
                imgSavePath = savePath;
                textBoxSavePath.Text = savePath;
            }
            // This write also runs when the dialog is cancelled, so it then stores the current
            // imgSavePath unchanged.
            try
            {
                // OpenSubKey returns null when the key is missing; SetValue then throws and the
                // empty catch drops it, leaving the setting unsaved.
                RegistryKey regKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\CASE Remote", true);
                regKey.SetValue("Image Save Path", imgSavePath, RegistryValueKind.String);
                regKey.Close();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// The four grid radio buttons share panelSetting2G, so checking one unchecks the others.
        /// Each handler writes only when its own button becomes checked, so a change produces one
        /// registry write, not a write and a clear.
        /// </summary>
        private void radioButtonSGRed_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonSGRed.Checked == true)
            {
                RegistryKey regKey = null;
                String value = "Red";
                try
                {
                    regKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\CASE Remote", true);
                    regKey.SetValue("Grid Color", value, RegistryValueKind.String);
                    regKey.Close();
                }
                catch (Exception) { }
            }
        }

        private void radioButtonSGGray_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonSGGray.Checked == true)
            {
                RegistryKey regKey = null;
                String value = "Gray";
                try
                {
                    regKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\CASE Remote", true);
                    regKey.SetValue("Grid Color", value, RegistryValueKind.String);
                    regKey.Close();
                }
                catch (Exception) { }
            }
        }

        private void radioButtonSGBlack_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonSGBlack.Checked == true)
            {
                RegistryKey regKey = null;
                String value = "Black";
                try
                {
                    regKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\CASE Remote", true);
                    regKey.SetValue("Grid Color", value, RegistryValueKind.String);
                    regKey.Close();
                }
                catch (Exception) { }
            }
        }

        private void radioButtonSGWhite_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonSGWhite.Checked == true)
            {
                RegistryKey regKey = null;
                String value = "White";
                try
                {
                    regKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\CASE Remote", true);
                    regKey.SetValue("Grid Color", value, RegistryValueKind.String);
                    regKey.Close();
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// The histogram type buttons share panelSetting2H and follow the same only-when-checked
        /// rule, storing Luma, RGB or Separate under the same value name.
        /// </summary>
        private void radioButtonSHLuma_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonSHLuma.Checked == true)
            {
                RegistryKey regKey = null;
                String value = "Luma";
                try
                {
                    regKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\CASE Remote", true);
                    regKey.SetValue("Histogram type", value, RegistryValueKind.String);
                    regKey.Close();
                }
                catch (Exception) { }
            }
        }

        private void radioButtonSHRGB_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonSHRGB.Checked == true)
            {
                RegistryKey regKey = null;
                String value = "RGB";
                try
                {
                    regKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\CASE Remote", true);
                    regKey.SetValue("Histogram type", value, RegistryValueKind.String);
                    regKey.Close();
                }
                catch (Exception) { }
            }
        }

        private void radioButtonSHSeparate_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonSHSeparate.Checked == true)
            {
                RegistryKey regKey = null;
                String value = "Separate";
                try
                {
                    regKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\CASE Remote", true);
                    regKey.SetValue("Histogram type", value, RegistryValueKind.String);
                    regKey.Close();
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// The focus-peaking colour buttons share panelSetting2F; only the button that becomes
        /// checked writes its colour name.
        /// </summary>
        private void radioButtonSFRed_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonSFRed.Checked == true)
            {
                RegistryKey regKey = null;
                String value = "Red";
                try
                {
                    regKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\CASE Remote", true);
                    regKey.SetValue("Focus Peaking Color", value, RegistryValueKind.String);
                    regKey.Close();
                }
                catch (Exception) { }
            }
        }

        private void radioButtonSFGreen_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonSFGreen.Checked == true)
            {
                RegistryKey regKey = null;
                String value = "Green";
                try
                {
                    regKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\CASE Remote", true);
                    regKey.SetValue("Focus Peaking Color", value, RegistryValueKind.String);
                    regKey.Close();
                }
                catch (Exception) { }
            }
        }

        private void radioButtonSFBlue_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonSFBlue.Checked == true)
            {
                RegistryKey regKey = null;
                String value = "Blue";
                try
                {
                    regKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\CASE Remote", true);
                    regKey.SetValue("Focus Peaking Color", value, RegistryValueKind.String);
                    regKey.Close();
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// The stored flag is the text true or false, not a registry boolean, and InitializeSetting
        /// compares against that exact lowercase text. The three histogram type buttons are enabled
        /// only while this box is checked.
        /// </summary>
        private void checkBoxS2Histogram_CheckedChanged(object sender, System.EventArgs e)
        {
            RegistryKey regKey = null;
            String value;
            if (checkBoxS2Histogram.Checked == true)
            {
                value = "true";
                radioButtonSHLuma.Enabled = true;
                radioButtonSHRGB.Enabled = true;
                radioButtonSHSeparate.Enabled = true;
            }
            else
            {
                value = "false";
                radioButtonSHLuma.Enabled = false;
                radioButtonSHRGB.Enabled = false;
                radioButtonSHSeparate.Enabled = false;
            }
            try
            {
                regKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\CASE Remote", true);
                regKey.SetValue("Histogram", value, RegistryValueKind.String);
                regKey.Close();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Same pattern as the histogram box: the three colour buttons are usable only while focus
        /// peaking is on, and the flag is stored as the text true or false.
        /// </summary>
        private void checkBoxS2FocusPeaking_CheckedChanged(object sender, System.EventArgs e)
        {

            RegistryKey regKey = null;
            
            String value;
            if (checkBoxS2FocusPeaking.Checked == true)
            {
                value = "true";
                radioButtonSFBlue.Enabled = true;
                radioButtonSFRed.Enabled = true;
                radioButtonSFGreen.Enabled = true;
            }
            else
            {
                value = "false";
                radioButtonSFBlue.Enabled = false;
                radioButtonSFRed.Enabled = false;
                radioButtonSFGreen.Enabled = false;
            }
            try
            {
                regKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\CASE Remote", true);
                regKey.SetValue("Focus Peaking", value, RegistryValueKind.String);
                regKey.Close();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// The three step buttons all sit directly in panelSetting1, the only radio buttons there,
        /// so they form one exclusive group and only the newly checked one writes Small, Medium or
        /// Large.
        /// </summary>
        private void radioButtonSFSmall_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonSFSmall.Checked == true)
            {
                RegistryKey regKey = null;
                String value = "Small";
                try
                {
                    regKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\CASE Remote", true);
                    regKey.SetValue("Focus Adjust", value, RegistryValueKind.String);
                    regKey.Close();
                }
                catch (Exception) { }
            }
        }

        private void radioButtonSFMedium_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonSFMedium.Checked == true)
            {
                RegistryKey regKey = null;
                String value = "Medium";
                try
                {
                    regKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\CASE Remote", true);
                    regKey.SetValue("Focus Adjust", value, RegistryValueKind.String);
                    regKey.Close();
                }
                catch (Exception) { }
            }
        }

        private void radioButtonSFLarge_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonSFLarge.Checked == true)
            {
                RegistryKey regKey = null;
                String value = "Large";
                try
                {
                    regKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\CASE Remote", true);
                    regKey.SetValue("Focus Adjust", value, RegistryValueKind.String);
                    regKey.Close();
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Each checkbox handler in this group writes the text true or false under its own value
        /// name, matching the exact text that InitializeSetting tests for when loading.
        /// </summary>
        private void checkBoxS1AutoFocus_CheckedChanged(object sender, System.EventArgs e)
        {
            RegistryKey regKey = null;
            String value;
            if (checkBoxS1AutoFocus.Checked == true)
            {
                value = "true";
            }
            else
            {
                value = "false";
            }
            try
            {
                regKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\CASE Remote", true);
                regKey.SetValue("Auto Focus", value, RegistryValueKind.String);
                regKey.Close();
            }
            catch (Exception) { }
        }

        private void checkBoxS1ApplyUniqueFileNaming_CheckedChanged(object sender, System.EventArgs e)
        {
            RegistryKey regKey = null;
            String value;
            if (checkBoxS1ApplyUniqueFileNaming.Checked == true)
            {
                value = "true";
            }
            else
            {
                value = "false";
            }
            try
            {
                regKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\CASE Remote", true);
                regKey.SetValue("Apply Unique File Naming", value, RegistryValueKind.String);
                regKey.Close();
            }
            catch (Exception) { }
        }

        private void checkBoxS1AutoDownload_CheckedChanged(object sender, System.EventArgs e)
        {
            RegistryKey regKey = null;
            String value;
            if (checkBoxS1AutoDownload.Checked == true)
            {
                value = "true";
            }
            else
            {
                value= "false";
            }
            try
            {
                regKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\CASE Remote", true);
                regKey.SetValue("Auto Download", value, RegistryValueKind.String);
                regKey.Close();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Turning image push on also checks auto download. That fires the auto-download handler,
        /// so both flags are saved. Turning push off leaves auto download as it is.
        /// </summary>
        private void checkBoxS1ImagePush_CheckedChanged(object sender, System.EventArgs e)
        {
            RegistryKey regKey = null;
            String value;
            if (checkBoxS1ImagePush.Checked == true)
            {
                value = "true";
                checkBoxS1AutoDownload.Checked = true;
            }
            else
            {
                value = "false";
            }
            try
            {
                regKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\CASE Remote", true);
                regKey.SetValue("Image Push", value, RegistryValueKind.String);
                regKey.Close();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Attached in InitializeSetting, not by the designer, so it is active only if that method
        /// got past reading the registry.
        /// </summary>
        private void textBoxSavePath_LostFocus(object sender, System.EventArgs e)
        {
            RegistryKey regKey = null;
            // A path that does not exist puts the last accepted path back into the box, and that
            // unchanged value is still written below.
            if (!Directory.Exists(textBoxSavePath.Text))
            {
                textBoxSavePath.Text = imgSavePath;
            }
            else
            {
                String path;
                path = textBoxSavePath.Text;
                imgSavePath = path;
                // Only the field gets the trailing backslash. If the user typed D:\Pics,
                // imgSavePath becomes D:\Pics\ while the text box still shows D:\Pics.
                if (!path.EndsWith("\\"))
                {
                    imgSavePath = imgSavePath + "\\";
                }
            }
            try
            {
                regKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\CASE Remote", true);
                regKey.SetValue("Image Save Path", imgSavePath, RegistryValueKind.String);
                regKey.Close();
            }
            catch (Exception) { }
        }

        private void checkBoxS1AutoThumb_CheckedChanged(object sender, System.EventArgs e)
        {
            RegistryKey regKey = null;
            String value;
            if (checkBoxS1AutoThumb.Checked == true)
            {
                value = "true";
            }
            else
            {
                value = "false";
            }
            try
            {
                regKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\CASE Remote", true);
                regKey.SetValue("Auto Thumbnails", value, RegistryValueKind.String);
                regKey.Close();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Stored separately from the main auto-thumbnail flag, under its own value name, using the
        /// same true or false text.
        /// </summary>
        private void checkBoxExRAW_CheckedChanged(object sender, System.EventArgs e)
        {
            RegistryKey regKey = null;
            String value;
            if (checkBoxExRAW.Checked == true)
            {
                value = "true";
            }
            else
            {
                value = "false";
            }
            try
            {
                regKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\CASE Remote", true);
                regKey.SetValue("Auto ThumbnailsExRaw", value, RegistryValueKind.String);
                regKey.Close();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Loads every stored setting into the controls. The whole body sits in one try, so a
        /// failure at any step, such as a missing key making regKey null, skips all later steps
        /// without any message.
        /// </summary>
        private void InitializeSetting()
        {
            String data = null;
            try
            {
                Setting_InitializeUI();
                MyMessageBox1 = new MyMessageBox(s_lanFontName);
                // The key is opened read-only here; the handlers fired by the assignments below
                // open their own writable handles.
                RegistryKey regKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\CASE Remote", false);

                data = (String)regKey.GetValue("Auto Thumbnails");
                // Any stored value other than the exact text true, including a missing value,
                // leaves the box unchecked.
                if (data != null && data.Equals("true"))
                {
                    this.checkBoxS1AutoThumb.Checked = true;
                }
                else
                {
                    this.checkBoxS1AutoThumb.Checked = false;
                }
                data = (String)regKey.GetValue("Auto ThumbnailsExRaw");
                if (data != null && data.Equals("true"))
                {
                    this.checkBoxExRAW.Checked = true;
                }
                else
                {
                    this.checkBoxExRAW.Checked = false;
                }
                data = (String)regKey.GetValue("Apply Unique File Naming");
                if (data != null && data.Equals("true"))
                {
                    this.checkBoxS1ApplyUniqueFileNaming.Checked = true;
                }
                else
                {
                    this.checkBoxS1ApplyUniqueFileNaming.Checked = false;
                }
                data = (String)regKey.GetValue("Auto Download");
                if (data != null && data.Equals("true"))
                {
                    this.checkBoxS1AutoDownload.Checked = true;
                }
                else
                {
                    this.checkBoxS1AutoDownload.Checked = false;
                }
                // Auto download is loaded before image push. If image push is stored as true, its
                // handler then forces auto download on and saves it, whatever auto download held.
                data = (String)regKey.GetValue("Image Push");
                if (data != null && data.Equals("true"))
                {
                    this.checkBoxS1ImagePush.Checked = true;
                }
                else
                {
                    this.checkBoxS1ImagePush.Checked = false;
                }
                data = (String)regKey.GetValue("Auto Focus");
                if (data != null && data.Equals("true"))
                {
                    this.checkBoxS1AutoFocus.Checked = true;
                }
                else
                {
                    this.checkBoxS1AutoFocus.Checked = false;
                }
                // A missing or unknown value selects Small, which overrides the designer default
                // of Large.
                data = (String)regKey.GetValue("Focus Adjust");
                if (data != null && data.Equals("Large"))
                {
                    this.radioButtonSFLarge.Checked = true;
                    this.radioButtonSFMedium.Checked = false;
                    this.radioButtonSFSmall.Checked = false;
                }
                else if (data != null && data.Equals("Medium"))
                {
                    this.radioButtonSFLarge.Checked = false;
                    this.radioButtonSFMedium.Checked = true;
                    this.radioButtonSFSmall.Checked = false;
                }
                else
                {
                    this.radioButtonSFLarge.Checked = false;
                    this.radioButtonSFMedium.Checked = false;
                    this.radioButtonSFSmall.Checked = true;
                }
                // Any value other than Red, Gray or White, including a missing one, selects Black,
                // replacing the designer's default of Red.
                data = (String)regKey.GetValue("Grid Color");
                if (data != null && data.Equals("Red"))
                {
                    this.radioButtonSGRed.Checked = true;
                    this.radioButtonSGGray.Checked = false;
                    this.radioButtonSGWhite.Checked = false;
                    this.radioButtonSGBlack.Checked = false;
                }
                else if (data != null && data.Equals("Gray"))
                {
                    this.radioButtonSGRed.Checked = false;
                    this.radioButtonSGGray.Checked = true;
                    this.radioButtonSGWhite.Checked = false;
                    this.radioButtonSGBlack.Checked = false;
                }
                else if (data != null && data.Equals("White"))
                {
                    this.radioButtonSGRed.Checked = false;
                    this.radioButtonSGGray.Checked = false;
                    this.radioButtonSGWhite.Checked = true;
                    this.radioButtonSGBlack.Checked = false;
                }
                else
                {
                    this.radioButtonSGRed.Checked = false;
                    this.radioButtonSGGray.Checked = false;
                    this.radioButtonSGWhite.Checked = false;
                    this.radioButtonSGBlack.Checked = true;
                }
                // The enabled states are set here directly as well as by the handler, which runs
                // only when Checked actually changes from its current value.
                data = (String)regKey.GetValue("Histogram");
                if (data != null && data.Equals("true"))
                {
                    this.checkBoxS2Histogram.Checked = true;
                    this.radioButtonSHLuma.Enabled = true;
                    this.radioButtonSHRGB.Enabled = true;
                    this.radioButtonSHSeparate.Enabled = true;
                }
                else
                {
                    this.checkBoxS2Histogram.Checked = false;
                    this.radioButtonSHLuma.Enabled = false;
                    this.radioButtonSHRGB.Enabled = false;
                    this.radioButtonSHSeparate.Enabled = false;
                }
                // Falls back to Separate when the value is missing or not Luma or RGB.
                data = (String)regKey.GetValue("Histogram type");
                if (data != null && data.Equals("Luma"))
                {
                    this.radioButtonSHLuma.Checked = true;
                    this.radioButtonSHRGB.Checked = false;
                    this.radioButtonSHSeparate.Checked = false;
                }
                else if (data != null && data.Equals("RGB"))
                {
                    this.radioButtonSHLuma.Checked = false;
                    this.radioButtonSHRGB.Checked = true;
                    this.radioButtonSHSeparate.Checked = false;
                }
                else
                {
                    this.radioButtonSHLuma.Checked = false;
                    this.radioButtonSHRGB.Checked = false;
                    this.radioButtonSHSeparate.Checked = true;
                }
                data = (String)regKey.GetValue("Focus Peaking");
                if (data != null && data.Equals("true"))
                {
                    this.checkBoxS2FocusPeaking.Checked = true;
                    this.radioButtonSFBlue.Enabled = true;
                    this.radioButtonSFRed.Enabled = true;
                    this.radioButtonSFGreen.Enabled = true;
                }
                else
                {
                    this.checkBoxS2FocusPeaking.Checked = false;
                    this.radioButtonSFBlue.Enabled = false;
                    this.radioButtonSFRed.Enabled = false;
                    this.radioButtonSFGreen.Enabled = false;
                }
                // Falls back to Blue when the value is missing or not Red or Green.
                data = (String)regKey.GetValue("Focus Peaking Color");
                if (data != null && data.Equals("Red"))
                {
                    this.radioButtonSFRed.Checked = true;
                    this.radioButtonSFGreen.Checked = false;
                    this.radioButtonSFBlue.Checked = false;
                }
                else if (data != null && data.Equals("Green"))
                {
                    this.radioButtonSFRed.Checked = false;
                    this.radioButtonSFGreen.Checked = true;
                    this.radioButtonSFBlue.Checked = false;
                }
                else
                {
                    this.radioButtonSFRed.Checked = false;
                    this.radioButtonSFGreen.Checked = false;
                    this.radioButtonSFBlue.Checked = true;
                }
                data = (String)regKey.GetValue("Image Save Path");
                // A missing value or the literal text Default selects the user's Pictures folder;
                // any other text is taken as the path without checking that it exists.
                if (data == null || data.Equals("Default"))
                {
                    imgSavePath = System.Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
                }
                else
                {
                    imgSavePath = data;
                }
                regKey.Close();

                // Ensures the trailing backslash, so C:\Users\me\Pictures becomes
                // C:\Users\me\Pictures\ before it is shown and used.
                if (!imgSavePath.EndsWith("\\"))
                {
                    imgSavePath = imgSavePath + "\\";
                }
                textBoxSavePath.Text = imgSavePath;
                // Attached only after the text box holds the loaded path, so the first loss of
                // focus checks that value and not the designer's empty text.
                textBoxSavePath.LostFocus += new EventHandler(textBoxSavePath_LostFocus);

                // Starts the folder browser at the current save folder.
                folderBrowserDialogS.SelectedPath = imgSavePath;
                
                this.labelSCopyRight.Text = rm.GetString("MF_TAB_SET_COPYRIGHT_STR");
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Builds a ResourceManager for the WelriVan.UI resources in this assembly and replaces the
        /// designer placeholder text on the controls with localized strings looked up by key.
        /// </summary>
        private void Setting_InitializeUI()
        {
            this.rm = new ResourceManager("WelriVan.UI",
                    System.Reflection.Assembly.GetExecutingAssembly());

            // 
            // MF_TAB_SET_TITLE.
            // 
            this.Text = rm.GetString("MF_TAB_SET_TITLE");

            // A key with no match gives null, which leaves the control's text empty.
            this.buttonFolder.Text = rm.GetString("MF_TAB_SET_IMG_SAVE_PATH_SEL");
            this.labelImageSavePath.Text = rm.GetString("MF_TAB_SET_IMG_SAVE_PATH");
            this.labelSCopyRight.Text = rm.GetString("MF_TAB_SET_COPYRIGHT");

            this.radioButtonSGRed.Text = rm.GetString("MF_TAB_SET_GRID_RED");
            this.radioButtonSGGray.Text = rm.GetString("MF_TAB_SET_GRID_GRAY");
            this.radioButtonSGBlack.Text = rm.GetString("MF_TAB_SET_GRID_BLACK");
            this.radioButtonSGWhite.Text = rm.GetString("MF_TAB_SET_GRID_WHITE");

            this.radioButtonSHLuma.Text = rm.GetString("MF_TAB_SET_HIST_LUMA");
            this.radioButtonSHRGB.Text = rm.GetString("MF_TAB_SET_HIST_RGB");
            this.radioButtonSHSeparate.Text = rm.GetString("MF_TAB_SET_HIST_SEP");

            this.radioButtonSFRed.Text = rm.GetString("MF_TAB_SET_FP_RED");
            this.radioButtonSFGreen.Text = rm.GetString("MF_TAB_SET_FP_GREEN");
            this.radioButtonSFBlue.Text = rm.GetString("MF_TAB_SET_FP_BLUE");
            this.labelGrid.Text = rm.GetString("MF_TAB_SET_GRID");
            this.checkBoxS2Histogram.Text = rm.GetString("MF_TAB_SET_HIST");
            this.checkBoxS2FocusPeaking.Text = rm.GetString("MF_TAB_SET_FP");

            this.radioButtonSFSmall.Text = rm.GetString("MF_TAB_SET_MF_STEP1");
            this.radioButtonSFMedium.Text = rm.GetString("MF_TAB_SET_MF_STEP2");
            this.radioButtonSFLarge.Text = rm.GetString("MF_TAB_SET_MF_STEP3");
            this.labelS1FocusAdjust.Text = rm.GetString("MF_TAB_SET_MF");
            this.checkBoxS1AutoFocus.Text = rm.GetString("MF_TAB_SET_AF");
            this.checkBoxS1ApplyUniqueFileNaming.Text = rm.GetString("MF_TAB_SET_APL_UNQ_FL_NM");
            this.checkBoxS1AutoDownload.Text = rm.GetString("MF_TAB_SET_AUTO_DL");
            this.checkBoxS1ImagePush.Text = rm.GetString("MF_TAB_SET_AUTO_PUSH");
            this.checkBoxS1AutoThumb.Text = rm.GetString("MF_TAB_SET_AUTO_THUM");
            this.checkBoxExRAW.Text = rm.GetString("MF_TAB_SET_AUTO_THUM_EX_RAW");
            this.buttonClearCache.Text = rm.GetString("MF_TAB_SET_CLEARCATCH");
            this.buttonOpenFolder.Text = rm.GetString("MF_TAB_SET_OPENFOLDER");
            //Firmware
            this.labelFirmVer.Text = rm.GetString("SF_FIRMWARE_VER");
            // Adding the number to the string formats it with the current culture, so a culture
            // with a comma decimal separator shows 2,438.
            this.labelFirmVer2.Text = rm.GetString("SF_WITH_FIRMWARE_VER") + 2.438;
            this.button_UpdateFirmware.Text = rm.GetString("SF_FIRMWARE_UPDATE_BTN");
            //Application
            this.labelAppVer.Text = rm.GetString("SF_APP_VER") + "3.2.1";

        }

        /// <summary>
        /// Show the box's firmware version; the update is offered when the bundled firmware is newer
        /// </summary>
        public unsafe void infoRefresh()
        {
            // The value is passed to native code by address, which is why this method is unsafe.
            // It stays 0 if the call writes nothing.
            double firmwareVersion = 0;
            // A zero status is treated as success. Any other status shows the label with no number
            // and keeps the update button disabled.
            if (Module1.Action_GetFirmwareVersion(&firmwareVersion) == 0)
            {
                this.labelFirmVer.Text = rm.GetString("SF_FIRMWARE_VER") + firmwareVersion;
                // The button is enabled only for an older device version. For example, 2.41 is
                // below 2.438, so it is enabled; a report of exactly 2.438 disables it.
                this.button_UpdateFirmware.Enabled = (firmwareVersion < 2.438);
            }
            else
            {
                this.labelFirmVer.Text = rm.GetString("SF_FIRMWARE_VER");
                this.button_UpdateFirmware.Enabled = false;
            }
        }

        /// <summary>
        /// Reads the firmware image from the application folder and passes it with its version
        /// string to Module1.Action_FirmwareUpdate, then shows the result and refreshes the version
        /// display.
        /// </summary>
        private unsafe void button_UpdateFirmware_Click(object sender, System.EventArgs e)
        {
            // Starts at -1, so if the file read fails the status is non-zero and the error message
            // is shown.
            int ret = -1;
            try
            {
                byte[] firmware = File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CASEAir_2.438.bin"));
                // The trailing \0 makes the ASCII bytes a null-terminated string for the native
                // call.
                byte[] version = System.Text.Encoding.ASCII.GetBytes("2.438\0");
                // Pinning both arrays keeps their addresses fixed while the native call uses the
                // pointers.
                fixed (byte* pFirmware = firmware, pVersion = version)
                {
                    ret = Module1.Action_FirmwareUpdate((sbyte*)pFirmware, (uint)firmware.Length, (sbyte*)pVersion);
                }
            }
            catch (IOException) { }
            // Only IOException is caught above; other exceptions from reading the file leave this
            // method before any message is shown.
            MyMessageBox1.SetString(rm.GetString(ret == 0 ? "SF_FIRMWARE_UPDATE_SUCC" : "SF_FIRMWARE_UPDATE_ERR"));
            MyMessageBox1.ShowDialog();
            // The version is read again, so after a successful update the label shows the new
            // version and the button is disabled if it is no longer older.
            infoRefresh();
        }

        private void DlgSetting_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// The folder to clear comes from the owner through Delegate_ThumbPicPath.
        /// </summary>
        private void buttonClearCache_Click(object sender, System.EventArgs e)
        {
            String path = Delegate_ThumbPicPath();
            DeleteFiles(path);
        }

        /// <summary>
        /// Deletes the files directly inside path, not subfolders or their contents, and reports
        /// the outcome in a message box.
        /// </summary>
        private void DeleteFiles(String path)
        {
            // A missing folder shows the error message and deletes nothing.
            if(!System.IO.Directory.Exists(path)) {
                //Error message box
                System.Windows.Forms.MessageBox.Show(rm.GetString("MF_TAB_SET_ERR_CLEARCATCH"));
                return;
            }
            System.IO.DirectoryInfo info = new DirectoryInfo(path);
            // The file list is taken outside the try, so an error while listing is not caught
            // here.
            System.IO.FileInfo [] files = info.GetFiles();
            try {
                // Deletion stops at the first failure; files removed before it stay deleted and
                // the error message is shown instead of success.
                for(int i=0; i < files.Length; i++) {
                    System.IO.File.Delete(files[i].FullName);
                }
                //Success message box
                System.Windows.Forms.MessageBox.Show(rm.GetString("MF_TAB_SET_SUCC_CLEARCATCH"));
            } catch(Exception) {
                //Error message box
                System.Windows.Forms.MessageBox.Show(rm.GetString("MF_TAB_SET_ERR_CLEARCATCH"));
            }
        }

        private void buttonOpenFolder_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Starting a process on a folder path opens it in the shell. Any failure,
                // including a null imgSavePath, is dropped without a message.
                System.Diagnostics.Process.Start(imgSavePath);
            }
            catch (Exception) {}
        }
    }
}
