/*
 * Partial MainForm code that wires the UI to Module1's camera calls: it loads localized captions,
 * builds the config-button tables, refreshes them from the camera's current settings, and switches
 * between the time-lapse, bulb, focus-stacking, HDR and bracketing tabs. It also handles the
 * capture, live view, movie and manual-focus buttons and places the settings, network and gallery
 * dialogs beside the form. MainForm_InitializeUI creates rm, so it must run before any other
 * method here that reads a resource string. Several handlers use a button's current Text as their
 * on/off state, comparing it with a resource string. Monitor_ThreadCtrl is set false while a modal
 * dialog or the HDR start drop-down is open and set back to true afterwards.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;

namespace WelriVan
{
	public partial class MainForm : Form
	{
        /// <summary>
        /// Shows the connection-failure message as a modal dialog, so Module1.exit(0) runs only
        /// after the user dismisses it.
        /// </summary>
        private void ExitApp()
        {
            MyMessageBox1.SetString(this.rm.GetString("MF_FAILD_TO_CONNECT_WIFI"));
            MyMessageBox1.ShowDialog();
            Module1.exit(0);
        }

        private void MainForm_ListenWifiStatus()
        {
            // Any nonzero result from Client_Init counts as failure and ends the application; zero
            // lets startup continue.
            if (Module1.Client_Init() != 0)
            {
                this.ExitApp();
            }
        }

        /// <summary>
        /// Sets every caption from the WelriVan.UI resources in the executing assembly. It also
        /// calls MainForm_Operation_SetFarNearStatus, which reads Dlg_Setting, so the settings
        /// dialog must already exist.
        /// </summary>
        private void MainForm_InitializeUI()
        {
            // Every later rm.GetString call in this class depends on this assignment.
            this.rm = new ResourceManager("WelriVan.UI", Assembly.GetExecutingAssembly());

            this.Text = this.rm.GetString("MF_TITLE");
            this.btnTabBulb.Text = this.rm.GetString("MF_TAB_CAP_BULB_BTN");
            this.btnTabTimeLapse.Text = this.rm.GetString("MF_TAB_CAP_TL_BTN");
            this.btnTabFocusStack.Text = this.rm.GetString("MF_TAB_CAP_FS_BTN");
            this.btnTabHDR.Text = this.rm.GetString("MF_TAB_CAP_HDR_BTN");
            this.btnTabBracketing.Text = this.rm.GetString("MF_TAB_CAP_BAR_BTN");

            this.labelBulb.Text = this.rm.GetString("MF_TAB_CAP_BULB_TITLE");
            this.labelTimeLapse.Text = this.rm.GetString("MF_TAB_CAP_TL_BTN");
            this.labelFocusStacking.Text = this.rm.GetString("MF_TAB_CAP_FS_TITLE");
            this.labelHDR.Text = this.rm.GetString("MF_TAB_CAP_HDR_TITLE");
            this.labelBracketing.Text = this.rm.GetString("MF_TAB_CAP_BAR_TITLE");
            
            this.labelCameraName.Text = this.rm.GetString("MF_TAB_CAP_CAM_UNKOWN");
            this.labelCM.Text = this.rm.GetString("MF_TAB_CAP_MODE_UNKOWN");

            // All five tab start buttons begin with the same localized start caption.
            this.btnCBStart.Text = this.rm.GetString("MF_TAB_CAP_TL_START");
            this.btnCFStart.Text = this.rm.GetString("MF_TAB_CAP_TL_START");
            this.btnCHStart.Text = this.rm.GetString("MF_TAB_CAP_TL_START");
            this.btnCPStart.Text = this.rm.GetString("MF_TAB_CAP_TL_START");
            this.btnCTStart.Text = this.rm.GetString("MF_TAB_CAP_TL_START");

            this.buttonCDCapture.Text = this.rm.GetString("MF_TAB_CAP_DEF_CAP_BTN");
            // Picks the near and far captions from the step size chosen in the settings dialog.
            this.MainForm_Operation_SetFarNearStatus();
            this.buttonCDAF.Text = this.rm.GetString("MF_TAB_CAP_AF_BTN");
            this.buttonCDLv.Text = this.rm.GetString("MF_TAB_CAP_LV_START");

            this.buttonMovie.Text = this.rm.GetString("MF_TAB_CAP_VIDEO_START");
            this.buttonPicture.Text = this.rm.GetString("MF_TAB_GELL_TITLE");
            this.buttonSetting.Text = this.rm.GetString("MF_TAB_SET_TITLE");
            this.buttonNetwork.Text = this.rm.GetString("MF_BTN_NETWORK");

            this.buttonShutterSpeed.Text = this.rm.GetString("MF_TAB_CAP_PROP_SHUTTER");
            this.buttonAperture.Text = this.rm.GetString("MF_TAB_CAP_PROP_APERTUNE");
            this.buttonISO.Text = this.rm.GetString("MF_TAB_CAP_PROP_ISO");
            this.buttonExposure.Text = this.rm.GetString("MF_TAB_CAP_PROP_EXP_COMP");
            this.buttonWhiteBalance.Text = this.rm.GetString("MF_TAB_CAP_PROP_WB");
            this.buttonDriveMode.Text = this.rm.GetString("MF_TAB_CAP_PROP_DRIVE");
            this.buttonMeterMode.Text = this.rm.GetString("MF_TAB_CAP_PROP_METER");
            this.buttonImageQuality.Text = this.rm.GetString("MF_TAB_CAP_PROP_QUALITY");
            this.buttonMovieMode.Text = this.rm.GetString("MF_TAB_CAP_PROP_MOVIE");

            this.labelCTISec.Text = this.rm.GetString("MF_TAB_CAP_SEC");
            this.labelCTIMin.Text = this.rm.GetString("MF_TAB_CAP_MIN");
            this.labelCTSSec.Text = this.rm.GetString("MF_TAB_CAP_SEC");
            this.labelCTSMin.Text = this.rm.GetString("MF_TAB_CAP_MIN");
            this.labelCTHour.Text = this.rm.GetString("MF_TAB_CAP_HOUR");

            this.labelCTNumber.Text = this.rm.GetString("MF_TAB_CAP_TL_NUMBER");
            this.labelCTInterval.Text = this.rm.GetString("MF_TAB_CAP_TL_INTERVAL");
            this.labelCTStart.Text = this.rm.GetString("MF_TAB_CAP_TL_DELAY");

            this.labelCFNumber.Text = this.rm.GetString("MF_TAB_CAP_HDR_NUMBER");
            this.labelCFStep.Text = this.rm.GetString("MF_TAB_CAP_HDR_STEP");

            this.labelCHNumber.Text = this.rm.GetString("MF_TAB_CAP_HDR_NUMBER");
            this.labelCHStep.Text = this.rm.GetString("MF_TAB_CAP_HDR_STEP");
            this.labelCHProperty.Text = this.rm.GetString("MF_TAB_CAP_HDR_PROP");
            this.labelCHStart.Text = this.rm.GetString("MF_TAB_CAP_HDR_BASE");

            this.labelCPStep.Text = this.rm.GetString("MF_TAB_CAP_BARCKET_STEP");
            this.labelCPNumber.Text = this.rm.GetString("MF_TAB_CAP_HDR_NUMBER");
            this.labelCPProperty.Text = this.rm.GetString("MF_TAB_CAP_BARCKET_PROP");
            this.labelCPStart.Text = this.rm.GetString("MF_TAB_CAP_BARCKET_BASE");

            this.labelCBSMin.Text = this.rm.GetString("MF_TAB_CAP_MIN");
            this.labelCBSSec.Text = this.rm.GetString("MF_TAB_CAP_SEC");
        }

        /// <summary>
        /// Builds three parallel arrays indexed by ENUM_CONFIG_BTN slot: the button, its slot index
        /// and its default caption. The slots are 0 movie mode, 1 aperture, 2 shutter, 3 ISO, 4
        /// exposure, 5 metering, 6 drive, 7 white balance and 8 quality. Later code indexes these
        /// slots by number, for example slot 6 for the drive mode and slots 1 to 3 in the HDR
        /// property scan.
        /// </summary>
        private void MainForm_InitializeMainForm()
        {
            this.Config_ConfigBtnList = new Button[(int)ENUM_CONFIG_BTN.TOTAL];
            this.Config_ConfigBtnList[2] = this.buttonShutterSpeed;
            this.Config_ConfigBtnList[1] = this.buttonAperture;
            this.Config_ConfigBtnList[3] = this.buttonISO;
            this.Config_ConfigBtnList[4] = this.buttonExposure;
            this.Config_ConfigBtnList[7] = this.buttonWhiteBalance;
            this.Config_ConfigBtnList[6] = this.buttonDriveMode;
            this.Config_ConfigBtnList[5] = this.buttonMeterMode;
            this.Config_ConfigBtnList[8] = this.buttonImageQuality;
            this.Config_ConfigBtnList[0] = this.buttonMovieMode;

            // Identity mapping: each slot holds its own index.
            this.Config_ConfigBtnIdxList = new int[(int)ENUM_CONFIG_BTN.TOTAL];
            this.Config_ConfigBtnIdxList[2] = 2;
            this.Config_ConfigBtnIdxList[1] = 1;
            this.Config_ConfigBtnIdxList[3] = 3;
            this.Config_ConfigBtnIdxList[4] = 4;
            this.Config_ConfigBtnIdxList[7] = 7;
            this.Config_ConfigBtnIdxList[6] = 6;
            this.Config_ConfigBtnIdxList[5] = 5;
            this.Config_ConfigBtnIdxList[8] = 8;
            this.Config_ConfigBtnIdxList[0] = 0;

            this.Config_ConfigBtnStringList = new string[(int)ENUM_CONFIG_BTN.TOTAL];
            this.Config_ConfigBtnStringList[2] = this.rm.GetString("MF_TAB_CAP_PROP_SHUTTER");
            this.Config_ConfigBtnStringList[1] = this.rm.GetString("MF_TAB_CAP_PROP_APERTUNE");
            this.Config_ConfigBtnStringList[3] = this.rm.GetString("MF_TAB_CAP_PROP_ISO");
            this.Config_ConfigBtnStringList[4] = this.rm.GetString("MF_TAB_CAP_PROP_EXP_COMP");
            this.Config_ConfigBtnStringList[7] = this.rm.GetString("MF_TAB_CAP_PROP_WB");
            this.Config_ConfigBtnStringList[6] = this.rm.GetString("MF_TAB_CAP_PROP_DRIVE");
            this.Config_ConfigBtnStringList[5] = this.rm.GetString("MF_TAB_CAP_PROP_METER");
            this.Config_ConfigBtnStringList[8] = this.rm.GetString("MF_TAB_CAP_PROP_QUALITY");
            this.Config_ConfigBtnStringList[0] = this.rm.GetString("MF_TAB_CAP_PROP_MOVIE"); 

            // All entries stay 0 until MainForm_InitializeConfigPanelStatus fills them.
            this.Config_ConfigBtnStatusList = new int[(int)ENUM_CONFIG_BTN.TOTAL];
            // Room for 10 file names, with the count reset to zero.
            this.Common_RepeatFileList = new string[10];
            this.Common_RepeatFileNum = 0;

            this.verPanelConfig.Show();
            this.verPanelConfigDetail.Hide(); 

            this.labelCM.Text = this.rm.GetString("MF_TAB_CAP_MODE_UNKOWN");
            this.labelCameraName.Text = this.rm.GetString("MF_TAB_CAP_CAM_UNKOWN");
            this.MainForm_ConfigPanel_Detail_InitDetailListView();               
            this.buttonCDAF.Enabled = true;
            this.buttonCDNear.Enabled = false;
            this.buttonCDFar.Enabled = false;

            this.buttonCDLv.Text = this.rm.GetString("MF_TAB_CAP_LV_START");
            this.buttonCDLv.Enabled = true;
            // Both live-view type markers start at -1, outside the 0 and 1 type arguments passed
            // to MainForm_LV_BeginLvThread in this file.
            this.LiveView_CurrentType = -1;
            this.LiveView_PreType = -1;            

            // The tabs shown depend on the mode label, which was just reset to the unknown-mode
            // caption.
            this.MainForm_Common_SetTabPageExistOrNot(this.labelCM.Text);
        }

        private void MainForm_InitializeConfigPanel()
        {
        }

        /// <summary>
        /// Needs the tables from MainForm_InitializeMainForm. For each slot, a null current-value
        /// string disables the button, sets its status to 0 and restores the default caption. A
        /// non-null string enables the button, sets status 1 and shows the camera's current value.
        /// </summary>
        private unsafe void MainForm_InitializeConfigPanelStatus()
        {
            for (int i = 0; i < (int)ENUM_CONFIG_BTN.TOTAL; i++)
            {
                string btnString = this.MainForm_Common_GetCurrentConfigBtnString(i);
                this.Config_ConfigBtnStatusList[i] = (btnString != null) ? 1 : 0;
                this.Config_ConfigBtnList[i].Enabled = (btnString != null);
                this.Config_ConfigBtnList[i].Text = (btnString != null) ? btnString : this.Config_ConfigBtnStringList[i];
            }

            // Nikon: burst number of continuous drive
            uint burstNumber = 0;
            // The && short-circuits, so the burst number is only read when the vendor call returns
            // 1, and it only counts when that read returns 0.
            bool burst = (Module1.Action_GetVendor() == 1) && (Module1.Action_NikonGetBurstNumber(&burstNumber) == 0);
            // The combo box is seeded only while it is still hidden, so a selection made while it
            // stays visible is not overwritten on each refresh. The value is clamped to 1..60 and
            // made zero-based: 0 gives index 0 and 75 gives index 59. The change handler ignores
            // changes while the box is hidden, so this seeding does not write the value back.
            if (burst && !this.comboBox_Continuous_Num.Visible)
            {
                this.comboBox_Continuous_Num.SelectedIndex = (int)Math.Min(Math.Max(burstNumber, 1), 60) - 1;
            }
            this.comboBox_Continuous_Num.Visible = burst;
            this.label_Continuous_Num.Visible = burst;
        }

        /// <summary>
        /// Matches the clicked tab's caption against the same resource strings used for the tab
        /// buttons in MainForm_InitializeUI. It records the options panel and start button for that
        /// tab, then runs the tab's init. Text that matches no tab leaves both targets unchanged
        /// and only repaints.
        /// </summary>
        private void MainForm_TabControlMain_SelectedIndexChanged(string tabpageStr)
        {
            if (tabpageStr == this.rm.GetString("MF_TAB_CAP_BULB_BTN"))
            {
                this.Mainform_TargetTabOptPanel = this.verPanelBulb2;
                this.Mainform_TargetTabStartBtn = this.btnCBStart;                
                this.MainForm_Bulb_InitBulb(); 
            }
            else if (tabpageStr == this.rm.GetString("MF_TAB_CAP_TL_BTN"))
            {
                this.Mainform_TargetTabOptPanel = this.verPanelTimeLapse2;
                this.Mainform_TargetTabStartBtn = this.btnCTStart;
                this.MainForm_Timelapse_InitTimelapse();
            }
            else if (tabpageStr == this.rm.GetString("MF_TAB_CAP_FS_BTN"))
            {
                this.Mainform_TargetTabOptPanel = this.verPanelFocusStacking2;
                this.Mainform_TargetTabStartBtn = this.btnCFStart;
                this.MainForm_Focus_InitFocus();
            }
            else if (tabpageStr == this.rm.GetString("MF_TAB_CAP_HDR_BTN"))
            {
                this.Mainform_TargetTabOptPanel = this.verPanelHDR2;
                this.Mainform_TargetTabStartBtn = this.btnCHStart;
                this.MainForm_HDR_InitHDR();
            }
            else if (tabpageStr == this.rm.GetString("MF_TAB_CAP_BAR_BTN"))
            {
                this.Mainform_TargetTabOptPanel = this.verPanelBracketing2;
                this.Mainform_TargetTabStartBtn = this.btnCPStart;
                this.MainForm_BRACK_InitBRACKET();
            }
            
            this.Update();  
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The live view thread is aborted and the viewfinder closed only when a thread exists.
            // The timers and the push and monitor threads are stopped on every close.
            Thread thread = this.LiveView_Thread;
            if (thread != null)
            {
                thread.Abort();
                Module1.Action_ViewFinderClose();
            }
            this.MainForm_Bulb_stopTimer();
            this.MainForm_Timelapse_stopTimer();
            this.MainForm_Thread_Push_Stop();
            this.MainForm_Thread_Monitor_Stop();
        }

        private void MainForm_TabChanged_CleanAll()
        {
            Module1.Action_TimeLapseDelete();
        }

        private void MainForm_PictureBoxCD_DoubleClick(object sender, EventArgs e)
        {
            // The Tag is expected as "directory,file" and is split at the first comma, so it must
            // contain a comma. For example, "DIR,IMG_1.JPG" gives dirStr "DIR" and fileStr
            // "IMG_1.JPG". Any later commas stay in the file part.
            if (((PictureBox)sender).Image != null)
            {
                string tagText = ((PictureBox)sender).Tag.ToString();
                int index = tagText.IndexOf(",");
                string fileStr = tagText.Substring(index + 1);
                string dirStr = tagText.Substring(0, index);

                string[] fileList = new string[1];
                string[] dirList = new string[1];

                fileList[0] = fileStr;
                dirList[0] = dirStr;

                // Downloads that single file into the image save path from the settings dialog.
                new MessageForm(this.cameraName, this.s_lanFontName).startDownload(fileList, dirList, true, this.Dlg_Setting.imgSavePath);
            }
        }

        private void MainForm_comboBox_Continuous_SelectedIndexChange(object sender, EventArgs e)
        {
            // Hidden means the camera reported no burst number, so nothing is sent. This also
            // keeps the seeding in MainForm_InitializeConfigPanelStatus from being written back.
            if (this.comboBox_Continuous_Num.Visible)
            {
                // The index is zero-based and the burst count is one-based: index 0 sends 1, and
                // index 59 sends 60.
                int contin_num = this.comboBox_Continuous_Num.SelectedIndex + 1;
                // Only vendor 1 gets the call, and only a nonzero result shows the error message.
                if ((Module1.Action_GetVendor() == 1)
                    && (Module1.Action_NikonSetBurstNumber((uint)contin_num) != 0))
                {
                    this.MyMessageBox1.SetString(this.rm.GetString("MF_TAB_CAP_ERR_CONTINOUS"));
                    this.MyMessageBox1.ShowDialog(); 
                }
            }
        }

        /// <summary>
        /// Places the network dialog to the left of the form with a 30-pixel gap, or at x 0 when
        /// the dialog is wider than the form's x. Its bottom edge lines up with the form's bottom.
        /// For example, a form at (800,100) with height 600 and a 300x200 dialog gives x =
        /// 800-300-30 = 470 and y = 100-200+600 = 500.
        /// </summary>
        private void MainForm_buttonNetWork_Click(object sender, EventArgs e)
        {
            int xPoint;
            int yPoint;
            Point rPoint = this.Location;

            int x = rPoint.X;
            int y = rPoint.Y;
            if ((x-this.myNetWork.Width)<0){
                xPoint = 0;                 
            }else{
                xPoint = x - this.myNetWork.Width-30;
            }

            yPoint = y - this.myNetWork.Height;
            yPoint += this.Height;

            myNetWork.AddItem();
            Point p = new Point(xPoint, yPoint);
            this.myNetWork.Location = p;

            // Monitoring is paused and the live view dialog closed before the modal dialog opens.
            // Monitoring resumes only after ShowDialog returns.
            this.Monitor_ThreadCtrl = false;
            if (Dlg_LiveView != null)
            {
                Dlg_LiveView.Close();
            }
            this.myNetWork.ShowDialog();
            this.Monitor_ThreadCtrl = true;
        }

        /// <summary>
        /// Each tab button's Tag holds its ID: 0 time-lapse, 1 bulb, 2 focus stacking, 3 HDR, 4
        /// bracketing. Clicks on the current tab, or while the config panel is disabled, are
        /// ignored. The new panel is shown before the old one is hidden. The old tab button and the
        /// clicked one swap background images, so the selected look moves to the clicked tab. If
        /// CurSelectIndex is outside 0..4, no old panel is hidden and the clicked button keeps its
        /// own image.
        /// </summary>
        private void MainForm_TabButton_Click(object sender, EventArgs e)
        {
            Button selectButton = (Button)sender;            
            int selectID = Convert.ToInt32(selectButton.Tag);
            if ((selectID != this.CurSelectIndex)&&(this.verPanelConfig.Enabled))
            {
                Image image;
                // Runs the tab init before CurSelectIndex is updated at the end, so that init
                // still sees the previous index.
                this.MainForm_TabControlMain_SelectedIndexChanged(selectButton.Text);
                switch (selectID)
                {
                    case 0:
                        this.verPanelTimeLapse.Visible = true;
                        this.verPanelTimeLapse.Update();
                        break;
                    case 1:
                        this.verPanelBulb.Visible = true;
                        this.verPanelBulb.Update();
                        break;
                    case 2:
                        this.verPanelFocusStacking.Visible = true;
                        this.verPanelFocusStacking.Update();
                        break;
                    case 3:
                        this.verPanelHDR.Visible = true;
                        this.verPanelHDR.Update();
                        break;
                    case 4:
                        this.verPanelBracketing.Visible = true;
                        this.verPanelBracketing.Update();
                        break;
                }
                switch (this.CurSelectIndex)
                {
                    case 0:
                        image = this.btnTabTimeLapse.BackgroundImage;
                        btnTabTimeLapse.BackgroundImage = selectButton.BackgroundImage;
                        this.verPanelTimeLapse.Visible = false;
                        break;
                    case 1:
                        image = this.btnTabBulb.BackgroundImage;
                        btnTabBulb.BackgroundImage = selectButton.BackgroundImage;
                        this.verPanelBulb.Visible = false;                        
                        break;
                    case 2:
                        image = this.btnTabFocusStack.BackgroundImage;
                        btnTabFocusStack.BackgroundImage = selectButton.BackgroundImage;
                        this.verPanelFocusStacking.Visible = false;
                        break;
                    case 3:
                        image = btnTabHDR.BackgroundImage;                        
                        btnTabHDR.BackgroundImage = selectButton.BackgroundImage;
                        this.verPanelHDR.Visible = false;
                        break;
                    case 4:
                        image = btnTabBracketing.BackgroundImage;
                        btnTabBracketing.BackgroundImage = selectButton.BackgroundImage;
                        this.verPanelBracketing.Visible = false;
                        break;
                    default:
                        image = selectButton.BackgroundImage;
                        break;
                }
                selectButton.BackgroundImage = image;
                CurSelectIndex = selectID;                
            }
        }

        private void MainForm_buttonCDAF_Click(object sender, EventArgs e)
        {
            Module1.Action_AutoFocus();
        }

        private void MainForm_buttonCDCapture_Click(object sender, EventArgs e)
        {
            // Has three outcomes. If a continuous burst is running, it is stopped and the form is
            // restored. Otherwise, if the drive-mode slot 6 value contains "continuous" in any
            // case, for example "Continuous High", a burst is started. Any other value, including
            // null, takes a single shot.
            if (this.Continuous_status)
            {
                Module1.Action_StopContinuous();
                this.Continuous_status = false;
                this.buttonCDCapture.Text = this.rm.GetString("MF_TAB_CAP_DEF_CAP_BTN");
                this.MainForm_Common_SetMainFormStatusAfterStart(true, (int)CANNONCONSTANTS.MODE_CAP);
            }
            else if ((this.MainForm_Common_GetCurrentConfigBtnString(6) ?? "").IndexOf("continuous", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                // Autofocus runs first only when the settings dialog asks for it.
                if (this.Dlg_Setting.checkBoxS1AutoFocus.Checked)
                {
                    Module1.Action_AutoFocus();
                }
                // The button changes to stop, and the form is locked, only when the camera accepts
                // the start with 0.
                if (Module1.Action_StartContinuous() == 0)
                {
                    this.Continuous_status = true;
                    this.buttonCDCapture.Text = this.rm.GetString("MF_STOP_BTN");
                    this.MainForm_Common_SetMainFormStatusAfterStart(false, (int)CANNONCONSTANTS.MODE_CAP);
                }
            }
            else
            {
                this.MainForm_Common_Capture();
            }
        }

        private void MainForm_buttonCDLv_Click(object sender, EventArgs e)
        {
            // The button's caption is the state: the start caption means live view is off.
            if (this.buttonCDLv.Text.CompareTo(this.rm.GetString("MF_TAB_CAP_LV_START")) == 0)
            {
                // Near and far manual focus are enabled only after live view type 1 starts with a
                // return of 0, and are disabled again when it stops.
                if (this.MainForm_LV_BeginLvThread(1) == 0)
                {
                    this.buttonCDLv.Text = this.rm.GetString("MF_TAB_CAP_LV_STOP");
                    this.buttonCDNear.Enabled = true;
                    this.buttonCDFar.Enabled = true;
                }
            }
            else
            {
                this.MainForm_LV_EndLvThread();
                this.buttonCDLv.Text = this.rm.GetString("MF_TAB_CAP_LV_START");
                this.buttonCDNear.Enabled = false;
                this.buttonCDFar.Enabled = false;
            }
        }

        private unsafe void MainForm_buttonCDMovie_Click(object sender, EventArgs e)
        {
            if (this.buttonMovie.Text.CompareTo(this.rm.GetString("MF_TAB_CAP_VIDEO_START")) == 0)
            {
                // The && short-circuits, so recording is not attempted if video mode fails to turn
                // on. Any failure turns video mode off and shows the error message. On success,
                // live view starts with type 0 and the button becomes stop.
                if ((Module1.Action_VideoModeOn() == 0) && (Module1.Action_StartVideoRecording() == 0))
                {
                    this.MainForm_Common_SetMainFormStatusAfterStart(false, (int)CANNONCONSTANTS.MODE_CAP_VIDEO);
                    this.MainForm_LV_BeginLvThread(0);
                    this.buttonMovie.Text = this.rm.GetString("MF_STOP_BTN");
                    this.buttonMovie.Enabled = true;
                }
                else
                {
                    Module1.Action_VideoModeOff();
                    this.MyMessageBox1.SetString(this.rm.GetString("MF_VIDEO_SAVE_FAILED_MSG"));
                    this.MyMessageBox1.ShowDialog();
                }
            }
            else
            {
                // A 256-byte stack buffer and its size are passed to StopVideoRecording. Live view
                // is ended and the form restored whatever that call returns; only a nonzero result
                // shows the save-failure message.
                sbyte* movieFile = stackalloc sbyte[256];
                int ret = Module1.Action_StopVideoRecording(movieFile, 256);
                this.MainForm_LV_EndLvThread();
                this.MainForm_LV_ChangeMainFormStatusByLV(0, -1);
                if (ret != 0)
                {
                    this.MyMessageBox1.SetString(this.rm.GetString("MF_VIDEO_SAVE_FAILED_MSG"));
                    this.MyMessageBox1.ShowDialog();
                }
                this.MainForm_Common_SetMainFormStatusAfterStart(true, (int)CANNONCONSTANTS.MODE_CAP_VIDEO);
            }
        }

        /// <summary>
        /// Maps the settings step size to a near code: large 3, medium 2, otherwise 1. The far
        /// handler uses the same choices plus 3.
        /// </summary>
        private void MainForm_buttonCDNear_Click(object sender, EventArgs e)
        {
            uint focuspoint;

            if (this.Dlg_Setting.radioButtonSFLarge.Checked)
            {
                focuspoint = 3;
            }
            else
            {
                if (this.Dlg_Setting.radioButtonSFMedium.Checked)
                    focuspoint = 2;
                else
                    focuspoint = 1;
            }
            
            Module1.Action_SetManualFocusPos(focuspoint);
        }

        private void MainForm_buttonCDFar_Click(object sender, EventArgs e)
        {
            // Far codes are large 6, medium 5, otherwise 4.
            uint focusPoint;
            if (this.Dlg_Setting.radioButtonSFLarge.Checked){
                focusPoint = 6;
            }else{
                if(this.Dlg_Setting.radioButtonSFMedium.Checked)                    
                    focusPoint = 5;
                else 
                    focusPoint = 4;
            }
            Module1.Action_SetManualFocusPos(focusPoint);
        }

        /// <summary>
        /// The captions follow the same large, medium and small choice that selects the focus
        /// codes. The method runs again after the settings dialog closes so the labels track any
        /// change.
        /// </summary>
        private void MainForm_Operation_SetFarNearStatus()
        {
            if (this.Dlg_Setting.radioButtonSFLarge.Checked)
            {
                this.buttonCDFar.Text = this.rm.GetString("MF_TAB_CAP_MF_LARGE_FAR_BTN");
                this.buttonCDNear.Text = this.rm.GetString("MF_TAB_CAP_MF_LARGE_NEAR_BTN");
            }
            else if (this.Dlg_Setting.radioButtonSFMedium.Checked)
            {
                this.buttonCDFar.Text = this.rm.GetString("MF_TAB_CAP_MF_MEDIUM_FAR_BTN");
                this.buttonCDNear.Text = this.rm.GetString("MF_TAB_CAP_MF_MEDIUM_NEAR_BTN");
            }
            else
            {
                this.buttonCDFar.Text = this.rm.GetString("MF_TAB_CAP_MF_SMALL_FAR_BTN");
                this.buttonCDNear.Text = this.rm.GetString("MF_TAB_CAP_MF_SMALL_NEAR_BTN");
            }
        }

        /// <summary>
        /// Refreshes the dialog's contents, then places it flush against the form's left edge with
        /// no gap and aligned to its top; it goes to x 0 when it does not fit. The thumbnail path
        /// delegate is reassigned on every open. The focus captions are refreshed after ShowDialog
        /// returns.
        /// </summary>
        private void MainForm_buttonSetting_Click(object sender, EventArgs e)
        {
            int xPoint;
            int X = this.Location.X;
            int Y = this.Location.Y;

            this.Dlg_Setting.infoRefresh();
            if ((X - this.Dlg_Setting.Width) < 0)
            {
                xPoint = 0;
            }
            else
            {
                xPoint = X - this.Dlg_Setting.Width;
            }

            Point p = new Point(xPoint, Y);
            this.Dlg_Setting.Location = p;
            this.Dlg_Setting.Delegate_ThumbPicPath = new DelegateGetThumbPicPath_Setting(this.MainForm_Common_GetThumbPicPath);
            this.Dlg_Setting.ShowDialog();
            
            this.MainForm_Operation_SetFarNearStatus();
        }

        private void MainForm_buttonPicture_Click(object sender, EventArgs e)
        {
            // The gallery is created only while Dlg_Gallery is null, and is shown modelessly.
            // Further clicks do nothing as long as the field stays non-null.
            if (this.Dlg_Gallery == null)
            {
                int xPoint;
                int x = this.Location.X;
                int Y = this.Location.Y;

                this.Dlg_Gallery = new Gallery(this.s_lanFontName);
                if ((x - this.Dlg_Gallery.Width) < 0){
                    xPoint = 0;
                }else{
                    xPoint = x - this.Dlg_Gallery.Width;
                }

                // The delegates are assigned before Gallery_InitializeGalleryThumb runs, so they
                // are in place if that call uses them.
                this.Delegate_Gallery_V_UpdatePanel = new Delegate_Gallery_UpdatePanel(this.MainForm_Common_InitGalleryPanel);
                this.Dlg_Gallery.imgSavePathHandle = new DelegateGetImgSavePath(this.MainForm_Common_GetImgSavePath);
                this.Dlg_Gallery.Delegate_CameraName = new DelegateGetCameraName(this.MainForm_Common_GetCameraNameForGallery);
                this.Dlg_Gallery.Delegate_ThumbPicPath = new DelegateGetThumbPicPath(this.MainForm_Common_GetThumbPicPath);
                this.Dlg_Gallery.Delegate_CloseHandle = new DelegateCloseHandle(this.MainForm_Common_CloseGalleryHandle);
                
                this.Dlg_Gallery.Gallery_InitializeGalleryThumb(); 
                
                Point p = new Point(xPoint, Y);
                this.Dlg_Gallery.Location = p;               
                this.Dlg_Gallery.Show();
            }
        }

        /// <summary>
        /// The defaults select step index 3 and number index 2, which sets the status label to "
        /// 1/3 ".
        /// </summary>
        private void MainForm_Focus_InitFocus()
        {
            this.comboBoxCFStep.SelectedIndex = 3;
            this.comboBoxCFNumber.SelectedIndex = 2;
            this.MainForm_Focus_SetValueOfCFStatus();       
        }

        private void MainForm_Focus_SetValueOfCFStatus()
        {
            // The count is one-based: SelectedIndex 2 gives " 1/3 ".
            int FocusThreadCount = this.comboBoxCFNumber.SelectedIndex + 1;
            this.labelCFStatus.Text = string.Format(" {0:d}/{1:d} ", 1, FocusThreadCount);
        }

        private void MainForm_Focus_buttonCFStartStop_Click(object sender, EventArgs e)
        {
            // Start or stop depends on whether the caption equals the start resource string.
            // Starting launches feature thread 4 and locks the form. Stopping ends the thread,
            // resets the status to 1/N and unlocks the form.
            if (this.btnCFStart.Text.CompareTo(this.rm.GetString("MF_START_BTN")) == 0)
            {
                this.MainForm_Feature_StartFeatureThread(4U);
                this.MainForm_Common_SetMainFormStatusAfterStart (false, (int)CANNONCONSTANTS.MODE_COMMONTAB);                
            }
            else
            {
                this.MainForm_Feature_StopFeatureThread();
                this.MainForm_Focus_SetValueOfCFStatus();
                this.MainForm_Common_SetMainFormStatusAfterStart (true, (int)CANNONCONSTANTS.MODE_COMMONTAB);
            }
        }

        private void MainForm_Focus_comboBoxCFNumber_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.MainForm_Focus_SetValueOfCFStatus();
        }

        /// <summary>
        /// Scans slots 1 to 3 for enabled buttons whose setting has a nonzero choice count, and
        /// builds a comma-terminated list of their default captions. Only while the HDR tab (index
        /// 3) is current does it rebuild the property list, and only when the list differs from the
        /// current items joined the same way. For example, the items "Aperture" and "ISO" give
        /// "Aperture,ISO,", which matches and keeps the user's selections. Returns whether any
        /// property qualified.
        /// </summary>
        private bool MainForm_HDR_InitHDR()
        {
            string propListString = ""; 
            string modelConfigCurrentlyString = ""; 
            bool Config_Status = false;
            for (int i=1; i<4; i++){                
                if (Config_ConfigBtnList[i].Enabled){
                    // The returned string is discarded; only the call itself is made before the
                    // choice count is read.
                    MainForm_Common_GetCurrentConfigBtnString(i);
                    if(MainForm_Common_GetConfigChoiceCount(i)!=0){
                        modelConfigCurrentlyString += Config_ConfigBtnStringList[i] + ",";
                        Config_Status = true;
                    }                    
                }                
            }
            if (this.CurSelectIndex == 3)
            {
                int itemCount = this.comboBoxCHProperty.Items.Count; 
                if (Config_Status)
                {
                    if (itemCount > 0)
                    {                        
                        for (int i = 0; i < itemCount; i++)
                        {
                            propListString += (this.comboBoxCHProperty.Items[i] + ",");
                        }
                    }
                    if (modelConfigCurrentlyString != propListString)
                    {
                        this.comboBoxCHProperty.Items.Clear();                        
                        // The trailing comma leaves an empty last piece, which the loop skips.
                        string[] propList = modelConfigCurrentlyString.Split(new char[] { ',' });
                        int j = 0;
                        if (0 < propList.Length)
                        {
                            do
                            {
                                if (!(propList[j] == ""))
                                {
                                    this.comboBoxCHProperty.Items.Add(propList[j]);
                                }   
                                j++;
                            }
                            while (j < propList.Length);
                        }
                        // A rebuilt list resets the property, step and number to their default
                        // indices.
                        this.comboBoxCHProperty.SelectedIndex = 0;
                        this.comboBoxCHStep.SelectedIndex = 3;
                        this.comboBoxCHNumber.SelectedIndex = 2;
                    } 
                    this.MainForm_HDR_InitHDRStart(); 
                }
            }
            return Config_Status;
        }

        private void MainForm_HDR_InitHDRStart()
        {
            // Maps the selected property caption back to a slot id. A negative id leaves the start
            // list untouched.
            int id = this.MainForm_Common_GetModeConfigId(this.comboBoxCHProperty.Text);
            if (id >= 0)
            {
                int choiceCnt;
                this.comboBoxCHStart.Items.Clear();
                this.MainForm_Common_GetCurrentConfigBtnString (id);
                choiceCnt = this.MainForm_Common_GetConfigChoiceCount(id);
                int c = 0;
                // Adds choice strings 0 to choiceCnt-1 in order, so a list position equals the
                // camera's choice index. With a count of 0 the list stays empty and nothing is
                // selected.
                if (0 < choiceCnt)
                {
                    do
                    {                        
                        this.comboBoxCHStart.Items.Add(this.MainForm_Common_GetConfigString(id, c));
                        c++;
                    }
                    while (c < choiceCnt);
                }
                if (this.comboBoxCHStart.Items.Count > 0)
                {
                    this.comboBoxCHStart.SelectedIndex = this.MainForm_Common_GetConfigCurrent(id);
                }
            }
        }

        private void MainForm_HDR_SetValueOfCHStatus()
        {
            
            // The count is one-based: number index 2 with property "ISO" and start "400" gives "
            // 1/3\nISO : 400 ".
            int index = this.comboBoxCHNumber.SelectedIndex + 1;
            string configProperty = this.comboBoxCHProperty.Text;
            string configStart = this.comboBoxCHStart.Text;
            this.labelCHStatus.Text = string.Format(" {0:d}/{1:d}\n{2:s} : {3:s} ", 1, index, configProperty, configStart);
            this.labelCHStatus.Update();
        }

        private void MainForm_HDR_buttonCHStartStop_Click(object sender, EventArgs e)
        {
            // Starting shows the status label, launches feature thread 5 and locks the form.
            // Stopping ends the thread, rewrites the status and unlocks the form.
            if (this.btnCHStart.Text.CompareTo(this.rm.GetString("MF_START_BTN")) == 0)
            {
                this.labelCHStatus.Visible = true;
                this.MainForm_Feature_StartFeatureThread(5U);
                this.MainForm_Common_SetMainFormStatusAfterStart (false, (int)CANNONCONSTANTS.MODE_COMMONTAB);
            }
            else
            {
                this.MainForm_Feature_StopFeatureThread();
                this.MainForm_HDR_SetValueOfCHStatus();               
                this.MainForm_Common_SetMainFormStatusAfterStart (true, (int)CANNONCONSTANTS.MODE_COMMONTAB);
            }
        }

        private void MainForm_HDR_comboBoxCHProperty_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.MainForm_HDR_InitHDRStart();
        }

        private void MainForm_HDR_comboBoxCHStart_SelectedIndexChanged(object sender, EventArgs e)
        {
            int id = this.MainForm_Common_GetModeConfigId (this.comboBoxCHProperty.Text);
            // A write happens only when the text is non-empty and differs from the camera's
            // current choice. The selection made in MainForm_HDR_InitHDRStart therefore writes
            // nothing.
            if ((this.comboBoxCHStart.Text != "") && this.MainForm_Common_GetConfigCurrent (id) != this.comboBoxCHStart.SelectedIndex)
            {
                // On a nonzero result, the box reverts to the camera's current choice and the
                // method returns. That revert raises this handler again, where the values now
                // match, so the second pass only updates the status. On success, the new value is
                // copied to the matching config button.
                if (this.MainForm_Common_SetConfigCurrent(id, this.comboBoxCHStart.SelectedIndex) != 0)
                {                    
                    this.comboBoxCHStart.SelectedIndex = this.MainForm_Common_GetConfigCurrent(id);
                    return;
                }
                else
                {
                    this.MainForm_Common_UpdateConfig_fromComboboxtoBtn(id);
                }
            }
            this.MainForm_HDR_SetValueOfCHStatus();
        }

        private void MainForm_HDR_comboBoxCHNumber_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.MainForm_HDR_SetValueOfCHStatus();
        }

        private void MainForm_HDR_comboBoxCHStart_DropDown(object sender, EventArgs e)
        {
            // Monitoring is paused while the list is open and resumed by the DropDownClosed
            // handler.
            this.Monitor_ThreadCtrl = false;
        }

        private void MainForm_HDR_comboBoxCHStart_DropDownClosed(object sender, EventArgs e)
        {
            this.Monitor_ThreadCtrl = true;
        }
    }
}
