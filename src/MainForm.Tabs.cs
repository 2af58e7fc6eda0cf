/*
 * Runs the capture tabs of the main form: bracketing, time-lapse, bulb exposure, live view, the
 * camera-setting panel, and shared helpers that read and write camera settings through Module1.
 * Bracketing needs its combos filled in order: the property combo, then start values, then step,
 * then shot count, because each one reads the one before it. Time-lapse polls Module1 from a
 * thread-pool timer and passes each status to the UI thread with BeginInvoke. Bulb counts down
 * seconds in Bulb_totalSec on Bulb_StateTimer. Live view runs a background thread that decodes
 * preview JPEGs and hands them to the LiveView window, and the LiveView_* fields hold its state.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace WelriVan
{
	/// <summary>
	/// Description of MainForm.
	/// </summary>
	public partial class MainForm : Form
	{
		/// <summary>
		/// Returns whether any property can be bracketed, and MainForm_Common_SetTabPageExistOrNot
		/// uses that to enable the tab. It builds a comma-terminated list such as "X,Y,". In A/Av
		/// mode the list has exposure compensation only. In manual mode it has each enabled button
		/// from SHUTTERSPEED to F_VALUE that offers at least one choice. The combos are rebuilt
		/// only while CurSelectIndex is TAB_WBA.
		/// </summary>
		bool MainForm_BRACK_InitBRACKET()
		{
		    // On the first call the bracketing controls start out disabled. They are enabled only
		    // by the TAB_WBA branch further down.
		    if( true == Module1.bracket_is_first_run )
		    {
		        Module1.bracket_is_first_run = false ;
		        this.btnCPStart.Enabled = false ;
		        this.comboBoxCPProperty.Enabled = false ;
		        this.comboBoxCPStart.Enabled = false ;
		        this.comboBoxCPStep.Enabled = false ;
		        this.comboBoxCPNumber.Enabled = false ;
		    }
		    
		    string mode;
		    int i, itemsCount;
		    string expoStr="";
		    string tmpExpoStr="";
		    bool isExpoExist = false;
		    string[] propertyInfo;
		    string cameraName;
		    bool isManual = false;

		    cameraName = labelCameraName.Text;
		    // Camera names holding any of these three strings get no properties, so isExpoExist
		    // stays false and the method returns false.
		    if( cameraName.Contains("1000D") == false
		        && cameraName.Contains("D3100") == false
		        && cameraName.Contains("D3200") == false )
		    {
		        mode = labelCM.Text;
		        if( mode == "A" || mode == "Av" || mode == "AV" )
		        {
		            if( Config_ConfigBtnList[(int)ENUM_CONFIG_BTN.EXPOCOMP].Enabled )
		            {
		                MainForm_Common_GetCurrentConfigBtnString((int)ENUM_CONFIG_BTN.EXPOCOMP);
		                if( 0 != MainForm_Common_GetConfigChoiceCount((int)ENUM_CONFIG_BTN.EXPOCOMP) )
		                {
		                    expoStr = expoStr + Config_ConfigBtnStringList[(int)ENUM_CONFIG_BTN.EXPOCOMP] + "," ;
		                    isExpoExist = true ;
		                }
		            }
		        }
		        else if( mode == "M" || mode == "manual" || mode == "m" || mode == "Manual" || mode == "MANUAL" )
		        {
		            // Every enum value from SHUTTERSPEED through F_VALUE inclusive is tried, so
		            // buttons that sit between the two in the enum count too.
		            for( i = (int)ENUM_CONFIG_BTN.SHUTTERSPEED ; i <= (int)ENUM_CONFIG_BTN.F_VALUE ; i++ )
		            {
		                if( Config_ConfigBtnList[i].Enabled )
		                {
		                    MainForm_Common_GetCurrentConfigBtnString(i);
		                    if( 0 != MainForm_Common_GetConfigChoiceCount(i) )
		                    {
		                        expoStr = expoStr + Config_ConfigBtnStringList[i] + "," ;
		                        isExpoExist = true ;
		                    }
		                }
		            }
		            isManual = true;
		        }
		    }
		    
		    if( CurSelectIndex == (int)ENUM_TAB.TAB_WBA )
		    {
		        if( isExpoExist == true )
		        {
		            // The current combo items are joined into the same "X,Y," shape as expoStr so
		            // that the two strings can be compared directly.
		            itemsCount = this.comboBoxCPProperty.Items.Count ;
		            if( itemsCount > 0 )
		            {
		                for( i = 0 ; i < itemsCount ; i++ )
		                {
		                    tmpExpoStr = tmpExpoStr + this.comboBoxCPProperty.Items[i] + "," ;
		                }
		            }
		            
		            // When the property list has not changed, the combos and the user's selections
		            // are left alone. Only the controls are re-enabled.
		            if( expoStr != tmpExpoStr )
		            {
		                this.comboBoxCPProperty.Items.Clear();
		                // The trailing comma leaves an empty last entry after Split, and the
		                // empty-string check below skips it.
		                propertyInfo = expoStr.Split( ',' );
		                for( i = 0 ; i < propertyInfo.Length ; i++ )
		                {
		                    if(  propertyInfo[i] != "" )
		                    {
		                        this.comboBoxCPProperty.Items.AddRange(new object[] {
		                                                                  propertyInfo[i]});
		                    }
		                }
		                if ( 0 != this.comboBoxCPProperty.Items.Count )
		                {
		                    // In manual mode with two or more properties the second one is
		                    // preselected. For example, "X,Y," selects "Y".
		                    if ( isManual == true && this.comboBoxCPProperty.Items.Count > 1 )
		                    {
		                        this.comboBoxCPProperty.SelectedIndex = 1;
		                    }
		                    else
		                    {
		                        this.comboBoxCPProperty.SelectedIndex = 0;
		                    }
		                }
		
		                //update comoBoxCPStart and comboBoxCPStep, comboBoxCPNum
		                MainForm_BRACK_InitBracketingStart();
		                // The step combo reads the start combo that was just refilled, and the
		                // number combo reads both, so these calls must run in this order.
		                MainForm_BRACK_Update_ComboBoxCPStep();
		                MainForm_BRACK_Update_ComboBoxCPNumber();
		            }
		            this.btnCPStart.Enabled = true ;
		            this.comboBoxCPProperty.Enabled = true ;
		            this.comboBoxCPStart.Enabled = true ;
		            this.comboBoxCPStep.Enabled = true ;
		            this.comboBoxCPNumber.Enabled = true ;
		        }
		        else
		        {
		            // With no property every combo is emptied and disabled, so bracketing cannot
		            // be started.
		            this.comboBoxCPProperty.Items.Clear();
		            this.comboBoxCPStart.Items.Clear();
		            this.comboBoxCPStep.Items.Clear();
		            this.comboBoxCPNumber.Items.Clear();
		            this.btnCPStart.Enabled = false ;
		            this.comboBoxCPProperty.Enabled = false ;
		            this.comboBoxCPStart.Enabled = false ;
		            this.comboBoxCPStep.Enabled = false ;
		            this.comboBoxCPNumber.Enabled = false ;
		        }
		    }
		    
		    return isExpoExist ;
		}
		
		void MainForm_BRACK_SetValueOfCPStatus()
		{
		    string startValue;
		    string propertyName = this.comboBoxCPProperty.Text;
		    startValue = this.comboBoxCPStart.Text;
		    // The shot total shown is SelectedIndex*2+1, which matches the odd counts the number
		    // combo lists. For example, index 2 shows "1/5" and then "property : start value".
		    labelCPStatus.Text = String.Format(" {0:d}/{1:d}\n{2:s} : {3:s} ",1,comboBoxCPNumber.SelectedIndex * 2 + 1,propertyName,startValue);
		    labelCPStatus.Update();
		}
		
		/// <summary>
		/// Offers odd shot counts that keep every shot inside the start value list. With a step of
		/// SelectedIndex+1, the largest count is 2*(m/step)+1, where m is the distance from the
		/// start to the nearer end. For example, 10 values with start index 3 give m=min(3,6)=3.
		/// Step 1 then offers 1,3,5,7 and step 2 offers 1,3.
		/// </summary>
		void MainForm_BRACK_Update_ComboBoxCPNumber()
		{
		    int showIndex,maxCBCPNumber, startCB, m, curIndex;

		    if( comboBoxCPStart.Items.Count != 0 && comboBoxCPStep.Items.Count != 0 )
		    {
		        //get current index for comboBoxCPNumber
		        if( comboBoxCPNumber.SelectedIndex >=0 )
		        {
		            // The selection is read before Items.Clear resets it, so it can be restored
		            // below.
		            curIndex = comboBoxCPNumber.SelectedIndex;
		        }
		        else
		        {
		            curIndex = 0;
		        }
		        
		        
		        comboBoxCPNumber.Items.Clear();
		        startCB = comboBoxCPStart.SelectedIndex;
		        // m is the smaller of the two distances. For example, start index 7 of 10 gives 7
		        // against 2, so m is 2.
		        if (startCB <= comboBoxCPStart.Items.Count - startCB - 1)
		        {
		            m = startCB;
		        }
		        else
		        {
		            m = comboBoxCPStart.Items.Count - startCB - 1;
		        }
		        maxCBCPNumber = m / (comboBoxCPStep.SelectedIndex + 1);
		        if (0 <= maxCBCPNumber)
		        {
		            // The loop adds maxCBCPNumber+1 items, and each value is twice the item count
		            // before adding, plus one: 1, 3, 5, and so on.
		            showIndex = maxCBCPNumber + 1;
		            do
		            {
		                comboBoxCPNumber.Items.AddRange(new object[] {this.comboBoxCPNumber.Items.Count * 2 + 1});
		                showIndex = showIndex - 1;
		            } while (showIndex > 0);
		        }
		        
		        if ( 0 != comboBoxCPNumber.Items.Count )
		        {
		            // The earlier count is kept while it still fits. Otherwise the largest count
		            // left is chosen.
		            if (curIndex < comboBoxCPNumber.Items.Count)
		            {
		                comboBoxCPNumber.SelectedIndex = curIndex;
		            }
		            else
		            {
		                comboBoxCPNumber.SelectedIndex = comboBoxCPNumber.Items.Count - 1;
		            }
		        }
		        // The status label is refreshed because the count or start may have changed.
		        MainForm_BRACK_SetValueOfCPStatus();
		    }
		    else
		    {
		        comboBoxCPNumber.Items.Clear();
		    }
		}
		
		/// <summary>
		/// The button's text chooses the branch. While it shows the localized start text, a press
		/// starts the feature thread for TAB_BRACK and locks the form. Any other text stops the
		/// thread, rewrites the status, and unlocks the form.
		/// </summary>
		void MainForm_BRACK_buttonCPStartStop_Click(object sender, EventArgs e)
		{
		    if( this.btnCPStart.Text.CompareTo(rm.GetString("MF_START_BTN")) == 0 )
		    {
		        this.labelCPStatus.Visible = true ;
		        MainForm_Feature_StartFeatureThread((uint)ENUM_TAB.TAB_BRACK) ;
		        MainForm_Common_SetMainFormStatusAfterStart( false , (int)CANNONCONSTANTS.MODE_COMMONTAB );
		    }
		    else
		    {
		        MainForm_Feature_StopFeatureThread();
		        MainForm_BRACK_SetValueOfCPStatus();
		        MainForm_Common_SetMainFormStatusAfterStart( true , (int)CANNONCONSTANTS.MODE_COMMONTAB );
		    }
		}
		
		void MainForm_BRACK_comboBoxCPProperty_SelectedIndexChanged(object sender, EventArgs e)
		{
		        // A new property changes every start value, so all three dependent combos are
		        // rebuilt in order.
		        MainForm_BRACK_InitBracketingStart();
		        MainForm_BRACK_Update_ComboBoxCPStep();
		        MainForm_BRACK_Update_ComboBoxCPNumber();
		}
		
		void MainForm_BRACK_comboBoxCPStep_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The step changes only the allowed shot counts.
			MainForm_BRACK_Update_ComboBoxCPNumber();
		}
		
		void MainForm_BRACK_comboBoxCPNumber_SelectedIndexChanged(object sender, EventArgs e)
		{
			MainForm_BRACK_SetValueOfCPStatus();
		}
		
		void MainForm_BRACK_comboBoxCPStart_SelectedIndexChanged(object sender, EventArgs e)
		{
		    // Moving the start changes its distance to both ends, and step and count both depend
		    // on that distance.
		    MainForm_BRACK_Update_ComboBoxCPStep();
		    MainForm_BRACK_Update_ComboBoxCPNumber();
		}
		
		/// <summary>
		/// Fills the start combo with every value of the selected property. Exposure compensation
		/// values are shown as fractions. The camera's current value is selected.
		/// </summary>
		void MainForm_BRACK_InitBracketingStart()
		{
		    int i;
		    // The property's display text is mapped back to its config button index. Text that
		    // matches no button gives -1, and the combo is left empty.
		    int id = MainForm_Common_GetModeConfigId( this.comboBoxCPProperty.Text );
		    this.comboBoxCPStart.Items.Clear();
		    if( id >= 0 )
		    {
		        string[] configInfo = MainForm_Common_GetConfigDetails( id );
		        for( i = 0 ; i < configInfo.Length ; i++ )
		        {
		            if( id == (int)ENUM_CONFIG_BTN.EXPOCOMP )
		            {
		                configInfo[i] = MainForm_Common_ChangeExposureString( configInfo[i] );
		            }
		            this.comboBoxCPStart.Items.Add( configInfo[i] );
		        }
		        if( 0 != this.comboBoxCPStart.Items.Count )
		        {
		            // GetConfigCurrent compares raw values, so it is unaffected by the fraction
		            // conversion above. When it returns -1 because the current value is not in the
		            // list, the first item is selected.
		            this.comboBoxCPStart.SelectedIndex = Math.Max( 0 , MainForm_Common_GetConfigCurrent( id ) );
		        }
		    }
		}
		
		/// <summary>
		/// Offers steps 1..m, where m is the distance from the start to the nearer end of the list.
		/// For example, 7 values with start index 2 give m=min(2,4)=2, so the steps are 1 and 2.
		/// </summary>
		void MainForm_BRACK_Update_ComboBoxCPStep()
		{
		    int i, m, startCB, curIndex;
		
		    // The earlier step is captured before Clear and clamped to the new list afterwards.
		    curIndex = Math.Max( 0 , comboBoxCPStep.SelectedIndex );
		    comboBoxCPStep.Items.Clear();
		    if( comboBoxCPStart.Items.Count != 0 )
		    {
		        // the steps that keep one shot on each side of the start inside the values
		        startCB = comboBoxCPStart.SelectedIndex;
		        m = Math.Min( startCB , comboBoxCPStart.Items.Count - startCB - 1 );
		        // The "i == 1" term adds step 1 even when m is 0. With the start at either end,
		        // the list is therefore just 1, and the number combo then offers only 1 shot.
		        for( i = 1 ; i <= m || i == 1 ; i++ )
		        {
		            comboBoxCPStep.Items.Add( i );
		        }
		        comboBoxCPStep.SelectedIndex = Math.Min( curIndex , comboBoxCPStep.Items.Count - 1 );
		    }
		}
		
		/// <summary>
		/// Resets every time-lapse combo to its first entry and shows the matching status.
		/// </summary>
		void MainForm_Timelapse_InitTimelapse()
		{
		    this.comboBoxCTHour.SelectedIndex = 0 ;
		    this.comboBoxCTSMin.SelectedIndex = 0 ;
		    this.comboBoxCTSSec.SelectedIndex = 0 ;
		    this.comboBoxCTIMin.SelectedIndex = 0 ;
		    this.comboBoxCTISec.SelectedIndex = 0 ;
		    MainForm_Timelapse_SetValueOfCTStatus();
		}
		
		void MainForm_Timelapse_SetValueOfCTStatus()
		{
		    uint totalMin;
		    uint minTotalS;
		    uint totalS;
		    uint totalShootingNum;
		    
		    // Each combo index is used as its numeric value. For example, hours 1, minutes 2 and
		    // seconds 5 give (2+60)*60+5 = 3725 seconds.
		    totalMin = (uint)( this.comboBoxCTHour.SelectedIndex * 60 ) ;
		    minTotalS = ((uint)this.comboBoxCTSMin.SelectedIndex + totalMin) * 60 ;
		    totalS = (uint)this.comboBoxCTSSec.SelectedIndex + minTotalS;
		    totalShootingNum = (uint)this.numericCTNumber.Value ;
		    // Before a run the label shows the start delay in seconds and "1/N". Later the timer
		    // ticks replace it with live values.
		    labelCTStatus.Text = String.Format(" {0:d}  {1:d}/{2:d} ", totalS, 1, totalShootingNum);
		    labelCTStatus.Update();
		}

		void MainForm_Timelapse_startTimer()
		{
		    // The AutoResetEvent is the timer's state object. The tick signals it on the last
		    // shot, and MainForm_Timelapse_stopTimer waits on it.
		    Timelapse_AutoEvent = new System.Threading.AutoResetEvent(false);

		    System.Threading.TimerCallback timerDelegate = new System.Threading.TimerCallback(MainForm_Timelapse_Tick);

		    // The callback runs on a thread-pool thread once a second, after a first delay of one
		    // second.
		    Timelapse_StateTimer = new System.Threading.Timer(timerDelegate, Timelapse_AutoEvent, 1000, 1000);
		}

		void MainForm_Timelapse_stopTimer()
		{
		    if ( null != Timelapse_StateTimer )
		    {
		        // Waits up to 500 ms for the tick's completion signal and then disposes the timer
		        // whether or not the signal came.
		        Timelapse_AutoEvent.WaitOne( 500 , false );
		        Timelapse_StateTimer.Dispose();
		    }
		    // The caller may overwrite this text afterwards. The time-lapse stop branch sets the
		    // time-lapse start text after this call.
		    this.btnCTStart.Text = rm.GetString("MF_START_BTN");
		}
		
		unsafe void MainForm_Timelapse_Tick(object state)
		{
		    uint nowShot, totalShot, leftSec;
		
		    // Module1 writes the current shot, the total and the seconds left into these locals
		    // through their addresses.
		    Module1.Action_TimeLapseStatus( &nowShot , &totalShot , &leftSec );
		    if( 0 == totalShot )
		    {
		        // after Stop (the time-lapse is deleted) a tick changes nothing
		        return;
		    }
		    // The tick runs off the UI thread, so the label is changed through BeginInvoke with
		    // the delegate created at start. The argument order, seconds left then current then
		    // total, matches MainForm_Timer_Tick_ChangeStatus.
		    this.BeginInvoke( Delegate_Timer_V_Tick_ChangeStatus , leftSec , nowShot , totalShot );
		    if( nowShot >= totalShot )
		    {
		        // last shot done: no more ticks, then the stop branch of the start/stop button
		        Timelapse_StateTimer.Change( System.Threading.Timeout.Infinite , System.Threading.Timeout.Infinite );
		        ((System.Threading.AutoResetEvent)state).Set();
		        this.BeginInvoke( new EventHandler( MainForm_Timelapse_buttonCTStartStop_Click ) , this.btnCTStart , EventArgs.Empty );
		    }
		}
		
		/// <summary>
		/// The time-lapse button switches on its own localized start/stop texts. A start registers
		/// the run with Module1. A stop deletes the run and stops the timer, and the last tick also
		/// reaches this handler.
		/// </summary>
		void MainForm_Timelapse_buttonCTStartStop_Click(object sender, EventArgs e)
		{
		    if( this.btnCTStart.Text.CompareTo(rm.GetString("MF_TAB_CAP_TL_START")) == 0 )
		    {
		        uint totalISec;
		        uint totalMin;
		        uint minTotalS;
		        uint totalS;
		        uint totalShootingNum;
		        uint displayLCD;
		
		        // Start delay in seconds, computed the same way as
		        // MainForm_Timelapse_SetValueOfCTStatus.
		        totalMin = (uint)( this.comboBoxCTHour.SelectedIndex * 60 ) ;
		        minTotalS = ((uint)this.comboBoxCTSMin.SelectedIndex + totalMin) * 60 ;
		        totalS = (uint)this.comboBoxCTSSec.SelectedIndex + minTotalS;
		        totalShootingNum = (uint)this.numericCTNumber.Value ;
		        totalMin = (uint)( this.comboBoxCTIMin.SelectedIndex * 60 ) ;
		        // Interval in seconds. For example, minutes 1 and seconds 30 give 90.
		        totalISec = (uint)this.comboBoxCTISec.SelectedIndex + totalMin;
		        
		        
		        if ( Dlg_Setting.checkBoxS1AutoFocus.Checked )
		        {
		            // The last value passed to Action_TimeLapseAdd is taken from the auto-focus
		            // setting checkbox: 1 when checked, 0 otherwise.
		            displayLCD = 1;
		        }
		        else
		        {
		            displayLCD = 0;
		        }
		
		        // The button, the status delegate, the timer and the form lock change only when
		        // Module1 accepts the run with 0. On any other return nothing changes.
		        if ( 0 == Module1.Action_TimeLapseAdd( totalS , totalShootingNum , totalISec , displayLCD ) )
		        {
		            this.btnCTStart.Text = rm.GetString("MF_TAB_CAP_TL_STOP");
		            // The delegate must exist before the timer starts, because the first tick uses
		            // it.
		            Delegate_Timer_V_Tick_ChangeStatus = new Delegate_Timer_Tick_ChangeStatus( MainForm_Timer_Tick_ChangeStatus );
		            MainForm_Timelapse_startTimer();
		            MainForm_Common_SetMainFormStatusAfterStart( false , (int)CANNONCONSTANTS.MODE_COMMONTAB );
		        }
		    }
		    else
		    {
		        // The button stays disabled while stopping, so a second click cannot start a run
		        // halfway through.
		        this.btnCTStart.Enabled = false;
		        // The run is deleted before the timer stops, so a tick that fires meanwhile reads
		        // a total of 0 and returns.
		        Module1.Action_TimeLapseDelete();
		        MainForm_Timelapse_stopTimer();
		        // This line comes after MainForm_Timelapse_stopTimer, which sets the generic start
		        // text. Setting the time-lapse start text here lets the next click match the start
		        // branch.
		        this.btnCTStart.Text = rm.GetString("MF_TAB_CAP_TL_START");
		        MainForm_Common_SetMainFormStatusAfterStart( true , (int)CANNONCONSTANTS.MODE_COMMONTAB );
		        MainForm_Timelapse_SetValueOfCTStatus();
		        this.btnCTStart.Enabled = true;
		    }
		}
		
		void MainForm_Timelapse_comboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			MainForm_Timelapse_SetValueOfCTStatus();
		}
		
		/// <summary>
		/// Runs on the UI thread through BeginInvoke from MainForm_Timelapse_Tick.
		/// </summary>
		void MainForm_Timer_Tick_ChangeStatus(uint leftSec,uint curNum,uint totalNum)
		{
		    this.labelCTStatus.Text = String.Format(" {0:d}  {1:d}/{2:d} ", leftSec,curNum,totalNum);
		    this.labelCTStatus.Update();
		}
		
		void MainForm_Bulb_InitBulb()
		{
		    // Minute and second indexes are their values, so both at 0 means a zero-length
		    // exposure.
		    this.comboBoxCBSMin.SelectedIndex = 0 ;
		    this.comboBoxCBSSec.SelectedIndex = 0 ;
		    MainForm_Bulb_SetValueOfCBStatus();
		}

		void MainForm_Bulb_SetValueOfCBStatus()
		{
		    String showStr;
		    int minShow,secShow;
		    
		    minShow = this.comboBoxCBSMin.SelectedIndex;
		    secShow = this.comboBoxCBSSec.SelectedIndex;
		    
		    showStr = String.Format(" {0:d} Min {1:d} Sec ", minShow, secShow);
		    this.labelCBStatus.Text = showStr;
		    this.labelCBStatus.Update();
		}
		
		/// <summary>
		/// tmp_Bulb_Status records whether bulb mode was already on, and it is recomputed on every
		/// click. Only a mode that this code turned on is turned off again afterwards. When
		/// Continuous_status is set, an error is shown and nothing else runs.
		/// </summary>
		void MainForm_Bulb_buttonCBStartStop_Click(object sender, EventArgs e)
		{
		    tmp_Bulb_Status = Bulb_status ? 1 : 0;
		    if (Continuous_status == true)
		    {
		        MyMessageBox1.SetString(rm.GetString("MF_TAB_CAP_ERR_BULB"));
		        MyMessageBox1.ShowDialog();
		        return;
		    }
		
		    if( this.btnCBStart.Text.CompareTo(rm.GetString("MF_START_BTN")) == 0 )
		    {
		        int cbMin,cbSec;
		        cbMin = this.comboBoxCBSMin.SelectedIndex;
		        cbSec = this.comboBoxCBSSec.SelectedIndex;
		        // All three conditions are checked in order. If the time is zero nothing is sent.
		        // Bulb mode is switched on only when it was off, and the exposure starts only
		        // after that succeeds. For example, with tmp_Bulb_Status 1, Action_BulbModeOn is
		        // skipped.
		        if ( ( cbMin != 0 || cbSec != 0 )
		            && ( tmp_Bulb_Status != 0 || Module1.Action_BulbModeOn() == 0 )
		            && Module1.Action_StartBulb() == 0 )
		        {
		            MainForm_Common_SetMainFormStatusAfterStart( false , (int)CANNONCONSTANTS.MODE_COMMONTAB );
		            // For example, 2 minutes 30 seconds gives 150 seconds to count down.
		            Bulb_totalSec = cbMin * 60 + cbSec;
		            MainForm_Bulb_startTimer();
		        }
		    }
		    else
		    {
		        // When the stop call fails, an error is shown and the timer keeps running.
		        if( Module1.Action_StopBulb() != 0 )
		        {
		            MyMessageBox1.SetString(rm.GetString("MF_TAB_CAP_ERR_BULB2"));
		            MyMessageBox1.ShowDialog();
		        }
		        else
		        {
					// After a 1 s pause, switching bulb mode off is tried once more after 4 s. A
					// second failure shows the error and returns before the timer stops and the
					// form is unlocked.
					Module1.Sleep(1000);
		            if(tmp_Bulb_Status == 0)
		            {
		                if ( Module1.Action_BulbModeOff() != 0 )
		                {
		                    Module1.Sleep(4000);
		                    if( Module1.Action_BulbModeOff() != 0 )
		                    {
		                        MyMessageBox1.SetString(rm.GetString("MF_TAB_CAP_ERR_BULB2"));
		                        MyMessageBox1.ShowDialog();
		                        return;
		                    }
		                }
		            }
		            MainForm_Bulb_stopTimer();
		            MainForm_Common_SetMainFormStatusAfterStart( true , (int)CANNONCONSTANTS.MODE_COMMONTAB );
		            MainForm_Bulb_SetValueOfCBStatus();
		        }
		    }
		}
		
		void MainForm_Bulb_startTimer()
		{
		    // The 1000 ms interval is what makes each MainForm_Bulb_Tick decrement count as one
		    // second.
		    this.Bulb_StateTimer.Interval = 1000;
		    this.Bulb_StateTimer.Start();

		}
		
		void MainForm_Bulb_stopTimer()
		{
		    if (this.Bulb_StateTimer != null)
		    {
		        this.Bulb_StateTimer.Stop();
		    }
		}
		
		/// <summary>
		/// Decrements the remaining seconds before showing them. For example, 150 shows "2 Min 29
		/// Sec" on the first tick. When the value reaches 0, the exposure is ended the same way as
		/// the stop button, except that a failed Action_StopBulb does not stop the rest.
		/// </summary>
		void MainForm_Bulb_Tick(object sender, EventArgs e)
		{
		    int min, sec;
		
		    int temp = --Bulb_totalSec;
		
		    min = temp / 60;
		    sec = temp % 60;
		    this.labelCBStatus.Text = String.Format(" {0:d} Min {1:d} Sec ", min, sec);
		    this.labelCBStatus.Update();
		
		
		    // This is true only when temp is exactly 0.
		    if (min == 0 && sec == 0)
		    {
		        MainForm_Bulb_stopTimer();
		        if (Module1.Action_StopBulb() != 0)
		        {
		            MyMessageBox1.SetString(rm.GetString("MF_TAB_CAP_ERR_BULB2"));
		            MyMessageBox1.ShowDialog();
		        }
		        Module1.Sleep(1000);
		        if (tmp_Bulb_Status == 0)
		        {
		            if (Module1.Action_BulbModeOff() != 0)
		            {
		                Module1.Sleep(4000);
		                if (Module1.Action_BulbModeOff() != 0)
		                {
		                    MyMessageBox1.SetString(rm.GetString("MF_TAB_CAP_ERR_BULB2"));
		                    MyMessageBox1.ShowDialog();
		                }
		            }
		        }
		        MainForm_Bulb_SetValueOfCBStatus();
		        MainForm_Common_SetMainFormStatusAfterStart( true , (int)CANNONCONSTANTS.MODE_COMMONTAB );
		    }
		}
		
		void MainForm_Bulb_comboBoxCBSMin_SelectedIndexChanged(object sender, EventArgs e)
		{
		    int cbSec,cbMin;
		    // The start button is enabled only for a nonzero time, the same rule the start branch
		    // checks.
		    MainForm_Bulb_SetValueOfCBStatus();
		    cbMin = this.comboBoxCBSMin.SelectedIndex;
		    cbSec = this.comboBoxCBSSec.SelectedIndex;
		    if (cbMin == 0 && cbSec == 0)
		    {
		        this.btnCBStart.Enabled = false;
		    }
		    else
		    {
		        this.btnCBStart.Enabled = true;
		    }
		}
		
		void MainForm_Bulb_comboBoxCBSSec_SelectedIndexChanged(object sender, EventArgs e)
		{
		    int cbSec,cbMin;
		    // This matches the minutes handler, because either combo can bring the total to zero
		    // or away from it.
		    MainForm_Bulb_SetValueOfCBStatus();
		    cbMin = this.comboBoxCBSMin.SelectedIndex;
		    cbSec = this.comboBoxCBSSec.SelectedIndex;
		    if (cbMin == 0 && cbSec == 0)
		    {
		        this.btnCBStart.Enabled = false;
		    }
		    else
		    {
		        this.btnCBStart.Enabled = true;
		    }
		}
		
		/// <summary>
		/// A thread starts only when a LiveView window exists and neither the photo flag nor the
		/// video flag is set. The thread is chosen by LiveView_CurrentType: 1 gives photo, anything
		/// else gives video. The type argument is not used for that choice.
		/// </summary>
		void MainForm_LV_StartLvThread( uint type )
		{
		    LiveView liveView = Dlg_LiveView;
		
		    if ( null != liveView )
		    {
		        if( false == LiveView_ThreadCtrl_PHOTO && false == LiveView_ThreadCtrl_VIDEO )
		        {
		            if( 1 == LiveView_CurrentType )
		            {
		                // In photo mode the image's Click goes to the window's handler. In video
		                // mode it is detached.
		                this.Dlg_LiveView.LV_pictureBox_Image.Click += new EventHandler(liveView.LV_PanelLv_Click);
		                LiveView_Thread = new System.Threading.Thread(new System.Threading.ThreadStart(MainForm_LV_ThreadMainPhoto));
		            }
		            else
		            {
		                // A new delegate with the same target and method compares equal, so this
		                // removes the earlier subscription.
		                this.Dlg_LiveView.LV_pictureBox_Image.Click -= new EventHandler(liveView.LV_PanelLv_Click);
		                LiveView_Thread = new System.Threading.Thread(new System.Threading.ThreadStart(MainForm_LV_ThreadMainVideo));
		            }
		
		            // A background thread does not keep the process alive when the form closes.
		            LiveView_Thread.IsBackground = true;
		            LiveView_Thread.Start();
		
		            Module1.Sleep(100);
		            if (!this.Dlg_LiveView.Visible)
		            {
		                this.Dlg_LiveView.Show();
		            }
		        }
		    }
		    
		}
		
		/// <summary>
		/// The first call opens the camera viewfinder and returns its nonzero code on failure. It
		/// then creates the LiveView window 800 px left of this form, clamped at x=0. A later call
		/// stops the running thread instead. Either way the new type becomes current and the old
		/// one is kept in LiveView_PreType, so MainForm_LV_EndLvThread can return to it.
		/// </summary>
		int MainForm_LV_BeginLvThread( uint type )
		{
		    int ret;
		
		    if(this.Dlg_LiveView == null)
		    {
		        ret = Module1.Action_ViewFinderOpen();
		        if( ret != 0 )
		        {
		            return ret;
		        }
		        int posX = this.Location.X;
		        int posY = this.Location.Y;
		        int resultPosX = posX - 800 ;
		        if ( resultPosX < 0 )
		        {
		            resultPosX = 0 ;
		        }
		        Dlg_LiveView = new LiveView( s_lanFontName );
		        this.Dlg_LiveView.Location = new Point( resultPosX , posY );
		        this.Dlg_LiveView.changeStatus += new DelegateChangeMainFormStatus( MainForm_LV_ChangeMainFormStatusByLV );
		        this.Dlg_LiveView.mainForm = this;
		    }
		    else
		    {
		        MainForm_LV_StopLvThread();
		    }
		    this.Dlg_LiveView.g_LvWindowRate = 0.0f;
		
		    LiveView_PreType = LiveView_CurrentType;
		    LiveView_CurrentType = (int)type;
		    MainForm_LV_StartLvThread(type);
		    return 0 ;
		}
		
		/// <summary>
		/// Undoes MainForm_LV_BeginLvThread. The previous type is restored and restarted, or the
		/// window closes when there was none. For example, photo (1) followed by video (0) sets
		/// Pre=1 and Current=0. Ending then sets Current=1 and Pre=-1 and restarts photo.
		/// </summary>
		void MainForm_LV_EndLvThread()
		{
		    int preType;
		
		    MainForm_LV_StopLvThread();
		
		
			LiveView liveView = Dlg_LiveView;
		    if ( null != liveView )
		    {
		        LiveView_CurrentType = LiveView_PreType;
		        LiveView_PreType = -1;
		        preType = LiveView_CurrentType;
		        if( -1 == preType )
		        {
		            liveView.Close();
		            Dlg_LiveView = null;
		        }
		        else if( 1 == preType )
		        {
		            MainForm_LV_StartLvThread(1);
		        }
		        else
		        {
		            MainForm_LV_StartLvThread(0);
		        }
		    }
		}
		
		/// <summary>
		/// Polls photo previews about every 100 ms while its flag is set and the window exists. It
		/// gives up after 50 failures in a row, since any success resets the count. The flag is
		/// cleared on exit so MainForm_LV_StartLvThread can start a thread again.
		/// </summary>
		unsafe void MainForm_LV_ThreadMainPhoto()
		{
		    sbyte* image;
		    uint size, frameSize;
		    _CameraFocus focus;
		
		    LiveView_ThreadCtrl_PHOTO = true;
		    LiveView_PhotoFail_Count = 0;
		    while( LiveView_ThreadCtrl_PHOTO && null != Dlg_LiveView && LiveView_PhotoFail_Count < 50 )
		    {
		        if( Module1.Action_GetPreviewWithFocus( &image , &size , &frameSize , &focus ) == 0 )
		        {
		            LiveView_PhotoFail_Count = 0;
		            // The AF rectangle is built from two corners when frams is nonzero. For
		            // example, x1=100 and x2=160 give width 60. A zero frams passes
		            // Rectangle.Empty, and no box is drawn.
		            MainForm_LV_ShowFrame( image , size , focus.frams != 0 ? new Rectangle( (int)focus.FocusPix_x1 , (int)focus.FocusPix_y1 , (int)( focus.FocusPix_x2 - focus.FocusPix_x1 ) , (int)( focus.FocusPix_y2 - focus.FocusPix_y1 ) ) : Rectangle.Empty );
		        }
		        else
		        {
		            LiveView_PhotoFail_Count++;
		        }
		        Module1.Sleep( 100 );
		    }
		    LiveView_ThreadCtrl_PHOTO = false;
		}
		
		/// <summary>
		/// Works the same way as the photo loop but without focus data. It also records the whole
		/// seconds since the thread began, which the window shows for video.
		/// </summary>
		unsafe void MainForm_LV_ThreadMainVideo()
		{
		    sbyte* image;
		    uint size, frameSize;
		    DateTime start = DateTime.Now;
		
		    LiveView_ThreadCtrl_VIDEO = true;
		    LiveView_VideoFail_Count = 0;
		    while( LiveView_ThreadCtrl_VIDEO && null != Dlg_LiveView && LiveView_VideoFail_Count < 50 )
		    {
		        if( Module1.Action_GetVideoPreview( &image , &size , &frameSize ) == 0 )
		        {
		            LiveView_VideoFail_Count = 0;
		            LiveView_Video_Sec = (int)( DateTime.Now - start ).TotalSeconds;
		            MainForm_LV_ShowFrame( image , size , Rectangle.Empty );
		        }
		        else
		        {
		            LiveView_VideoFail_Count++;
		        }
		        Module1.Sleep( 100 );
		    }
		    LiveView_ThreadCtrl_VIDEO = false;
		}
		
		/// <summary>
		/// Show a live view frame (JPEG) with the AF frame in the LiveView window
		/// </summary>
		unsafe void MainForm_LV_ShowFrame( sbyte* image , uint size , Rectangle afFrame )
		{
		    // The window reference is read once, so a field cleared by another thread meanwhile
		    // does not change this call.
		    LiveView liveView = Dlg_LiveView;
		    try
		    {
		        // The stream reads the native buffer in place. The decoded image is copied into a
		        // new Bitmap because an image from FromStream depends on its stream, and the
		        // stream is disposed here.
		        using( System.IO.UnmanagedMemoryStream stream = new System.IO.UnmanagedMemoryStream( (byte*)image , size ) )
		        using( Image decoded = Image.FromStream( stream ) )
		        {
		            LiveView_IMG = new Bitmap( decoded );
		        }
		    }
		    catch( ArgumentException )
		    {
		        // Bytes that GDI+ cannot decode raise ArgumentException, and that frame is
		        // dropped.
		        return;
		    }
		    if( afFrame != Rectangle.Empty )
		    {
		        using( Graphics g = Graphics.FromImage( LiveView_IMG ) )
		        using( Pen pen = new Pen( Color.Red , 2 ) )
		        {
		            g.DrawRectangle( pen , afFrame );
		        }
		    }
		    // BeginInvoke needs a window handle, so frames are dropped until the window has one.
		    // Video passes its seconds, and every other type passes -1.
		    if( null != liveView && liveView.IsHandleCreated )
		    {
		        liveView.BeginInvoke( new Action<Bitmap , int>( liveView.LV_SetImage ) , LiveView_IMG , LiveView_CurrentType == 0 ? LiveView_Video_Sec : -1 );
		    }
		}
		
		/// <summary>
		/// The LiveView window calls this through changeStatus with its current and previous types.
		/// When either type is photo (1), the live-view and focus buttons are reset. When either is
		/// video (0), video mode is turned off and the capture controls are re-enabled.
		/// </summary>
		void MainForm_LV_ChangeMainFormStatusByLV(int curtype,int pretype)
		{
		    if( 1 == curtype || 1 == pretype )
		    {
		        buttonCDLv.Text = rm.GetString("MF_TAB_CAP_LV_START");
		        buttonCDNear.Enabled = false;
		        buttonCDFar.Enabled = false;
		        buttonCDAF.Enabled = true;
		    }
		    if( 0 == curtype || 0 == pretype )
		    {
		        if ( Module1.Action_VideoModeOff() != 0 )
		        {
		            MyMessageBox1.SetString(rm.GetString("MF_VIDEO_SAVE_FAILED_MSG"));
		            MyMessageBox1.ShowDialog();
		        }
		        buttonMovie.Text = rm.GetString("MF_TAB_CAP_VIDEO_START");
		        panelTabMain.Enabled = true ;
		        verPanelConfig.Enabled = true ;
		        verPanelBottom.Enabled = true ;
		        buttonCDCapture.Enabled = true ;
		        buttonCDAF.Enabled = true ;
		        buttonCDLv.Enabled = true ;
		        this.Update();
		    }
		    this.Update();
		}
		
		void MainForm_ConfigPanel_Btn_Click(object sender, EventArgs e)
		{
		    int i = 0 ;
		    // After the loop, i is the sender's index, or TOTAL when no button matched.
		    for ( i = 0 ; i < (int)ENUM_CONFIG_BTN.TOTAL ; i++ )
		    {
		        if( sender == Config_ConfigBtnList[i] )
		        {
		            break;
		        }
		    }
		    if( i < (int)ENUM_CONFIG_BTN.TOTAL )
		    {
		        // The current button is recorded only on a match, and the detail OK handler later
		        // applies the choice to it.
		        Config_CurrentConfigBtn = (Button)sender;
		        Config_CurrentConfigBtnIndex = i;
		    }
		    MainForm_ConfigPanel_UpdateListview(i);
		}
		
		/// <summary>
		/// Shows every choice of one setting in the detail list and swaps the setting panel for the
		/// detail panel. An empty list, which is also what a failed read returns, keeps the panels
		/// as they are and shows a message.
		/// </summary>
		void MainForm_ConfigPanel_UpdateListview(int btnIdx)
		{
		    string[] configInfo = MainForm_Common_GetConfigDetails(btnIdx);
		    if ( 0 != configInfo.Length )
		    {
		        this.verPanelConfig.Hide();
		        this.verPanelConfigDetail.Show();
		        if ( btnIdx == (int)ENUM_CONFIG_BTN.EXPOCOMP )
		        {
		            int i;
		            for ( i = 0 ; i < configInfo.Length ; i++ )
		            {
		                configInfo[i] = MainForm_Common_ChangeExposureString( configInfo[i] );
		            }
		        }
		        MainForm_ConfigPanel_Detail_ShowConfigInfo(configInfo, configInfo.Length);
		        verPanelConfigDetail_labelTitle.Text = Config_ConfigBtnStringList[btnIdx];
		    }
		    else
		    {
		        this.verPanelConfigDetail_listview1.Items.Clear();
		        MyMessageBox1.SetString(rm.GetString("MF_EMPTYCONFIG"));
		        MyMessageBox1.ShowDialog();
		    }
		}
		
		void MainForm_ConfigPanel_Detail_BtnOK_Click(object sender, EventArgs e)
		{
		    // Applies the choice before going back to the setting panel, so the button text is
		    // already updated when it shows.
		    MainForm_ConfigPanel_Detail_UpdateConfigInfoInMainForm();
		
		    this.verPanelConfig.Show();
		    this.verPanelConfigDetail.Hide();
		}
		
		void MainForm_ConfigPanel_Detail_BtnCancel_Click(object sender, EventArgs e)
		{
		    this.verPanelConfig.Show();
		    this.verPanelConfigDetail.Hide();
		}
		
		void MainForm_ConfigPanel_Detail_UpdateConfigInfoInMainForm()
		{
		    // The row index is used as the choice directly. The list was built from the same value
		    // order that MainForm_Common_SetConfigCurrent reads again, and the button text is
		    // refreshed only when the camera accepts the choice with 0.
		    int? selected = MainForm_ConfigPanel_Detail_GetSelectedItemIndex();
		    if( null != selected && MainForm_Common_SetConfigCurrent( Config_CurrentConfigBtnIndex , (int)selected ) == 0 )
		    {
		        MainForm_Common_UpdateConfig_fromComboboxtoBtn( Config_CurrentConfigBtnIndex );
		    }
		}
		
		void MainForm_ConfigPanel_Detail_InitDetailListView()
		{
		    this.verPanelConfigDetail_listview1.LabelEdit = false ;
		    this.verPanelConfigDetail_listview1.AllowColumnReorder = false ;
		    this.verPanelConfigDetail_listview1.CheckBoxes = false ;
		    // Single selection means that at most one row ever becomes the choice.
		    this.verPanelConfigDetail_listview1.MultiSelect = false ;
		    this.verPanelConfigDetail_listview1.FullRowSelect = true ;
		    this.verPanelConfigDetail_listview1.GridLines = false ;
		
		    this.verPanelConfigDetail_listview1.View = View.SmallIcon ;
		    this.verPanelConfigDetail_listview1.Items.Clear();
		    // A double-click applies the row the same way as OK.
		    this.verPanelConfigDetail_listview1.MouseDoubleClick +=new MouseEventHandler( MainForm_ConfigPanel_Detail_DBClick );
		}
		
		void MainForm_ConfigPanel_Detail_DBClick(object sender, MouseEventArgs e)
		{
		    MainForm_ConfigPanel_Detail_UpdateConfigInfoInMainForm();
		    this.verPanelConfig.Show();
		    this.verPanelConfigDetail.Hide();
		}
		
		string MainForm_ConfigPanel_Detail_GetSelectedItemValue()
		{
		    System.Collections.IEnumerator enumerator;
		    System.Windows.Forms.ListViewItem listViewItem = null;
		    enumerator = verPanelConfigDetail_listview1.SelectedItems.GetEnumerator() ;
		    // The loop keeps the last selected item, and with MultiSelect off that is the only
		    // one.
		    if( enumerator.MoveNext() )
		    {
		        do
		        {
		            listViewItem = (System.Windows.Forms.ListViewItem)enumerator.Current ;
		        }
		        while( enumerator.MoveNext() );
		    }
		    return listViewItem.Text;
		}
		
		int? MainForm_ConfigPanel_Detail_GetSelectedItemIndex()
		{
		    if ( this.verPanelConfigDetail_listview1.SelectedItems.Count > 0 )
		    {
		        // Returns the first selected row's index, or null when nothing is selected.
		        return this.verPanelConfigDetail_listview1.SelectedItems[0].Index;
		    }
		    return null;
		}
		
		void MainForm_ConfigPanel_Detail_ShowConfigInfo(string[] listItems,int itemCount)
		{
		    int i;
		    
		    if ( null != listItems )
		    {
		        verPanelConfigDetail_listview1.Items.Clear();
		        // Exactly itemCount items are built from the first itemCount strings and then
		        // added in one AddRange call.
		        System.Windows.Forms.ListViewItem[] listViewItems = new System.Windows.Forms.ListViewItem[itemCount];
		        for ( i = 0 ; i < itemCount ; ++i )
		        {
		            System.Windows.Forms.ListViewItem listViewItem = new System.Windows.Forms.ListViewItem(listItems[i]);
		            listViewItems[i] = listViewItem;
		        }
		        this.verPanelConfigDetail_listview1.Items.AddRange(listViewItems);
		    }
		    
		}
		
		string MainForm_Common_GetCurrentConfigBtnString(int index,string itemValue)
		{
		    // Button caption in the form "name: value".
		    return Config_ConfigBtnStringList[index]+": "+itemValue;
		}
		
		/// <summary>
		/// Reads one setting through Config_ConfigBtnIdxList, which maps a button index to
		/// Module1's config id. The outputs are preset to null and an empty array, so a failed read
		/// gives callers an empty list. Both strings are read as null-terminated 8-bit text. The
		/// list is split on commas with empties dropped, so "a,b,,c," gives a, b and c.
		/// </summary>
		unsafe bool MainForm_Common_ReadConfig( int index , out string current , out string[] values )
		{
		    _CameraConfig config;
		    current = null;
		    values = new string[0];
		    if( Module1.Action_GetConfig( (uint)Config_ConfigBtnIdxList[index] , &config ) != 0 )
		    {
		        return false;
		    }
		    current = new string( (sbyte*)config.values.currentValue );
		    values = new string( (sbyte*)config.values.valueList ).Split( new char[] { ',' } , StringSplitOptions.RemoveEmptyEntries );
		    return true;
		}
		
		string MainForm_Common_GetCurrentConfigBtnString(int index)
		{
		    string current;
		    string[] values;
		    if( false == MainForm_Common_ReadConfig( index , out current , out values ) )
		    {
		        // Null tells MainForm_Common_UpdateConfig_fromComboboxtoBtn to leave the button
		        // text alone.
		        return null;
		    }
		    if( index == (int)ENUM_CONFIG_BTN.EXPOCOMP )
		    {
		        current = MainForm_Common_ChangeExposureString( current );
		    }
		    return MainForm_Common_GetCurrentConfigBtnString( index , current );
		}
		
		string[] MainForm_Common_GetConfigDetails(int index)
		{
		    string current;
		    string[] values;
		    // The success flag is ignored. On failure, values is still the empty array, so
		    // MainForm_Common_GetConfigChoiceCount reports 0.
		    MainForm_Common_ReadConfig( index , out current , out values );
		    return values;
		}
		
		int MainForm_Common_GetConfigChoiceCount(int index)
		{
		    return MainForm_Common_GetConfigDetails( index ).Length;
		}
		
		string MainForm_Common_GetConfigString(int index,int choice)
		{
		    // A choice outside the list raises IndexOutOfRangeException.
		    return MainForm_Common_GetConfigDetails( index )[choice];
		}
		
		int MainForm_Common_GetConfigCurrent(int index)
		{
		    string current;
		    string[] values;
		    MainForm_Common_ReadConfig( index , out current , out values );
		    // Gives -1 when the current value is not in the list or when the read failed.
		    return Array.IndexOf( values , current );
		}
		
		unsafe int MainForm_Common_SetConfigCurrent(int index,int choice)
		{
		    _CameraConfig config = new _CameraConfig();
		    string[] values = MainForm_Common_GetConfigDetails( index );
		    int ret;
		    // The choice is checked against a fresh read of the list, and one out of range returns
		    // -1 without calling Module1.
		    if( choice < 0 || choice >= values.Length )
		    {
		        return -1;
		    }
		    // The chosen text is copied into unmanaged ANSI memory, and only that pointer is set
		    // in the struct. The memory is freed as soon as Action_SetConfig returns, whatever its
		    // result.
		    config.values.currentValue = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi( values[choice] );
		    ret = Module1.Action_SetConfig( (uint)Config_ConfigBtnIdxList[index] , &config );
		    System.Runtime.InteropServices.Marshal.FreeHGlobal( config.values.currentValue );
		    return ret;
		}
		
		void MainForm_Common_UpdateConfig_fromComboboxtoBtn(int index)
		{
		    string btnString = MainForm_Common_GetCurrentConfigBtnString( index );
		    if( null != btnString )
		    {
		        Config_ConfigBtnList[index].Text = btnString;
		    }
		}
		
		/// <summary>
		/// Linear search by display name. With duplicate names the last match wins, and no match
		/// gives -1.
		/// </summary>
		int MainForm_Common_GetModeConfigId(string instr)
		{
		    int i;
		    int id;

		    id = -1;
		    for( i = 0 ; i < (int)ENUM_CONFIG_BTN.TOTAL ; ++i )
		    {
		        if ( instr == Config_ConfigBtnStringList[i] )
		        {
		            id = i;
		        }
		    }
		    return id;
		}
		
		string MainForm_Common_GetImgSavePath()
		{
		    string savePath;
		    
		    savePath = Dlg_Setting.imgSavePath;
		    // Without a configured path, the user's Pictures folder is used with a trailing
		    // backslash.
		    return savePath != null ? savePath : Environment.GetFolderPath(Environment.SpecialFolder.MyPictures) + "\\";
		}
		
		string MainForm_Common_GetCameraNameForGallery()
		{
		    return cameraName;
		}
		
		string MainForm_Common_GetThumbPicPath()
		{
		    string temPath;
		    // A WelriVan folder under the Templates special folder, created on first use.
		    temPath = Environment.GetFolderPath(Environment.SpecialFolder.Templates) + "\\" + "WelriVan" + "\\" ;
		    if( Directory.Exists(temPath) == false )
		    {
		        Directory.CreateDirectory(temPath);
		    }
		    return temPath;
		}
		
		void MainForm_Common_SetTabPageExistOrNot( string CMInfo )
		{
		    // The HDR and bracketing init calls also rebuild their tab controls. Their results set
		    // each tab's Enabled.
		    if( false == MainForm_HDR_InitHDR() )
		    {
		        this.tabPageHDR.Enabled = false;
		    }
		    else
		    {
		        this.tabPageHDR.Enabled = true;
		    }
		
		    if( false == MainForm_BRACK_InitBRACKET() )
		    {
		        this.tabPageBracketing.Enabled = false;
		    }
		    else
		    {
		        this.tabPageBracketing.Enabled = true;
		    }
		
		    // disable bulb tab when it is not manual mode
		    if( "Manual" != CMInfo && "Bulb" != CMInfo && "M" != CMInfo )
		    {
		        this.tabPageBulb.Enabled = false;
		        this.buttonMovie.Enabled = true;
		    }
		    else
		    {
		        this.tabPageBulb.Enabled = true;
		        // In the bulb-capable modes, the movie button is off while bulb mode is on.
		        if( true == Bulb_status )
		        {
		            this.buttonMovie.Enabled = false;
		        }
		        else
		        {
		            this.buttonMovie.Enabled = true;
		        }
		    }
		    
		    // disenable Timelapse tab when it is in bulb status
		    if( false == Continuous_status && false == Bulb_status )
		    {
		        if( false == this.tabPageTimeLapse.Enabled )
		        {
		            this.tabPageTimeLapse.Enabled = true;
		        }
		    }
		    else
		    {
		        if( this.tabPageTimeLapse.Enabled )
		        {
		            this.tabPageTimeLapse.Enabled = false;
		        }
		    }
		}
		
		void MainForm_Common_CheckRet(int ret, string info)
		{
		}
		
		/// <summary>
		/// With show false the form is locked for a running feature. The target tab's button gets
		/// the stop text, Monitor_ThreadCtrl is cleared, and a running photo live view is stopped.
		/// With show true all of that is reversed and photo live view restarts. Mode chooses which
		/// panels follow show.
		/// </summary>
		void MainForm_Common_SetMainFormStatusAfterStart( bool show , int Mode )
		{
		    if( show == true )
		    {
		        if( null != Mainform_TargetTabStartBtn )
		        {
		            Mainform_TargetTabStartBtn.Text = rm.GetString("MF_START_BTN");
		        }
		        Monitor_ThreadCtrl = true ;
		        // The live-view button showing its stop text means live view is running.
		        if(this.buttonCDLv.Text.CompareTo(rm.GetString("MF_TAB_CAP_LV_STOP")) == 0)
		        {
		            MainForm_LV_StartLvThread( 1 );
		        }
		    }
		    else
		    {
		        if( null != Mainform_TargetTabStartBtn )
		        {
		            Mainform_TargetTabStartBtn.Text = rm.GetString("MF_STOP_BTN");
		        }
		        Monitor_ThreadCtrl = false;
		        if(this.buttonCDLv.Text.CompareTo(rm.GetString("MF_TAB_CAP_LV_STOP")) == 0)
		        {
		            MainForm_LV_StopLvThread();
		        }
		    }
		    if( (int)CANNONCONSTANTS.MODE_COMMONTAB == Mode )
		    {
		        this.verPanelConfig.Enabled = show;
		        this.verPanelBottom.Enabled = show;
		        this.verPanelDown.Enabled = show;
		        Mainform_TargetTabOptPanel.Enabled = show;
		    }
		    else if ( (int)CANNONCONSTANTS.MODE_CAP == Mode )
		    {
		        this.verPanelConfig.Enabled = show;
		        this.verPanelBottom.Enabled = show;
		        this.panelTabMain.Enabled = show;
		        // In both capture modes the capture button stays enabled even while locked.
		        this.buttonCDCapture.Enabled = true;
		        if( show == false )
		        {
		            this.buttonCDAF.Enabled = false;
		            this.buttonCDNear.Enabled = false;
		            this.buttonCDFar.Enabled = false;
		            this.buttonCDLv.Enabled = false;
		        }
		        else
		        {
		            if(this.buttonCDLv.Text.CompareTo(rm.GetString("MF_TAB_CAP_LV_STOP")) == 0)
		            {
		                // Near and far focus are re-enabled only while live view runs. Otherwise
		                // just the live-view and AF buttons are.
		                this.buttonCDAF.Enabled = show;
		                this.buttonCDNear.Enabled = show;
		                this.buttonCDFar.Enabled = show;
		                this.buttonCDLv.Enabled = show;
		            }
		            else
		            {
		                this.buttonCDLv.Enabled = show;
		                this.buttonCDAF.Enabled = show;
		            }
		        }
		    }
		    else if( (int)CANNONCONSTANTS.MODE_CAP_VIDEO == Mode )
		    {
		        this.verPanelConfig.Enabled = show;
		        this.verPanelBottom.Enabled = show;
		        this.panelTabMain.Enabled = show;
		        this.buttonCDCapture.Enabled = true;
		        this.buttonMovie.Enabled = show;
		        if( show == false )
		        {
		            this.buttonCDAF.Enabled = false;
		            this.buttonCDNear.Enabled = false;
		            this.buttonCDFar.Enabled = false;
		            this.buttonCDLv.Enabled = false;
		        }
		        else
		        {
		            if(this.buttonCDLv.Text.CompareTo(rm.GetString("MF_TAB_CAP_LV_STOP")) == 0)
		            {
		                this.buttonCDAF.Enabled = show;
		                this.buttonCDNear.Enabled = show;
		                this.buttonCDFar.Enabled = show;
		                this.buttonCDLv.Enabled = show;
		            }
		            else
		            {
		                this.buttonCDLv.Enabled = show;
		                this.buttonCDAF.Enabled = show;
		            }
		        }
		    }
		    this.Update();
		}
		
		
		/// <summary>
		/// Turns decimal exposure text into fractions. Only the fractional parts 333, 3, 666 and 6
		/// are recognised. "0.333" gives "1/3", "-0.666" gives "-2/3", and "1.333" gives "1 1/3".
		/// Text without a dot is returned as it is.
		/// </summary>
		string MainForm_Common_ChangeExposureString(string originalStr)
		{
			if(originalStr.Contains("."))
			{
			    string fractionStr;
			    string divideStr;
			    string returnStr;
			    
			    int pointIndex = originalStr.IndexOf(".");
			    // zero
			    returnStr=originalStr.Substring(0,pointIndex);
			    // divider
			    divideStr = originalStr.Substring(pointIndex+1);
			    if( divideStr == "333" || divideStr == "3" )
			    {
			        fractionStr = "1/3";
			    }
			    else if( divideStr == "666" || divideStr == "6" )
			    {
			        fractionStr = "2/3";
			    }
			    else
			    {
			        fractionStr = "";
			    }
			    if( returnStr == "0" )
			    {
			        returnStr = fractionStr;
			    }
			    else if( returnStr == "-0" )
			    {
			        returnStr = "-" + fractionStr;
			    }
			    else
			    {
			        returnStr = returnStr + " " + fractionStr;
			    }
			    
			    return returnStr;
			}
			else
			{
			    return originalStr;
			}
		}
		
		/// <summary>
		/// Take one shot (AF first when set); the shot then comes in through MainForm_Common_GetNewPic
		/// </summary>
		unsafe int MainForm_Common_Capture()
		{
		    // A 256-byte stack buffer receives the camera path of the shot, and its size is passed
		    // with it.
		    sbyte* file = stackalloc sbyte[ 256 ];
		    int ret;
		    if( Dlg_Setting.checkBoxS1AutoFocus.Checked )
		    {
		        Module1.Action_AutoFocus();
		    }
		    ret = Module1.Action_CaptureImage( 1 , file , 256 );
		    if( ret == 0 )
		    {
		        // The string is copied out of the stack buffer before queuing, so the queued call
		        // never touches the buffer after this method returns.
		        this.BeginInvoke( new Action<string>( MainForm_Common_GetNewPic ) , new string( file ) );
		    }
		    return ret;
		}
		
		/// <summary>
		/// A new image on the camera: thumbnail and download as Settings say, once per image
		/// </summary>
		/// <param name="fileName">[IN] Camera path of the image</param>
		void MainForm_Common_GetNewPic( string fileName )
		{
		    string picName = Gallery.Gallery_GetPicName( fileName );
		    // The picture name and trailing slashes are cut off. If picName is the last path
		    // segment, "/a/b/IMG.JPG" gives "/a/b".
		    string dirName = fileName.Substring( 0 , fileName.Length - picName.Length ).TrimEnd( '/' );
		    string ext = System.IO.Path.GetExtension( picName ).ToUpper();
		
		    // A path already handled returns here, before any thumbnail or download.
		    if( MainForm_Common_CheckRepeatedPic( fileName ) )
		    {
		        return;
		    }
		    // A thumbnail is made when auto-thumb is checked, except for .CR2 and .NEF files while
		    // checkBoxExRAW is checked.
		    if( Dlg_Setting.checkBoxS1AutoThumb.Checked && !( Dlg_Setting.checkBoxExRAW.Checked && ( ext == ".CR2" || ext == ".NEF" ) ) )
		    {
		        Bitmap thumb = Gallery.Gallery_GetThumbnail( fileName );
		        if( null != thumb )
		        {
		            // The thumbnails shift by one slot, CD1 to CD2 to CD3, and the oldest is
		            // dropped. Tag keeps "dir,name" for each slot.
		            pictureBoxCD3.Image = pictureBoxCD2.Image;
		            pictureBoxCD3.Tag = pictureBoxCD2.Tag;
		            pictureBoxCD2.Image = pictureBoxCD1.Image;
		            pictureBoxCD2.Tag = pictureBoxCD1.Tag;
		            pictureBoxCD1.Image = thumb;
		            pictureBoxCD1.Tag = dirName + "," + picName;
		        }
		    }
		    if( Dlg_Setting.checkBoxS1AutoDownload.Checked )
		    {
		        // Downloads just this one image into the save path from
		        // MainForm_Common_GetImgSavePath.
		        new MessageForm( cameraName , s_lanFontName ).startDownload( new string[] { picName } , new string[] { dirName } , false , MainForm_Common_GetImgSavePath() );
		    }
		    MainForm_Common_InitGalleryPanel();
		}
		
		void MainForm_Common_InitGalleryPanel()
		{
		    if ( null != Dlg_Gallery )
		    {
		        // The gallery is refreshed only while a gallery window is registered.
		        Dlg_Gallery.Gallery_UpdatePanel();
		    }
		}
		
		void MainForm_Common_CloseGalleryHandle()
		{
		    // Clearing the reference stops MainForm_Common_InitGalleryPanel from updating a closed
		    // gallery.
		    Dlg_Gallery = null;
		}
	}
}
