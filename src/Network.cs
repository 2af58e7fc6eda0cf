/*
 * Builds and refreshes a scrollable list of wireless networks. Each scan clears the previous rows
 * and asks the native layer for the visible access points and the connected one. It then stacks
 * one NetWorkItem per access point, plus a final row for entering another network. Every row gets
 * delegates back to this form, so a row can disable the whole list during its operation and
 * trigger a rebuild after success. Rows sit inside bordered panels tracked in parallel arrays
 * sized at scan time.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace WelriVan
{
	public partial class Network : Form
	{
		private Container components;
		private ComponentResourceManager resources;
		private Panel[] panelList;
		private NetWorkItem[] networkItemList;
		/// <summary>
		/// Layout cursor for the next panel; start_y grows by each added panel's height.
		/// </summary>
		private int start_x;
		private int start_y;
		/// <summary>
		/// Next free slot in both panelList and networkItemList.
		/// </summary>
		private int panelIndex;
		private ResourceManager rm;
		private string s_lanFontName;
		public Network(string lanFontName)
		{
			bool noException = false;
			try
			{
				this.InitializeComponent();
				this.Font = new Font(lanFontName, 9f);
				this.s_lanFontName = lanFontName;
				this.start_x = 3;
				this.start_y = 0;
				this.panelIndex = 0;
				this.InitializeUI();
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
		/// <summary>
		/// Resets a row to its unconnected state and wires its callbacks to this form; Encryption
		/// becomes the row's security type for connecting.
		/// </summary>
		public void ItemSetting(NetWorkItem item, string itemName, sbyte Encryption, sbyte Power)
		{
			item.Ssid.Text = itemName;
			item.updateNetwork = new DelegateUpdateNetworkInfo(this.AddItem);
			item.disableNetwork = new DelegateDisableNetwork(this.DisableAllItems);
			item.closeNetworkWindow = new DelegateCloseNetworkWindows(this.CloseWindow);
			item.openNetworkWindow = new DelegateOpenNetworkWindows(this.OpenWindow);
			// Power 0 to 4 maps to wifi_level1 through wifi_level5, so 3 gives wifi_level4; any
			// other value leaves the picture empty.
			switch (Power)
			{
			case 0:
				item.pictureBox_Wifi.Image = (Image)this.resources.GetObject("wifi_level1");
				break;
			case 1:
				item.pictureBox_Wifi.Image = (Image)this.resources.GetObject("wifi_level2");
				break;
			case 2:
				item.pictureBox_Wifi.Image = (Image)this.resources.GetObject("wifi_level3");
				break;
			case 3:
				item.pictureBox_Wifi.Image = (Image)this.resources.GetObject("wifi_level4");
				break;
			case 4:
				item.pictureBox_Wifi.Image = (Image)this.resources.GetObject("wifi_level5");
				break;
			}
			item.label_status.Text = " ";
			item.btn_Connect.Visible = true;
			item.btn_Connect.Text = this.rm.GetString("NW_ITEM_CONNECT");
			item.NeedUserSet = false;
			item.Encryption = Encryption;
		}
		/// <summary>
		/// The "other network" row keeps the constructor's Encryption of -1 and sets NeedUserSet,
		/// so its click opens the name and password dialog.
		/// </summary>
		public void LastItemSetting(NetWorkItem item)
		{
			item.Ssid.Text = this.rm.GetString("NW_ITEM_OTHERNETWORK");
			item.updateNetwork = new DelegateUpdateNetworkInfo(this.AddItem);
			item.disableNetwork = new DelegateDisableNetwork(this.DisableAllItems);
			item.closeNetworkWindow = new DelegateCloseNetworkWindows(this.CloseWindow);
			item.openNetworkWindow = new DelegateOpenNetworkWindows(this.OpenWindow);
			item.pictureBox_Wifi.Image = null;
			item.label_status.Text = " ";
			item.btn_Connect.Text = this.rm.GetString("NW_ITEM_CONNECT");
			item.NeedUserSet = true;
		}
		public void PaintPanelBorder(Panel pnl, Color col, int bWidth, ButtonBorderStyle bStyle)
		{
			using (Graphics graphics = pnl.CreateGraphics())
			{
				ControlPaint.DrawBorder(graphics, pnl.ClientRectangle, col, bWidth, bStyle, col, bWidth, bStyle, col, bWidth, bStyle, col, bWidth, bStyle);
			}
		}
		public void InitializeComponent()
		{
			this.resources = new ComponentResourceManager(typeof(Network));
			this.SuspendLayout();
			this.AutoScaleDimensions = new SizeF(6f, 12f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = Color.FromArgb(110, 110, 110);
			base.ClientSize = new System.Drawing.Size(396, 262);
			this.ForeColor = Color.White;
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.Icon = (Icon)this.resources.GetObject("$this.Icon");
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			base.Name = "Network";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.Manual;
			this.ResumeLayout(false);
		}
		private void SetConnectedItemStatus(NetWorkItem item, string itemName, sbyte Encryption, sbyte Power)
		{
			this.ItemSetting(item, itemName, Encryption, Power);
			item.label_status.Text = this.rm.GetString("NW_ITEM_CONNECTED");
			// The row compares its button text with this disconnect string to decide that a click
			// means disconnect.
			item.btn_Connect.Text = this.rm.GetString("NW_ITEM_DISCONNECT");
		}
		/// <summary>
		/// Rows call this with false before their native call and true afterwards; it covers every
		/// tracked panel.
		/// </summary>
		private void DisableAllItems(bool status)
		{
			foreach (Panel panel in this.panelList)
			{
				panel.Enabled = status;
			}
		}
		private void CloseWindow()
		{
			base.Hide();
		}
		private void OpenWindow()
		{
			base.Show();
		}
		private void AddOnePanel(NetWorkItem item)
		{
			Panel panel = new Panel();
			panel.Width = item.Width + 2;
			panel.Height = item.Height;
			panel.Location = new Point(this.start_x, this.start_y);
			panel.Controls.Add(item);
			panel.AutoSize = false;
			// Panels stack vertically; with 33-pixel rows, the third panel starts at y 66.
			this.start_y = panel.Height + this.start_y;
			this.PaintPanelBorder(panel, Color.Red, panel.Width, ButtonBorderStyle.Solid);
			base.Controls.Add(panel);
			// A panel added while the arrays are null is shown but not tracked, so DisableAllItems
			// and InitialNetwork never reach it.
			if (this.panelList != null)
			{
				this.panelList[this.panelIndex] = panel;
				this.networkItemList[this.panelIndex] = item;
				this.panelIndex++;
			}
		}
		private void InitialNetwork()
		{
			// Controls.Clear only detaches controls; the panels, and the rows inside them, are
			// disposed explicitly below.
			base.Controls.Clear();
			if (this.panelList != null)
			{
				foreach (Panel panel in this.panelList)
				{
					panel.Dispose();
				}
			}
			this.panelIndex = 0;
			this.panelList = null;
			this.networkItemList = null;
			this.start_x = 3;
			this.start_y = 0;
		}
		public unsafe void AddItem()
		{
			_APListInfo apList;
			// The native call fills this 64-byte buffer with the connected network's name; a
			// nonzero return marks no row as connected.
			sbyte* connectedName = stackalloc sbyte[64];
			this.InitialNetwork();
			Module1.Action_ScanAPList(&apList);
			string connected = (Module1.Action_GetConnectApInfo(connectedName) == 0) ? new string(connectedName) : null;
			// The scan result is one string of lines in the form name|encryption|power. For
			// example, Home|2|3 gives a row named Home with security 2 and icon wifi_level4. Each
			// line needs all three fields, with numeric second and third parts.
			string[] lines = new string((sbyte*)apList.p_apnames).Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
			// One extra slot holds the trailing "other network" row.
			this.panelList = new Panel[lines.Length + 1];
			this.networkItemList = new NetWorkItem[lines.Length + 1];
			foreach (string line in lines)
			{
				string[] ap = line.Split('|');
				NetWorkItem item = new NetWorkItem(this.s_lanFontName);
				if (ap[0] == connected)
				{
					this.SetConnectedItemStatus(item, ap[0], Convert.ToSByte(ap[1]), Convert.ToSByte(ap[2]));
				}
				else
				{
					this.ItemSetting(item, ap[0], Convert.ToSByte(ap[1]), Convert.ToSByte(ap[2]));
				}
				this.AddOnePanel(item);
			}
			NetWorkItem other = new NetWorkItem(this.s_lanFontName);
			this.LastItemSetting(other);
			this.AddOnePanel(other);
		}
		private void InitializeUI()
		{
			this.rm = new ResourceManager("WelriVan.UI", System.Reflection.Assembly.GetExecutingAssembly());
			base.Text = this.rm.GetString("NW_TITLE");
		}
	}
}
