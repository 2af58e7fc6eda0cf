#pragma warning disable 108

using System;
using System.Drawing;
using System.Data;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

namespace WelriVan
{
    /// <summary>
    /// Sample Control Class.
    /// </summary>
    public partial class MainForm : Form
    {
        private static int bracketingIsoOffset = 0;
        private static int bracketingShutterOffset = 0;

        ///////////////////////////////////////////////////////////////////////////////////////////
        // To Disable Repeated Transfer Image

        /// <summary>
        /// Determine if there is the same image transferred before
        /// </summary>
        /// <param name="fileName">[IN] Target file name</param>
        /// <returns>True: yes, false: no</returns>
        private bool MainForm_Common_CheckRepeatedPic(String fileName)
        {
            int ii;

            try
            {

				String strName = Gallery.Gallery_GetPicName(fileName);
                

				// Only the value Gallery_GetPicName returns is compared, not the full file name. A
				// name already in the list returns true and is not added again.
				for (ii = 0; ii < Common_RepeatFileNum; ii++)
				{
					if (Common_RepeatFileList[ii].Equals(strName))
					{
						// Found! Alredy downloaded
						return true;
					}
				}

				// To Add
                
				if (Common_RepeatFileNum < 10)
				{
					// The list holds at most ten names, filled from index 0 upward.
					Common_RepeatFileList[Common_RepeatFileNum] = strName;
					Common_RepeatFileNum++;
				}
				else
				{
					// To roll
					
					for (ii = 0; ii < 9; ii++)
					{
						// When the list is full, every entry moves down one place and the oldest,
						// at index 0, is dropped.
						Common_RepeatFileList[ii] = Common_RepeatFileList[ii+1];
					}
					// The newest name always goes in the last slot once the list is full.
					Common_RepeatFileList[9] = strName;
				}
			}
			catch(Exception)
			{
			}

			// An exception also ends here, so the name counts as not seen and may not have been
			// recorded.
			return false;		// Not find
        }

