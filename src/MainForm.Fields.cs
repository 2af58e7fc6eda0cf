/*
 * Holds the main window's state and its constructor and teardown: the controls, dialogs, worker
 * threads, timers, events and delegates the rest of the partial class shares. The constructor
 * places the window, builds the controls, applies the chosen font, creates the helper dialogs,
 * initialises the UI and selects the time-lapse tab, and only then starts the push and monitor
 * threads. MainForm_Release undoes this: it stops and aborts the push, monitor and feature
 * threads, then disposes the component container and calls Module1.Client_Exit. A failure during
 * construction disposes the form and rethrows.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace WelriVan
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Designer-created controls for the tab pages, their option panels, combo boxes, status
        /// labels, start buttons and camera-setting buttons; each is null until InitializeComponent
        /// runs in the constructor.
        /// </summary>
        private System.Windows.Forms.Label labelCBSSec;
        private System.Windows.Forms.ComboBox comboBoxCBSSec;
        private System.Windows.Forms.ComboBox comboBoxCBSMin;
        private System.Windows.Forms.Label labelCBSMin;
        private System.Windows.Forms.Label labelCBStatus;
        private System.Windows.Forms.TabPage tabPageBulb;
        private System.Windows.Forms.Panel verPanelBulb;
        private System.Windows.Forms.Label labelBulb;
        private System.Windows.Forms.Panel verPanelBulb2;
        private System.Windows.Forms.Panel verPanelBulb1;
        private System.Windows.Forms.TabPage tabPageTimeLapse;
        private System.Windows.Forms.Panel verPanelTimeLapse;
        private System.Windows.Forms.Label labelTimeLapse;
        private System.Windows.Forms.Panel verPanelTimeLapse2;
        private System.Windows.Forms.Panel verPanelTimeLapse1;
        private System.Windows.Forms.TabPage tabPageFocusStack;
        private System.Windows.Forms.Panel verPanelFocusStacking;
        private System.Windows.Forms.Label labelFocusStacking;
        private System.Windows.Forms.Panel verPanelFocusStacking2;
        private System.Windows.Forms.Panel verPanelFocusStacking1;
        private System.Windows.Forms.TabPage tabPageHDR;
        private System.Windows.Forms.Panel verPanelHDR;
        private System.Windows.Forms.Label labelHDR;
        private System.Windows.Forms.Panel verPanelHDR2;
        private System.Windows.Forms.Panel verPanelHDR1;
        private System.Windows.Forms.TabPage tabPageBracketing;
        private System.Windows.Forms.Panel verPanelBracketing;
        private System.Windows.Forms.Label labelBracketing;
        private System.Windows.Forms.Panel verPanelBracketing2;
        private System.Windows.Forms.Panel verPanelBracketing1;
        private System.Windows.Forms.Button buttonPicture;
        private System.Windows.Forms.Panel verPanelBottom;
        private System.Windows.Forms.Button buttonSetting;
        private System.Windows.Forms.Button buttonCDNear;
        private System.Windows.Forms.Button buttonCDAF;
        private System.Windows.Forms.Button buttonCDFar;
        private System.Windows.Forms.Button buttonCDCapture;
        private System.Windows.Forms.Panel verPanelDown;
        private System.Windows.Forms.Button buttonCDLv;
        private System.Windows.Forms.Panel verPanelConfig;
        private System.Windows.Forms.Button buttonMovieMode;
        private System.Windows.Forms.Button buttonImageQuality;
        private System.Windows.Forms.Button buttonMeterMode;
        private System.Windows.Forms.Button buttonDriveMode;
        private System.Windows.Forms.Button buttonWhiteBalance;
        private System.Windows.Forms.Button buttonExposure;
        private System.Windows.Forms.Button buttonAperture;
        private System.Windows.Forms.Button buttonISO;
        private System.Windows.Forms.Button buttonShutterSpeed;
        private System.Windows.Forms.Panel verPanelUp;
        private System.Windows.Forms.Panel verPanelConfigDetail;
        private System.Windows.Forms.Panel verPanelConfigDetail_listview;
        private System.Windows.Forms.ListView verPanelConfigDetail_listview1;
        private System.Windows.Forms.Label verPanelConfigDetail_labelTitle;
        private System.Windows.Forms.Button verPanelConfigDetail_btnCancel;
        private System.Windows.Forms.Button verPanelConfigDetail_btnOK;
        private System.Windows.Forms.Panel verPanelTitle;
        private System.Windows.Forms.Label labelCM;
        private System.Windows.Forms.Label labelCameraName;
        private System.Windows.Forms.ComboBox comboBoxCTHour;
        private System.Windows.Forms.Label labelCTHour;
        private System.Windows.Forms.Label labelCTInterval;
        private System.Windows.Forms.Label labelCTStart;
        private System.Windows.Forms.ComboBox comboBoxCTIMin;
        private System.Windows.Forms.Label labelCTIMin;
        private System.Windows.Forms.ComboBox comboBoxCTISec;
        private System.Windows.Forms.Label labelCTISec;
        private System.Windows.Forms.Label labelCTSSec;
        private System.Windows.Forms.ComboBox comboBoxCTSSec;
        private System.Windows.Forms.ComboBox comboBoxCTSMin;
        private System.Windows.Forms.Label labelCTSMin;
        private System.Windows.Forms.NumericUpDown numericCTNumber;
        private System.Windows.Forms.Label labelCTNumber;
        private System.Windows.Forms.Label labelCTStatus;
        private System.Windows.Forms.Label labelCFStep;
        private System.Windows.Forms.ComboBox comboBoxCFStep;
        private System.Windows.Forms.ComboBox comboBoxCFNumber;
        private System.Windows.Forms.Label labelCFNumber;
        private System.Windows.Forms.Label labelCFStatus;
        private System.Windows.Forms.ComboBox comboBoxCHStart;
        private System.Windows.Forms.ComboBox comboBoxCHNumber;
        private System.Windows.Forms.Label labelCHNumber;
        private System.Windows.Forms.ComboBox comboBoxCHProperty;
        private System.Windows.Forms.ComboBox comboBoxCHStep;
        private System.Windows.Forms.Label labelCHStep;
        private System.Windows.Forms.Label labelCHStart;
        private System.Windows.Forms.Label labelCHProperty;
        private System.Windows.Forms.Label labelCHStatus;
        private System.Windows.Forms.ComboBox comboBoxCPStart;
        private System.Windows.Forms.ComboBox comboBoxCPProperty;
        private System.Windows.Forms.ComboBox comboBoxCPStep;
        private System.Windows.Forms.ComboBox comboBoxCPNumber;
        private System.Windows.Forms.Label labelCPStep;
        private System.Windows.Forms.Label labelCPNumber;
        private System.Windows.Forms.Label labelCPStart;
        private System.Windows.Forms.Label labelCPProperty;
        private System.Windows.Forms.Button btnCBStart;
        private System.Windows.Forms.Button btnCFStart;
        private System.Windows.Forms.Button btnCHStart;
        private System.Windows.Forms.Button btnCPStart;
        private System.Windows.Forms.Button btnCTStart;
        private System.Windows.Forms.Button buttonMovie;
        private System.Windows.Forms.PictureBox pictureBoxCD1;
        private System.Windows.Forms.PictureBox pictureBoxCD2;
        private System.Windows.Forms.PictureBox pictureBoxCD3;
        private System.Windows.Forms.ComboBox comboBox_Continuous_Num;
        private System.Windows.Forms.Label label_Continuous_Num;
        /// <summary>
        /// A Windows Forms timer, so its Tick handler runs on the UI thread, unlike the
        /// System.Threading timers below, whose callbacks run on thread-pool threads.
        /// </summary>
        private System.Windows.Forms.Timer Bulb_StateTimer;
        private System.Windows.Forms.Button buttonNetwork;
        private System.Windows.Forms.Button btnTabTimeLapse;
        private System.Windows.Forms.Button btnTabBulb;
        private System.Windows.Forms.Button btnTabFocusStack;
        private System.Windows.Forms.Button btnTabHDR;
        private System.Windows.Forms.Button btnTabBracketing;
        private System.Windows.Forms.Panel panelTabMain;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelCPStatus;

        /// <summary>
        /// Public so code outside this class can read or replace them; Dlg_LiveView starts as null
        /// and stays so until another part of the form assigns it.
        /// </summary>
        public System.Drawing.Bitmap LiveView_IMG;
        public LiveView Dlg_LiveView;
        public Setting Dlg_Setting;
        public int LiveView_CurrentType;
        public int LiveView_PreType;
        public string cameraName;

        private Gallery Dlg_Gallery;
        /// <summary>
        /// Panel and start button of the tab that is currently the target, kept as references to
        /// existing controls and not as separate instances.
        /// </summary>
        private System.Windows.Forms.Panel Mainform_TargetTabOptPanel;
        private System.Windows.Forms.Button Mainform_TargetTabStartBtn;
        private System.Resources.ResourceManager rm;
        private System.ComponentModel.ComponentResourceManager myResources;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogS;
        private bool Bulb_status;
        private bool Continuous_status;
        private int CurSelectIndex;
        private string s_lanFontName;
        /// <summary>
        /// File name list and its count, kept as an unsigned value apart from the array length.
        /// </summary>
        private string[] Common_RepeatFileList;
        private uint Common_RepeatFileNum;

        /// <summary>
        /// Threading timer paired with its AutoResetEvent; the event resets itself after releasing
        /// one waiting thread.
        /// </summary>
        private System.Threading.Timer Timelapse_StateTimer;
        private System.Threading.AutoResetEvent Timelapse_AutoEvent;
        private System.Threading.AutoResetEvent Bulb_AutoEvent;
        /// <summary>
        /// Bulb timing state as plain ints, read and written without locks.
        /// </summary>
        private int Bulb_totalSec;
        private int tmp_Bulb_Status;

        /// <summary>
        /// Boolean flags that control the live-view loops for photo and video; they are plain
        /// fields, not volatile.
        /// </summary>
        private bool LiveView_ThreadCtrl_PHOTO;
        private bool LiveView_ThreadCtrl_VIDEO;
        private System.Threading.Thread LiveView_Thread;
        private System.IAsyncResult LiveView_UpdateState;
        private System.Threading.Timer LiveView_StateTimer;
        private System.Threading.AutoResetEvent LiveView_AutoEvent;
        /// <summary>
        /// Counters for elapsed video seconds and failed photo and video live-view attempts.
        /// </summary>
        private int LiveView_Video_Sec;
        private int LiveView_PhotoFail_Count;
        private int LiveView_VideoFail_Count;

        /// <summary>
        /// Flag and thread for the feature workers; the delegates below are held in fields so
        /// worker threads can call back into the form through them.
        /// </summary>
        private bool Feature_ThreadCtrl;
        private System.Threading.Thread Feature_Thread;
        private Delegate_Feature_Focus_ChangeCFStatus Delegate_Feature_V_Focus_ChangeCFStatus;
        private Delegate_Feature_Focus_UpdateMainForm Delegate_Feature_V_Focus_UpdateMainForm;
        private Delegate_Feature_HDR_ChangeCHStatus Delegate_Feature_V_HDR_ChangeCHStatus;
        private Delegate_Feature_HDR_UpdateMainForm Delegate_Feature_V_HDR_UpdateMainForm;
        private Delegate_Feature_Bracket_ChangeCPStatus Delegate_Feature_V_Bracket_ChangeCPStatus;
        private Delegate_Feature_Bracket_UpdateMainForm Delegate_Feature_V_Bracket_UpdateMainForm;
        private Delegate_Timer_Tick_ChangeStatus Delegate_Timer_V_Tick_ChangeStatus;
        private Delegate_Gallery_UpdatePanel Delegate_Gallery_V_UpdatePanel;

        /// <summary>
        /// Push and monitor threads each have a bool control flag; MainForm_Release clears them
        /// through the Stop methods before aborting the threads.
        /// </summary>
        private System.Threading.Thread Push_Thread;
        private bool Push_ThreadCtrl;
        private System.Threading.Thread Monitor_Thread;
        private bool Monitor_ThreadCtrl;
        /// <summary>
        /// Last mode value seen by the monitor thread; the constructor sets it to 0 before that
        /// thread starts.
        /// </summary>
        private int Monitor_OldModeConfig;
        private Delegate_Thread_Monitor_ChangeTab Delegate_Thread_V_Monitor_TabChange;

        /// <summary>
        /// Camera-setting buttons with their indexes, strings and statuses, plus the button and
        /// index currently selected.
        /// </summary>
        private System.Windows.Forms.Button[] Config_ConfigBtnList;
        private int[] Config_ConfigBtnIdxList;
        private string[] Config_ConfigBtnStringList;
        private int[] Config_ConfigBtnStatusList;
        private System.Windows.Forms.Button Config_CurrentConfigBtn;
        private int Config_CurrentConfigBtnIndex;

        private MyMessageBox MyMessageBox1;
        private Network myNetWork;

        /// <summary>
        /// Builds the window using lanFontName for all its text. The steps run in a fixed order:
        /// controls exist only after InitializeComponent, the font name is stored before the
        /// dialogs that take it are created, and the background threads start last, once the UI is
        /// ready.
        /// </summary>
        public MainForm(string lanFontName)
        {
            try
            {
                // Places the form at 60% of the primary screen's width and 10% of its height; on a
                // 1920x1080 screen, (int)(1920*0.6)=1152 and (int)(1080*0.1)=108, giving (1152,
                // 108).
                Rectangle rc = Screen.PrimaryScreen.Bounds;
                int sWidth = rc.Width;
                int sHeight = rc.Height;

                Point point = new Point((int)(sWidth * 0.6), (int)(sHeight * 0.1));
                this.Location = point;     
                InitializeComponent();

                // The panel is 21 pixels high for the "Meiryo UI" font and 19 pixels for any other
                // font name; the width is 60 either way.
                if (lanFontName == "Meiryo UI")
                {
                    panel1.Size = new Size(60, 21);
                }
                else
                {
                    panel1.Size = new Size(60, 19);
                }
                
                // Each new Font uses the caller's font name with a fixed point size: 9 for the
                // form, 11 for the tab headings, 30 for three status labels, bold 14 for two
                // others, and 10 for the camera labels.
                this.Font = new Font(lanFontName, 9);
                labelTimeLapse.Font = new Font(lanFontName, 11);
                labelCTStatus.Font = new Font(lanFontName, 30);
                labelBulb.Font = new Font(lanFontName, 11);
                labelCBStatus.Font = new Font(lanFontName, 30);
                labelFocusStacking.Font = new Font(lanFontName, 11);
                labelCFStatus.Font = new Font(lanFontName, 30);
                labelHDR.Font = new Font(lanFontName, 11);
                labelCHStatus.Font = new Font(lanFontName, 14, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
                labelBracketing.Font = new Font(lanFontName, 11);
                labelCPStatus.Font = new Font(lanFontName, 14, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
                verPanelConfigDetail_labelTitle.Font = new Font(lanFontName, 9);
                labelCM.Font = new Font(lanFontName, 10);
                labelCameraName.Font = new Font(lanFontName, 10);
                // Stored here because Setting, MyMessageBox and Network are created just below
                // with this same name.
                s_lanFontName = lanFontName;

                myResources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));

                Dlg_Setting = new Setting(s_lanFontName);
                MyMessageBox1 = new MyMessageBox(s_lanFontName);
                myNetWork = new Network(s_lanFontName);

                // Runs after the dialogs exist, so the UI setup can refer to them.
                MainForm_InitializeUI();

                MainForm_ListenWifiStatus();
                MainForm_InitializeMainForm();

                // The selection index is reset before the first tab switch, which selects the
                // time-lapse tab by its button text.
                CurSelectIndex = 0;

                MainForm_TabControlMain_SelectedIndexChanged(btnTabTimeLapse.Text);
                // This static flag affects every control in the process: it turns off the check
                // that throws when a control is used from a thread other than the one that created
                // it. It is set before the push and monitor threads start.
                System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false; 

                // Double buffering draws the form off screen before showing it, which reduces
                // flicker on repaint.
                this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);  
                
                Dlg_LiveView = null;

                Bulb_status = false;
                Continuous_status = false;

                // The push thread and then the monitor thread start last; the monitor's old-mode
                // value is set to 0 before that thread starts.
                MainForm_Thread_Push_Start();

                Monitor_OldModeConfig = 0;
                MainForm_Thread_Monitor_Start();
            }
            catch
            {
                // On any failure, the form's base resources are disposed and the original
                // exception is rethrown with its stack trace intact, so no partly built form
                // reaches the caller.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Teardown order: each Stop method runs first, then every thread field that is not null is
        /// aborted, then the component container is disposed, and Module1.Client_Exit runs last.
        /// </summary>
        private void MainForm_Release()
        {
            MainForm_Thread_Push_Stop();
            MainForm_Thread_Monitor_Stop();
            MainForm_Feature_StopFeatureThread();

            // Each thread is checked for null because a thread may never have been created; Abort
            // then ends threads that did not exit after their Stop call.
            if (Push_Thread != null)
            {
                Push_Thread.Abort();
            }
            if (Monitor_Thread != null)
            {
                Monitor_Thread.Abort();
            }
            if (Feature_Thread != null)
            {
                Feature_Thread.Abort();
            }
            // components holds what the designer registered, such as the Windows Forms timer;
            // disposing it after the threads are ended means no worker started here is still
            // running when the container goes.
            if (components != null)
            {
                components.Dispose();
            }

            Module1.Client_Exit();
        }
    }
}
