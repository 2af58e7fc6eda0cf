/*
 * Shows one wireless network as a clickable row, with its name, status text, signal icon and a
 * Connect/Disconnect button. A click decides between connect and disconnect from the button's text
 * and may ask for a password in a dialog. While a blocking native call runs, a progress dialog is
 * shown on a background thread. Control then returns to the owning list through the delegates it
 * assigned. A password is stored per network name in the current user's registry, encrypted with
 * DPAPI user scope, only after a successful connect, and is read back on the next attempt.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;

namespace WelriVan
{
	public partial class NetWorkItem : UserControl
	{
		public DelegateUpdateNetworkInfo updateNetwork;
		public DelegateDisableNetwork disableNetwork;
		public DelegateCloseNetworkWindows closeNetworkWindow;
		public DelegateOpenNetworkWindows openNetworkWindow;
		public bool vistalbalStatus;
		/// <summary>
		/// When true, a click opens the network dialog without a preset name, so the user types the
		/// SSID. The list's final "other network" row sets this.
		/// </summary>
		public bool NeedUserSet;
		/// <summary>
		/// Security type passed to the native connect call. It stays -1 until the list sets it, and
		/// any nonzero value makes a missing stored password open the prompt.
		/// </summary>
		public int Encryption;
		private string ssidStr;
		private string pwdStr;
		/// <summary>
		/// 0 means connect and 1 means disconnect; the background progress thread reads it to
		/// choose its strings.
		/// </summary>
		private int operationType;
		private ConnecttoNetwork_ProgressBar myProgressBar;
		private ResourceManager rm;
		private string s_lanFontName;
		private Thread Network_Thread;
		public Button btn_Connect;
		public PictureBox pictureBox_Wifi;
		public Label label_status;
		public Label Ssid;
		private Container components = null;
		private MyMessageBox msBox;
		public NetWorkItem(string lanFontName)
		{
			// Tracks whether construction finished; if any step throws, the finally block disposes
			// the half-built control before the exception propagates.
			bool noException = false;
			try
			{
				this.InitializeComponent();
				this.Font = new Font(lanFontName, 9f);
				this.label_status.Font = new Font(lanFontName, 9f, FontStyle.Bold, GraphicsUnit.Point, 128);
				this.Ssid.Font = new Font(lanFontName, 9.75f, FontStyle.Bold, GraphicsUnit.Point, 128);
				this.s_lanFontName = lanFontName;
				this.NeedUserSet = false;
				this.Encryption = -1;
				this.rm = new ResourceManager("WelriVan.UI", System.Reflection.Assembly.GetExecutingAssembly());
				noException = true;
			}
			finally
			{
				if (!noException)
				{
					base.Dispose(true);
				}
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					if (this.components != null)
					{
						this.components.Dispose();
					}
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(NetWorkItem));
			this.btn_Connect = new Button();
			this.pictureBox_Wifi = new PictureBox();
			this.label_status = new Label();
			this.Ssid = new Label();
			((ISupportInitialize)this.pictureBox_Wifi).BeginInit();
			base.SuspendLayout();
			this.btn_Connect.BackColor = Color.Transparent;
			this.btn_Connect.FlatAppearance.BorderColor = Color.FromArgb(80, 80, 80);
			this.btn_Connect.FlatAppearance.MouseDownBackColor = Color.FromArgb(87, 133, 233);
			this.btn_Connect.FlatAppearance.MouseOverBackColor = Color.FromArgb(87, 133, 233);
			this.btn_Connect.FlatStyle = FlatStyle.Flat;
			this.btn_Connect.Location = new System.Drawing.Point(304, 6);
			this.btn_Connect.Name = "btn_Connect";
			this.btn_Connect.Size = new System.Drawing.Size(72, 23);
			this.btn_Connect.TabIndex = 11;
			this.btn_Connect.UseVisualStyleBackColor = false;
			this.btn_Connect.Click += new EventHandler(this.NetWork_Btn_Connect_Click);
			this.btn_Connect.MouseEnter += new EventHandler(this.NetWork_MouseEnter);
			this.btn_Connect.MouseLeave += new EventHandler(this.NetWork_MouseLeave);
			this.pictureBox_Wifi.BackColor = Color.Transparent;
			this.pictureBox_Wifi.Location = new System.Drawing.Point(265, 2);
			this.pictureBox_Wifi.Name = "pictureBox_Wifi";
			this.pictureBox_Wifi.Size = new System.Drawing.Size(28, 28);
			this.pictureBox_Wifi.TabIndex = 9;
			this.pictureBox_Wifi.TabStop = false;
			this.pictureBox_Wifi.MouseEnter += new EventHandler(this.NetWork_MouseEnter);
			this.pictureBox_Wifi.MouseLeave += new EventHandler(this.NetWork_MouseLeave);
			this.label_status.BackColor = Color.Transparent;
			this.label_status.Location = new System.Drawing.Point(202, 11);
			this.label_status.Name = "label_status";
			this.label_status.Size = new System.Drawing.Size(54, 12);
			this.label_status.TabIndex = 8;
			this.label_status.Click += new EventHandler(this.NetWork_Click);
			this.label_status.MouseEnter += new EventHandler(this.NetWork_MouseEnter);
			this.label_status.MouseLeave += new EventHandler(this.NetWork_MouseLeave);
			this.Ssid.BackColor = Color.Transparent;
			this.Ssid.ForeColor = Color.White;
			this.Ssid.Location = new System.Drawing.Point(9, 9);
			this.Ssid.Name = "Ssid";
			this.Ssid.Size = new System.Drawing.Size(187, 16);
			this.Ssid.TabIndex = 7;
			this.Ssid.Click += new EventHandler(this.NetWork_Click);
			this.Ssid.MouseEnter += new EventHandler(this.NetWork_MouseEnter);
			this.Ssid.MouseLeave += new EventHandler(this.NetWork_MouseLeave);
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.AutoSize = true;
			this.BackColor = Color.FromArgb(110, 110, 110);
			this.BackgroundImage = (Image)componentResourceManager.GetObject("$this.BackgroundImage");
			this.BackgroundImageLayout = ImageLayout.None;
			base.Controls.Add(this.btn_Connect);
			base.Controls.Add(this.pictureBox_Wifi);
			base.Controls.Add(this.label_status);
			base.Controls.Add(this.Ssid);
			this.DoubleBuffered = true;
			this.ForeColor = Color.White;
			base.Name = "NetWorkItem";
			base.Size = new System.Drawing.Size(385, 33);
			base.Click += new EventHandler(this.NetWork_Click);
			base.MouseEnter += new EventHandler(this.NetWork_MouseEnter);
			base.MouseLeave += new EventHandler(this.NetWork_MouseLeave);
			((ISupportInitialize)this.pictureBox_Wifi).EndInit();
			base.ResumeLayout(false);
		}
		private void NetWork_Click(object sender, EventArgs e)
		{
			// Clicking the name, status or row highlights it in blue and moves focus to the
			// button.
			this.BackColor = Color.FromArgb(255, 87, 133, 233);
			this.btn_Connect.Focus();
		}
		private void NetWork_MouseMove(object sender, MouseEventArgs e)
		{
			this.BackColor = Color.FromArgb(255, 87, 133, 233);
		}
		private void NetWork_MouseEnter(object sender, EventArgs e)
		{
			this.BackColor = Color.FromArgb(255, 87, 133, 233);
		}
		private void NetWork_MouseLeave(object sender, EventArgs e)
		{
			// Restores the same grey as the initial BackColor, undoing the highlight set on enter
			// or click.
			this.BackColor = Color.FromArgb(255, 110, 110, 110);
		}
		private void ShowProgressBar()
		{
			if (this.operationType == 0)
			{
				this.myProgressBar = new ConnecttoNetwork_ProgressBar(this.rm.GetString("NW_PROGRESS_TITLE_CONNECT"), this.rm.GetString("NW_PROGRESS_INFO_CONNECT"), this.s_lanFontName);
			}
			else
			{
				this.myProgressBar = new ConnecttoNetwork_ProgressBar(this.rm.GetString("NW_PROGRESS_TITLE_DISCONNECT"), this.rm.GetString("NW_PROGRESS_INFO_DISCONNECT"), this.s_lanFontName);
			}
			this.myProgressBar.showUpdateProgress();
		}
		private void StartProgressBarThread()
		{
			// Clearing the old reference first makes StopProgressBarThread wait for this run's
			// dialog rather than a previous one. The thread is a background thread, so it cannot
			// keep the process alive.
			this.myProgressBar = null;
			this.Network_Thread = new Thread(new ThreadStart(this.ShowProgressBar));
			this.Network_Thread.IsBackground = true;
			this.Network_Thread.Start();
		}
		private void StopProgressBarThread()
		{
			// the box may answer before the thread has shown the dialog
			while (this.myProgressBar == null || !this.myProgressBar.IsHandleCreated)
			{
				Thread.Sleep(10);
			}
			// Invoke marshals the assignment to the progress thread, which owns the dialog's
			// handle.
			this.myProgressBar.Invoke(new MethodInvoker(delegate { this.myProgressBar.DialogResult = DialogResult.Cancel; }));
			this.Network_Thread = null;
		}
		private unsafe void NetWork_Btn_Connect_Click(object sender, EventArgs e)
		{
			int ret;
			int security = this.Encryption;
			this.ssidStr = this.Ssid.Text;
			this.pwdStr = "";
			// The list sets the localized disconnect string only on the connected row, so matching
			// it means this click disconnects.
			this.operationType = (this.btn_Connect.Text == this.rm.GetString("NW_ITEM_DISCONNECT")) ? 1 : 0;
			if (this.operationType == 0)
			{
				this.pwdStr = this.GetNetworkPassword() ?? "";
				// a listed secured network with no remembered password asks for it, as the other network does
				if (this.NeedUserSet || (security != 0 && this.pwdStr == ""))
				{
					ConnecttoNetwork connecttoNetwork = new ConnecttoNetwork(this.s_lanFontName);
					if (!this.NeedUserSet)
					{
						connecttoNetwork.SetNetwork(this.ssidStr, security);
					}
					// Cancelling returns before the list is disabled or any native call is made.
					if (connecttoNetwork.ShowDialog() != DialogResult.OK)
					{
						return;
					}
					this.ssidStr = connecttoNetwork.GetSsid();
					this.pwdStr = connecttoNetwork.GetPassword();
					security = connecttoNetwork.GetSecurityType();
				}
			}
			// Disables every row of the list while the native call blocks this UI thread; rows are
			// re-enabled once the progress dialog is dismissed.
			this.disableNetwork(false);
			this.StartProgressBarThread();
			if (this.operationType == 0)
			{
				// The native call takes NUL-terminated byte strings, so a terminator is appended
				// before UTF-8 encoding. The fixed block pins both arrays so the pointers stay
				// valid for the call, which takes password, security, then SSID.
				byte[] ssid = System.Text.Encoding.UTF8.GetBytes(this.ssidStr + "\0");
				byte[] pwd = System.Text.Encoding.UTF8.GetBytes(this.pwdStr + "\0");
				fixed (byte* pSsid = ssid, pPwd = pwd)
				{
					ret = Module1.Action_ConnectToAP((sbyte*)pPwd, (sbyte)security, (sbyte*)pSsid);
				}
			}
			else
			{
				ret = Module1.Action_DisConnectFromAP();
			}
			this.StopProgressBarThread();
			this.disableNetwork(true);
			// Zero means success. updateNetwork rescans and rebuilds the whole list, so this row
			// is disposed afterwards.
			if (ret == 0)
			{
				if (this.operationType == 0)
				{
					this.SetNetworkPassword(this.pwdStr);
				}
				this.updateNetwork();
			}
			else
			{
				this.msBox = new MyMessageBox(this.s_lanFontName);
				this.msBox.SetString(this.rm.GetString(this.operationType == 0 ? "NW_CONNECT_FAILED" : "NW_DISCONNECT_FAILED"));
				this.msBox.ShowDialog();
			}
		}
		/// <summary>
		/// Decrypts the stored value with DPAPI for the current user. If the key or value is
		/// missing, or the data cannot be decrypted, an exception is thrown inside the try and an
		/// empty string is returned, which the caller treats as no stored password.
		/// </summary>
		private string GetNetworkPassword()
		{
			string result = "";
			string name = "Network_" + this.ssidStr;
			try
			{
				RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\CASE Remote", true);
				byte[] protectedPassword = registryKey.GetValue(name) as byte[];
				registryKey.Close();
				result = System.Text.Encoding.UTF8.GetString(ProtectedData.Unprotect(protectedPassword, null, DataProtectionScope.CurrentUser));
			}
			catch (Exception)
			{
			}
			return result;
		}
		private void SetNetworkPassword(string pwd)
		{
			string name = "Network_" + this.ssidStr;
			try
			{
				RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\CASE Remote", true);
				// The value name is "Network_" plus the SSID, so SSID Home is stored as
				// Network_Home. If the key does not exist, OpenSubKey returns null and the
				// resulting exception is swallowed, so nothing is saved.
				registryKey.SetValue(name, ProtectedData.Protect(System.Text.Encoding.UTF8.GetBytes(pwd), null, DataProtectionScope.CurrentUser), RegistryValueKind.Binary);
				registryKey.Close();
			}
			catch (Exception)
			{
			}
		}
	}
}