        /// <summary>
        /// Compare two character string up to the designated location
        /// </summary>
        /// <param name="a">[IN] Comparison source A</param>
        /// <param name="b">[IN] Comparison source B</param>
        /// <param name="count">[IN] Number of characters</param>
        /// <returns>True == same, false != same</returns>
        private unsafe bool MainForm_Common_CharSetEqual(sbyte* a, sbyte* b, Int32 count)
        {
            sbyte* bw;
            int index;

            bw = b;
            for (index = 0; index < count; index++)
            {
                // a - b is the distance between the two strings in elements, so adding it to bw
                // reads the character of a at the same offset as bw has in b. For example, when bw
                // is b + 3, this reads a[3].
                if (*(sbyte*)(a - b + bw) != *bw)
                {
                    break;
                }
                bw++;
            }
            // index reaches count only when no mismatch broke the loop. With count zero or
            // negative the loop never runs and the result is true.
            if (index >= count)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Two character string comparison
        /// </summary>
        /// <param name="a">[I] Comparison source A</param>
        /// <param name="b">[I] Comparison source B</param>
        /// <returns>True == same, false != same</returns>
        private unsafe bool MainForm_Common_CharSetEqual(sbyte* a, sbyte* b)
        {
            sbyte* bw, cw;
            sbyte* endA;
            sbyte* endB;
            int lengthA;
            int lengthB;
            int index;
            int currentLengthA;

            endA = a;

            while (*endA != '\0')
            {
                endA++;
            }

            // sbyte is one byte, so the address difference is the character count without the
            // terminator. For example, "abc" gives 3.
            lengthA = (int)endA - (int)a;        // Calculate the lengths of A

            endB = b;

            while (*endB != '\0')
            {
                endB++;
            }

            lengthB = (int)endB - (int)b;        // Calculate the lengths of B
            // Strings of different length are rejected before any character is compared.
            if (lengthA != lengthB)
            {
                return false;
            }

            bw = b;
            for (index = 0; index < lengthA; index++)
            {
                // The length of a is measured again on every pass, and comparing stops once index
                // reaches that terminator. What has been compared so far then decides the result,
                // which is true.
                cw = a;
                while (*cw != '\0')
                {
                    cw++;
                }
                currentLengthA = (int)cw - (int)a;
                if (index >= currentLengthA)
                {
                    break;
                }
                if (*(sbyte*)(a - b + bw) != *bw)
                {
                    return false;
                }
                bw++;
            }
            return true;
        }

        /// <summary>
        /// Run time property strings included in the acquired character string
        /// </summary>
        /// <param name="a">[I] Base character string</param>
        /// <param name="target">Character string to be searched for</param>
        /// <returns>True == within, false != within</returns>
        private unsafe bool MainForm_Common_ContainsString(sbyte* a, sbyte* target)
        {
            int position = 0;
            sbyte* endA;
            sbyte* endTarget;

            endA = a;

            while (*endA != '\0')
            {
                endA++;
            }

            int lengthA = (int)endA - (int)a;        // Calculate the lengths of A

            endTarget = target;

            while (*endTarget != '\0')
            {
                endTarget++;
            }

            int lengthTarget = (int)endTarget - (int)target;  // Calculate the lengths of B

            // Only start positions that leave room for the whole target are tried. For example,
            // lengthA 5 and lengthTarget 2 try positions 0 to 3. A target longer than a makes the
            // bound negative, so the loop does not run and the result is false.
            while (position <= lengthA - lengthTarget)
            {
                // An empty target never matches, so searching for it returns false.
                if (lengthTarget > 0 && MainForm_Common_CharSetEqual(a + position, target, lengthTarget))
                {
                    return true;
                }
                position++;
            }
            return false;
        }

        /// <summary>
        /// Start the feature execute thread
        /// </summary>
        /// <param name="feature">Feature ID(FEATURE_*)</param>
        private void MainForm_Feature_StartFeatureThread(UInt32 feature)
        {
            // Only one feature thread runs at a time. A start request while Feature_Thread is set
            // is ignored.
            if (Feature_Thread == null)
            {
                switch (feature)
                {
                    // Focus
                    case 4:
                        {
                            // The control flag is set before the thread starts so the thread's
                            // loop condition holds on its first pass.
                            Feature_ThreadCtrl = true;
                            Delegate_Feature_V_Focus_ChangeCFStatus = new Delegate_Feature_Focus_ChangeCFStatus(
                                MainForm_Feature_Focus_ChangeCFStatus);
                            Delegate_Feature_V_Focus_UpdateMainForm = new Delegate_Feature_Focus_UpdateMainForm(
                                MainForm_Feature_Focus_UpdateMainForm);

                            Thread th = new Thread(new ThreadStart(MainForm_Feature_Focus_ThreadMain));
                            // Feature_Thread is assigned before Start so that a second start
                            // request, and the stop wait loop, both see the thread as running.
                            Feature_Thread = th;
                            th.Start();
                        }
                        break;
                    // HDR
                    case 5:
                        {
                            Feature_ThreadCtrl = true;
                            Delegate_Feature_V_HDR_ChangeCHStatus = new Delegate_Feature_HDR_ChangeCHStatus(
                                MainForm_Feature_HDR_ChangeCHStatus);
                            Delegate_Feature_V_HDR_UpdateMainForm = new Delegate_Feature_HDR_UpdateMainForm(
                                MainForm_Feature_HDR_UpdateMainForm);

                            Thread th = new Thread(new ThreadStart(MainForm_Feature_HDR_ThreadMain));
                            Feature_Thread = th;
                            th.Start();
                        }
                        break;
                    // Bracket
                    case (uint)ENUM_TAB.TAB_BRACK:
                        {
                            Feature_ThreadCtrl = true;
                            Delegate_Feature_V_Bracket_ChangeCPStatus = new Delegate_Feature_Bracket_ChangeCPStatus(
                                MainForm_Feature_Bracket_ChangeCPStatus);
                            Delegate_Feature_V_Bracket_UpdateMainForm = new Delegate_Feature_Bracket_UpdateMainForm(
                                MainForm_Feature_Bracket_UpdateMainForm);

                            Thread th = new Thread(new ThreadStart(MainForm_Feature_Bracket_ThreadMain));
                            Feature_Thread = th;
                            th.Start();
                        }
                        break;
                    // An unhandled feature id leaves no thread and a cleared control flag.
                    default:
                        Feature_Thread = null;
                        Feature_ThreadCtrl = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Focus stacking: shots with a focus move (near or far by the step's size) between them
        /// </summary>
        private void MainForm_Feature_Focus_ThreadMain()
        {
            // SelectedIndex 0 gives one shot. With no selection the index is -1, so total is 0 and
            // no shot is taken.
            int total = comboBoxCFNumber.SelectedIndex + 1;
            int step = Convert.ToInt32(comboBoxCFStep.Text);
            // A negative step becomes its magnitude, and a positive step is raised by 3. For
            // example, -2 gives 2, 0 gives 3 and 1 gives 4.
            uint focusPoint = (step < 0) ? (uint)(-step) : (uint)(step + 3);

            for (int num = 1; num <= total && Feature_ThreadCtrl; num++)
            {
                this.BeginInvoke(Delegate_Feature_V_Focus_ChangeCFStatus, num, total);
                MainForm_Common_Capture();
                // The focus moves between shots only, so total shots take total - 1 moves.
                if (num < total)
                {
                    Module1.Action_SetManualFocusPos(focusPoint);
                }
            }
            // The final form update runs only when the run was not stopped through
            // Feature_ThreadCtrl.
            if (Feature_ThreadCtrl)
            {
                this.BeginInvoke(Delegate_Feature_V_Focus_UpdateMainForm,
                    buttonCDLv.Text.CompareTo(rm.GetString("MF_TAB_CAP_LV_STOP")) == 0);
            }
            // StopFeatureThread waits for this field to become null, so this must stay the last
            // step of the thread.
            Feature_Thread = null;
        }

        /// <summary>
        /// HDR: shots of the property from its base value on, a step apart; the base value again at the end
        /// </summary>
        private void MainForm_Feature_HDR_ThreadMain()
        {
            String strProperty = comboBoxCHProperty.Text;
            int id = MainForm_Common_GetModeConfigId(strProperty);
            int baseIndex = comboBoxCHStart.SelectedIndex;
            int step = Convert.ToInt32(comboBoxCHStep.Text);
            int total = comboBoxCHNumber.SelectedIndex + 1;
            int count = MainForm_Common_GetConfigChoiceCount(id);

            for (int num = 1; num <= total && Feature_ThreadCtrl; num++)
            {
                // The index moves from the base by step per shot. For example, base 4, step -2 and
                // total 3 give 4, 2, 0.
                int index = baseIndex + (num - 1) * step;
                // The run ends early at the first index outside 0..count-1 or the first rejected
                // setting, so fewer than total shots may be taken.
                if (index < 0 || index >= count || MainForm_Common_SetConfigCurrent(id, index) != 0)
                {
                    break;
                }
                this.BeginInvoke(Delegate_Feature_V_HDR_ChangeCHStatus, num, total, strProperty, MainForm_Common_GetConfigString(id, index));
                MainForm_Common_Capture();
            }
            // The base value is restored whether the loop finished, broke or was stopped.
            MainForm_Common_SetConfigCurrent(id, baseIndex);
            if (Feature_ThreadCtrl)
            {
                this.BeginInvoke(Delegate_Feature_V_HDR_UpdateMainForm);
            }
            Feature_Thread = null;
        }

        /// <summary>
        /// Bracketing: shots around the start value, step values apart; the start value again at the end
        /// </summary>
        private void MainForm_Feature_Bracket_ThreadMain()
        {
            String strProperty = comboBoxCPProperty.Text;
            int id = MainForm_Common_GetModeConfigId(strProperty);
            int start = comboBoxCPStart.SelectedIndex;
            int step = comboBoxCPStep.SelectedIndex + 1;
            // total is always odd, so the shots sit evenly around the start value.
            int total = comboBoxCPNumber.SelectedIndex * 2 + 1;

            for (int num = 1; num <= total && Feature_ThreadCtrl; num++)
            {
                // Offsets run from -total/2 to +total/2 steps. For example, start 10, step 2 and
                // total 5 give 6, 8, 10, 12, 14.
                int index = start + (num - 1 - total / 2) * step;
                if (MainForm_Common_SetConfigCurrent(id, index) != 0)
                {
                    break;
                }
                this.BeginInvoke(Delegate_Feature_V_Bracket_ChangeCPStatus, num, strProperty, comboBoxCPStart.Items[index].ToString());
                MainForm_Common_Capture();
            }
            // The start value is restored after every run, including one that broke off or was
            // stopped.
            MainForm_Common_SetConfigCurrent(id, start);
            if (Feature_ThreadCtrl)
            {
                this.BeginInvoke(Delegate_Feature_V_Bracket_UpdateMainForm);
            }
            Feature_Thread = null;
        }

        /// <summary>
        /// Stop the feature's execution thread
        /// </summary>
        private void MainForm_Feature_StopFeatureThread()
        {
            // End long feature thread
            Thread th = Feature_Thread;
            if (th != null)
            {
                if (th.IsAlive)
                {
                    // Clearing the flag ends the loop after the current shot. The caller then
                    // blocks, polling every 100 ms, until the thread clears Feature_Thread itself.
                    Feature_ThreadCtrl = false;

                    //for thread to stop
                    while (Feature_Thread != null)
                    {
                        Module1.Sleep(100);
                    }
                }
                Feature_Thread = null;
            }
        }

        /// <summary>
        /// Main form update(MAIN form is updated from feature thread to update the count locally after change)
        /// </summary>
        /// <param name="curNum">[IN] Imaging number</param>
        /// <param name="totalNum">[IN] Total number of images</param>
        private void MainForm_Feature_Focus_ChangeCFStatus(Int32 curNum, Int32 totalNum)
        {
            labelCFStatus.Text = String.Format(" {0:d}/{1:d} ", curNum, totalNum);
            labelCFStatus.Update();
        }

        /// <summary>
        /// Main form update(the processing of final after finishing feature)
        /// </summary>
        /// <param name="lvStat">[IN] LiveView availability (true=available, false=n/a)</param>
        private void MainForm_Feature_Focus_UpdateMainForm(Boolean lvStat)
        {
            // Available/release of LiveView
            if (lvStat == true)
            {
                buttonCDFar.Enabled = true;
                buttonCDNear.Enabled = true;
                buttonCDAF.Enabled = true;
            }

            MainForm_Focus_SetValueOfCFStatus();
            MainForm_Common_SetMainFormStatusAfterStart(true, (int)CANNONCONSTANTS.MODE_COMMONTAB);
            this.Update();
        }

        /// <summary>
        /// Main form update(MAIN form is updated from feature thread to update the count locally after change)
        /// </summary>
        /// <param name="curNum">[IN] Imaging number</param>
        /// <param name="totalNum">[IN] Total number of images</param>
        /// <param name="strProperty">[IN] Property name to be changed</param>
        /// <param name="strOption">[IN] Changed property value cue</param>
        private void MainForm_Feature_HDR_ChangeCHStatus(Int32 curNum, Int32 totalNum, String strProperty, String strOption)
        {
            labelCHStatus.Text = String.Format(" {0:d}/{1:d}\n{2:s} : {3:s} ", curNum, totalNum, strProperty, strOption);
            labelCHStatus.Update();
        }

        /// <summary>
        /// Main form update(the processing of final after finishing feature)
        /// </summary>
        private void MainForm_Feature_HDR_UpdateMainForm()
        {
            MainForm_HDR_SetValueOfCHStatus();
            MainForm_Common_SetMainFormStatusAfterStart(true, (int)CANNONCONSTANTS.MODE_COMMONTAB);
            this.Update();
        }

        /// <summary>
        /// Main form update(MAIN form is updated from feature thread to update the count locally after change)
        /// </summary>
        /// <param name="num">[IN] Imaging number</param>
        /// <param name="strProperty">[IN] Property name to be changed</param>
        /// <param name="strOption">[IN] Changed property value cue</param>
        private void MainForm_Feature_Bracket_ChangeCPStatus(Int32 num, String strProperty, String strOption)
        {
            labelCPStatus.Text = String.Format(" {0:d}/{1:d}\n{2:s} : {3:s} ", num, comboBoxCPNumber.SelectedIndex * 2 + 1, strProperty, strOption);
            labelCPStatus.Update();
        }

        /// <summary>
        /// Main form update(the processing of final after finishing feature)
        /// </summary>
        private void MainForm_Feature_Bracket_UpdateMainForm()
        {
            MainForm_BRACK_SetValueOfCPStatus();
            MainForm_Common_SetMainFormStatusAfterStart(true, (int)CANNONCONSTANTS.MODE_COMMONTAB);
            this.Update();
        }

        /// <summary>
        /// Start Event Push Thread
        /// </summary>
        private void MainForm_Thread_Push_Start()
        {
            Push_ThreadCtrl = true;

            Thread thread = new Thread(new ThreadStart(MainForm_Thread_Push_ThreadMain));
            Push_Thread = thread;
            // A background thread does not keep the process alive after the form closes.
            Push_Thread.IsBackground = true;
            Push_Thread.Start();
        }

        /// <summary>
        /// Event Push Thread: a new image on the camera comes in as a capture does when Image Push is on
        /// </summary>
        private unsafe void MainForm_Thread_Push_ThreadMain()
        {
            uint focusReset;
            _CameraEvent cameraEvent;

            while (Push_ThreadCtrl)
            {
                // The handle check comes first because BeginInvoke needs a created window handle.
                // An event is read only when Action_CheckEvent reports one pending, and only type
                // 1 is handled.
                if (this.IsHandleCreated && Module1.Action_CheckEvent(&focusReset) > 0
                    && Module1.Action_GetEvent(&cameraEvent) == 0 && cameraEvent.type == 1)
                {
                    // The event data is read as a null-terminated single-byte string.
                    String fileName = new String((sbyte*)cameraEvent.data);
                    if (Dlg_Setting.checkBoxS1ImagePush.Checked)
                    {
                        // With Image Push on, the file is fetched as a capture would be. Otherwise
                        // only the gallery panel is refreshed, and only if its delegate exists.
                        this.BeginInvoke(new Action<String>(MainForm_Common_GetNewPic), fileName);
                    }
                    else if (Delegate_Gallery_V_UpdatePanel != null)
                    {
                        this.BeginInvoke(Delegate_Gallery_V_UpdatePanel);
                    }
                }
                // Events are polled every 300 ms.
                Module1.Sleep(300);
            }
        }

        /// <summary>
        /// End Event Push Thread
        /// </summary>
        private void MainForm_Thread_Push_Stop()
        {
            if (Push_Thread != null)
            {
                if (Push_Thread.IsAlive)
                {
                    Push_ThreadCtrl = false;
                }
                if (Push_Thread != null)
                {
                    Push_Thread.Abort();
                }
                Push_Thread = null;
            }
        }

        /// <summary>
        /// Start Monitor Thread
        /// </summary>
        private void MainForm_Thread_Monitor_Start()
        {
            Monitor_ThreadCtrl = true;
            Delegate_Thread_V_Monitor_TabChange = new Delegate_Thread_Monitor_ChangeTab(
                MainForm_Thread_Monitor_UpdateMainForm);

            Thread thread = new Thread(new ThreadStart(MainForm_Thread_Monitor_ThreadMain));
            Monitor_Thread = thread;
            Monitor_Thread.IsBackground = true;
            Monitor_Thread.Start();
        }

        /// <summary>
        /// Monitoring thread: camera gone (2), camera back (1), shooting mode shown (0)
        /// </summary>
        private unsafe void MainForm_Thread_Monitor_ThreadMain()
        {
            // The buffer size passed to Action_GetModel must match this 256.
            sbyte* portName = stackalloc sbyte[256];
            _CameraFunctions functions;
            _CameraConfig config;

            // The loop never ends on its own. A cleared Monitor_ThreadCtrl only pauses polling,
            // and Monitor_Stop ends the thread with Abort.
            while (true)
            {
                if (Monitor_ThreadCtrl && this.IsHandleCreated)
                {
                    if (Module1.Action_GetModel(portName, 256, &functions) != 0)
                    {
                        // The loss of the camera is reported once, on the change from a known name
                        // to null.
                        if (cameraName != null)
                        {
                            cameraName = null;
                            this.BeginInvoke(Delegate_Thread_V_Monitor_TabChange, "", 2);
                        }
                    }
                    else if (Module1.Action_GetConfig(9, &config) == 0)
                    {
                        String mode = new String((sbyte*)config.values.currentValue);
                        // The first successful read after a loss reports the camera back (1) and
                        // then shows its name.
                        if (cameraName == null)
                        {
                            cameraName = new String(portName);
                            this.BeginInvoke(Delegate_Thread_V_Monitor_TabChange, mode, 1);
                            this.BeginInvoke(new MethodInvoker(delegate { labelCameraName.Text = cameraName; }));
                        }
                        // This is the position of the current mode in the comma-separated value
                        // list, or -1 if it is not listed.
                        Monitor_OldModeConfig = Array.IndexOf(new String((sbyte*)config.values.valueList).Split(','), mode);
                        Bulb_status = (mode == "Bulb");
                        // The current mode is sent every second while the camera stays connected.
                        this.BeginInvoke(Delegate_Thread_V_Monitor_TabChange, mode, 0);
                    }
                }
                Module1.Sleep(1000);
            }
        }

        /// <summary>
        /// End Monitoring thread
        /// </summary>
        private void MainForm_Thread_Monitor_Stop()
        {
            if (Monitor_Thread != null)
            {
                if (Monitor_Thread.IsAlive)
                {
                    Monitor_ThreadCtrl = false;
                }
                if (Monitor_Thread != null)
                {
                    Monitor_Thread.Abort();
                }
                Monitor_Thread = null;
            }
        }

        /// <summary>
        /// Tab panel display processing(at the change of property event execution)
        /// </summary>
        /// <param name="ModeInfo">[IN] New-shooting mode information</param>
        /// <param name="mode">[IN] Tab panel display mode (0 = no change, 1 = main mode, 2 = other mode)</param>
        private void MainForm_Thread_Monitor_UpdateMainForm(String ModeInfo, Int32 mode)
        {
            // The monitor thread sends 2 when the camera is lost, 1 when it appears and 0 on each
            // poll while connected.
            switch (mode)
            {
                // Not change
                case 0:

                    // The panels are re-enabled and the tab pages rebuilt only while the movie
                    // button shows the MF_TAB_CAP_VIDEO_START text. The mode label is updated
                    // regardless.
                    if (buttonMovie.Text.CompareTo(rm.GetString("MF_TAB_CAP_VIDEO_START")) == 0)
                    {
                        verPanelConfig.Enabled = true;
                        panelTabMain.Enabled = true;
                        verPanelDown.Enabled = true;
                        verPanelBottom.Enabled = true;
                        buttonPicture.Enabled = true;

                        MainForm_InitializeConfigPanelStatus();
                        MainForm_Common_SetTabPageExistOrNot(ModeInfo);
                    }
                    labelCM.Text = ModeInfo;

                    break;

                // Main mode
                case 1:

                    MainForm_LV_EndLvThread();

                    MainForm_InitializeUI();
                    panelTabMain.Enabled = true;
                    verPanelConfig.Enabled = true;
                    verPanelDown.Enabled = true;
                    verPanelBottom.Enabled = true;
                    buttonPicture.Enabled = true;

                    labelCM.Text = rm.GetString("MF_TAB_CAP_MODE_UNKOWN");
                    break;

                // Other modes
                case 2:
                    MainForm_LV_EndLvThread();
                    MainForm_InitializeUI();
                    panelTabMain.Enabled = false;
                    verPanelConfig.Enabled = false;
                    verPanelDown.Enabled = false;
                    buttonPicture.Enabled = false;

                    labelCM.Text = rm.GetString("MF_TAB_CAP_MODE_UNKOWN");
                    labelCameraName.Text = rm.GetString("MF_TAB_CAP_CAM_UNKOWN");

                    break;
            }
        }

        /// <summary>
        /// End liveview thread
        /// </summary>
        public void MainForm_LV_StopLvThread()
        {
            if (Dlg_LiveView != null)
            {
                // Type 1 is photo. Any other type clears the video flag.
                if (LiveView_CurrentType == 1)    // Photo
                {
                    if (LiveView_ThreadCtrl_PHOTO == true)
                    {
                        LiveView_ThreadCtrl_PHOTO = false;
                    }
                }
                else
                {
                    if (LiveView_ThreadCtrl_VIDEO == true)
                    {
                        LiveView_ThreadCtrl_VIDEO = false;
                    }
                }

            }
        }

        /// <summary>
        /// Wait for termination of liveview thread
        /// </summary>
        public void MainForm_LV_WaitUntilStop()
        {
            // Only types 1 and 0 are waited on. If the flag is already false the method returns at
            // once; otherwise it polls every 10 ms until the flag is cleared.
            switch (LiveView_CurrentType)
            {
                case 1:     // Photo
                    if (LiveView_ThreadCtrl_PHOTO)
                    {
                        while (LiveView_ThreadCtrl_PHOTO)
                        {
                            Module1.Sleep(10);
                        }
                    }
                    break;
                case 0:     // Video
                    if (LiveView_ThreadCtrl_VIDEO)
                    {
                        while (LiveView_ThreadCtrl_VIDEO)
                        {
                            Module1.Sleep(10);
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        private void verPanelTimeLapse2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Cleanup used resource
        /// </summary>
        /// <param name="disposing">true: managed, unmanaged resource disposal, false: the only unmanaged resource discard </param>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing)
            {
                try
                {
                    // MainForm_Release runs inside try so that base.Dispose(true) still runs if it
                    // throws.
                    this.MainForm_Release();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // The finalizer path skips MainForm_Release and disposes only the base form.
                base.Dispose(false);
            }
        }
    }
}
