/*
 * Declares the camera-control entry points of the native welrivan library, the sequential structs
 * those calls fill or read, and the application start-up. Main picks a UI font from the user's
 * interface language, makes sure the settings registry key exists, then runs MainForm until it
 * closes. downLoadFile works as a chunk sink: it appends each native buffer to the file named by
 * the static w_s_DownFileName and updates static progress counters. Those statics must be set or
 * reset before a transfer starts, because the method only adds to them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Windows.Forms;
using System.Resources;
using Microsoft.Win32;

namespace WelriVan
{
    /// <summary>
    /// Sequential layout keeps field order and packing as declared, so native code can read and
    /// write this struct through a pointer; reordering fields breaks that match.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct _APListInfo
    {
        /// <summary>
        /// Native pointer to the list of access point names; listcnt gives how many entries it
        /// holds.
        /// </summary>
        public IntPtr p_apnames;
        public uint listcnt;
    }

    /// <summary>
    /// Holds a _CameraItem followed inline by a _CameraValue, not pointers to them, so the native
    /// side sees the item's six fields and then the two value pointers.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct _CameraConfig
    {
        public _CameraItem item;
        public _CameraValue values;
    }

    /// <summary>
    /// Filled by Action_GetEvent: data points to native memory of length bytes, interpreted
    /// according to type.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct _CameraEvent
    {
        public uint type;
        public IntPtr data;
        public uint length;
    }

    /// <summary>
    /// Each IntPtr is pointer-sized, so this struct is larger in a 64-bit process than in a 32-bit
    /// one and must match the native library's bitness.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct _CameraItem
    {
        public IntPtr paramName;
        public IntPtr displayName;
        public IntPtr type;
        public IntPtr defaultValue;
        public IntPtr error;
        public uint readonlymode;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct _CameraValue
    {
        public IntPtr currentValue;
        public IntPtr valueList;
    }

    internal partial class Module1
    {

        #region Pinvoke functions

        [DllImport("kernel32.dll")]
        internal extern static ushort GetUserDefaultUILanguage();

        [DllImport("kernel32.dll")]
        internal extern static void Sleep(uint dwMilliseconds);

        /// <summary>
        /// Cdecl matches native functions where the caller cleans the stack; a mismatch corrupts
        /// the stack on return.
        /// </summary>
        [DllImport("welrivan", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Client_Init();

        [DllImport("welrivan", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Client_Exit();

        [DllImport("welrivan", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Action_AutoFocus();

        [DllImport("welrivan", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Action_BulbModeOff();

        [DllImport("welrivan", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Action_BulbModeOn();

        /// <summary>
        /// The caller supplies p_ImageFile as a writable buffer and passes its capacity in
        /// f_imageFileBufSize so the native side knows how much it may write.
        /// </summary>
        [DllImport("welrivan", CallingConvention = CallingConvention.Cdecl)]
        internal unsafe extern static int Action_CaptureImage(uint f_waitForCaptureDone, sbyte* p_ImageFile, uint f_imageFileBufSize);

        [DllImport("welrivan", CallingConvention = CallingConvention.Cdecl)]
        internal unsafe extern static int Action_CheckEvent(uint* p_FocusReset);

        [DllImport("welrivan", CallingConvention = CallingConvention.Cdecl)]
        internal unsafe extern static int Action_ConnectToAP(sbyte* p_password, sbyte f_security, sbyte* p_ssid);

        /// <summary>
        /// SetLastError lets the caller read the native error code with Marshal.GetLastWin32Error
        /// right after this call returns.
        /// </summary>
        [DllImport("welrivan", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        internal unsafe extern static int Action_DeleteFile(sbyte* p_ImageFile);

        [DllImport("welrivan", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Action_DisConnectFromAP();

        [DllImport("welrivan", CallingConvention = CallingConvention.Cdecl)]
        internal unsafe extern static int Action_DownloadFile(sbyte* p_ImageFile, DelegateDownLoadFile callback);

        [DllImport("welrivan", CallingConvention = CallingConvention.Cdecl)]
        internal unsafe extern static int Action_FirmwareUpdate(sbyte* data, uint datalen, sbyte* version);

        [DllImport("welrivan", CallingConvention = CallingConvention.Cdecl)]
        internal unsafe static extern int Action_GetConfig(uint paramNumber, _CameraConfig* cameraConfig);

        [DllImport("welrivan", CallingConvention = CallingConvention.Cdecl)]
        internal unsafe static extern int Action_GetConfigStatus(_CameraConfigStatus* p_item);

        [DllImport("welrivan", CallingConvention = CallingConvention.Cdecl)]
        internal unsafe static extern int Action_GetConnectApInfo(sbyte* p_BaseStation);

        [DllImport("welrivan", CallingConvention = CallingConvention.Cdecl)]
        internal unsafe extern static int Action_GetEvent(_CameraEvent* p_type);

        [DllImport("welrivan", CallingConvention = CallingConvention.Cdecl)]
        internal unsafe extern static int Action_GetFileList_Timestamp(sbyte* p_path, uint f_endct, uint* p_retBufLength);

        [DllImport("welrivan", CallingConvention = CallingConvention.Cdecl)]
        internal unsafe static extern int Action_GetFirmwareVersion(double* p_firmwareVersion);

        [DllImport("welrivan", CallingConvention = CallingConvention.Cdecl)]
        internal unsafe static extern int Action_GetModel(sbyte* p_portName, uint f_portNameBufSize, _CameraFunctions* p_funcInfo);

        /// <summary>
        /// The sbyte** parameter receives a pointer to an image buffer allocated by the native
        /// side, and p_imageSize reports its length.
        /// </summary>
        [DllImport("welrivan", CallingConvention = CallingConvention.Cdecl)]
        internal unsafe static extern int Action_GetPreviewWithFocus(sbyte** p_image, uint* p_imageSize, uint* p_imageFrameSize, _CameraFocus* p_camera_focus);

        [DllImport("welrivan", CallingConvention = CallingConvention.Cdecl)]
        internal unsafe extern static int Action_GetThumbnail(sbyte* p_ImageFile, sbyte** p_ThumbBuf, uint* p_ThumbBufSize);

        [DllImport("welrivan", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Action_GetVendor();

        [DllImport("welrivan", CallingConvention = CallingConvention.Cdecl)]
        internal unsafe static extern int Action_GetVideoPreview(sbyte** p_image, uint* p_imageSize, uint* p_imageFrameSize);

        [DllImport("welrivan", CallingConvention = CallingConvention.Cdecl)]
        internal unsafe static extern int Action_NikonGetBurstNumber(uint* p_burstNumber);

        [DllImport("welrivan", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Action_NikonSetBurstNumber(uint f_burstNumber);

        [DllImport("welrivan", CallingConvention = CallingConvention.Cdecl)]
        internal unsafe extern static int Action_ScanAPList(_APListInfo* p_lstData);

        [DllImport("welrivan", CallingConvention = CallingConvention.Cdecl)]
        internal unsafe static extern int Action_SetConfig(uint paramSetNumber, _CameraConfig* cameraConfigs);

        [DllImport("welrivan", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Action_SetFocus(uint f_FocusPos, uint f_speed);

        [DllImport("welrivan", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Action_SetManualFocusPos(uint f_PointBit);

        [DllImport("welrivan", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Action_SetPreviewZoom(uint f_ZoomPos);

        [DllImport("welrivan", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Action_StartBulb();

        [DllImport("welrivan", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Action_StartContinuous();

        [DllImport("welrivan", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Action_StartVideoRecording();

        [DllImport("welrivan", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Action_StopBulb();

        [DllImport("welrivan", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Action_StopContinuous();

        [DllImport("welrivan", CallingConvention = CallingConvention.Cdecl)]
        internal unsafe static extern int Action_StopVideoRecording(sbyte* p_imageFile, uint f_imageFileBufSize);

        [DllImport("welrivan", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Action_TimeLapseAdd(uint f_nSeconds, uint f_shotNum, uint f_Interval, uint waitForCaptureDone);

        [DllImport("welrivan", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Action_TimeLapseDelete();

        [DllImport("welrivan", CallingConvention = CallingConvention.Cdecl)]
        internal unsafe static extern int Action_TimeLapseStatus(uint* p_nowShot, uint* p_totalShot, uint* p_Interval);

        [DllImport("welrivan", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Action_VideoModeOff();

        [DllImport("welrivan", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Action_VideoModeOn();

        [DllImport("welrivan", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Action_ViewFinderClose();

        [DllImport("welrivan", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Action_ViewFinderOpen();

        #endregion Pinvoke functions

        internal static bool bracket_is_first_run = true;
        /// <summary>
        /// Target path for downLoadFile, kept as a char array; it must be set before any chunk
        /// arrives.
        /// </summary>
        internal static char[] w_s_DownFileName;
        /// <summary>
        /// Running byte total written by downLoadFile; it is never reset here, so it must be zeroed
        /// before each new download.
        /// </summary>
        internal static uint s_SavedSize;
        internal static uint s_TotalSize;
        internal static uint s_BlockSize;

        /// <summary>
        /// Environment.Exit ends the process at once with exitCode, without returning to Main.
        /// </summary>
        internal static void exit(int exitCode)
        {
            Environment.Exit(exitCode);
        }

        /// <summary>
        /// Create the settings key HKCU\SOFTWARE\CASE Remote when it is missing
        /// </summary>
        internal static void InitializeRegistry()
        {
            // Opened read-only; it is used only to test whether the key exists.
            RegistryKey regKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\CASE Remote");
            if (regKey == null)
            {
                // Only a newly created key gets the default "Image Save Path" value; an existing
                // key keeps whatever values it already has.
                regKey = Registry.CurrentUser.CreateSubKey("SOFTWARE\\CASE Remote");
                regKey.SetValue("Image Save Path", "Default", RegistryValueKind.String);
            }
            // Closes whichever handle was obtained, the opened key or the newly created one.
            regKey.Close();
        }

        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread for dialogs, clipboard
        /// and COM controls.
        /// </summary>
        [STAThread]
        internal static int Main(string[] args)
        {
            // Both settings must be applied before the first window is created, or
            // SetCompatibleTextRenderingDefault throws.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            new WindowsPrincipal(WindowsIdentity.GetCurrent());

            string fontName;
            ushort language = GetUserDefaultUILanguage();
            // Two specific UI language IDs get their own fonts; every other language falls back to
            // Arial.
            if (language == 2052)
            {
                fontName = "SimSun";
            }
            else if (language == 1041)
            {
                fontName = "Meiryo UI";
            }
            else
            {
                fontName = "Arial";
            }

            InitializeRegistry();
            // Run blocks until the main form closes, so the return below is reached only after the
            // UI ends.
            Application.Run(new MainForm(fontName));
            Application.Exit();
            return 0;
        }

        /// <summary>
        /// Appends ReqLen bytes from pData to the target file and updates the counters. Example:
        /// starting with s_SavedSize at 0, chunks of 4096 and 1000 bytes with total 5096 leave
        /// s_SavedSize at 5096, s_TotalSize at 5096 and s_BlockSize at 1000.
        /// </summary>
        internal static unsafe int downLoadFile(sbyte* pData, uint ReqLen, uint* pDoneLen, uint total)
        {
            string fileName = new string(w_s_DownFileName);
            string folder = Path.GetDirectoryName(fileName);
            // Creates any missing folders in the target path so File.Open does not fail on a new
            // directory.
            if (!Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }

            // Append mode creates the file when absent but extends an existing file of the same
            // name rather than replacing it.
            using (FileStream stream = File.Open(fileName, FileMode.Append))
            {
                // Wraps the native buffer without copying it first, then streams exactly ReqLen
                // bytes into the file.
                new UnmanagedMemoryStream((byte*)pData, (long)ReqLen).CopyTo(stream);
                stream.Close();
            }

            s_SavedSize = ReqLen + s_SavedSize;
            s_TotalSize = total;
            s_BlockSize = ReqLen;
            // A 10 ms pause after each chunk slows the transfer loop.
            Sleep(10);
            // Always returns 0, whatever was written.
            return 0;
        }
    }

    /// <summary>
    /// Two counters reported by Action_GetConfigStatus, a current value now and a maximum max.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct _CameraConfigStatus
    {
        public uint now;
        public uint max;
    }

    /// <summary>
    /// Eight 32-bit fields filled by Action_GetModel; their order and count must match the native
    /// layout exactly.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct _CameraFunctions
    {
        public uint cameraType;
        public uint VendorRemote;
        public uint liveViewZoom;
        public uint fileIO;
        public uint fileCtrl;
        public uint firmupdate;
        public uint bulbmode;
        public uint peripheral;
    }

    /// <summary>
    /// The focus area fields are in the order x1, x2, y1, y2, not paired by corner, and must stay
    /// so to match the native layout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct _CameraFocus
    {
        public uint frams;
        public uint FocusPix_x1;
        public uint FocusPix_x2;
        public uint FocusPix_y1;
        public uint FocusPix_y2;
    }

}
