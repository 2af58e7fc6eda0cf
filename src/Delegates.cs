/*
 * Declares the delegate types that forms use to call back into their host, and one unmanaged
 * delegate with the cdecl convention for the native download callback. It also declares enums for
 * tab, main-form mode and configuration button numbers. Enum members carry explicit values, so the
 * numbers stay fixed when members are added or reordered.
 */
using System;
using System.Runtime.InteropServices;

namespace WelriVan
{
    public delegate void DelegateChangeMainFormStatus(int curtype, int pretype);
    public delegate void DelegateUpdateNetworkInfo();
    public delegate void DelegateDisableNetwork(bool status);
    public delegate void DelegateCloseNetworkWindows();
    public delegate void DelegateOpenNetworkWindows();
    public delegate string DelegateGetThumbPicPath_Setting();

    public delegate void Delegate_Feature_Focus_ChangeCFStatus(Int32 curNum, Int32 totalNum);
    public delegate void Delegate_Feature_Focus_UpdateMainForm(Boolean lvStat);
    public delegate void Delegate_Feature_HDR_ChangeCHStatus(Int32 curNum, Int32 totalNum, String strProperty, String strOption);
    public delegate void Delegate_Feature_HDR_UpdateMainForm();
    public delegate void Delegate_Feature_Bracket_ChangeCPStatus(Int32 num, String strProperty, String strOption);
    public delegate void Delegate_Feature_Bracket_UpdateMainForm();
    public delegate void Delegate_Timer_Tick_ChangeStatus(uint leftSec, uint curNum, uint totalNum);
    public delegate void Delegate_Gallery_UpdatePanel();
    public delegate void Delegate_Thread_Monitor_ChangeTab(String ModeInfo, Int32 mode);

    /// <summary>
    /// These four types are Gallery's host callbacks: save folder, camera name, thumbnail folder
    /// and close notification. Gallery invokes them without a null check. It appends the camera
    /// name directly to the thumbnail folder, so that folder string must end with a separator.
    /// </summary>
    public delegate string DelegateGetImgSavePath();
    public delegate string DelegateGetCameraName();
    public delegate string DelegateGetThumbPicPath();
    public delegate void DelegateCloseHandle();

    /// <summary>
    /// Download callback of Action_DownloadFile (Module1.downLoadFile)
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal unsafe delegate int DelegateDownLoadFile(sbyte* pData, uint ReqLen, uint* pDoneLen, uint total);

    /// <summary>
    /// Tab numbers (the tab buttons' Tag) and feature ids
    /// </summary>
    public enum ENUM_TAB
    {
        TAB_WBA = 4,
        TAB_BRACK = 6
    }

    /// <summary>
    /// Main form modes of MainForm_Common_SetMainFormStatusAfterStart
    /// </summary>
    public enum CANNONCONSTANTS
    {
        MODE_COMMONTAB = 0,
        MODE_CAP = 1,
        MODE_CAP_VIDEO = 2
    }

    /// <summary>
    /// Configuration button numbers (Config_ConfigBtnList)
    /// </summary>
    public enum ENUM_CONFIG_BTN
    {
        SHUTTERSPEED = 1,
        F_VALUE = 2,
        EXPOCOMP = 4,
        TOTAL = 9
    }
}
