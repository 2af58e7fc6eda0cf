/*
 * A fixed-size dialog that collects a network name, a password and one of four security choices,
 * with captions read from the "WelriVan.UI" resources. The constructor builds the controls,
 * applies the given font, selects the first security entry and then loads the captions. If any of
 * these steps throws, the form is disposed. Callers can preset the name and security choice with
 * SetNetwork, and read all three values through the getters after the dialog returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Resources;

namespace WelriVan
{
	public class ConnecttoNetwork : Form
	{
		private Panel panel1;
		private Label label_name;
		private TextBox textBox_SSID;
		private Label label_note;
		private Button Btn_OK;
		private Button Btn_Cancel;
		private Label label_password;
		private TextBox textBox_PSW;
		private Label label_security;
		private ComboBox comboBox_Security;
		private CheckBox checkBox_ShowPassword;

		// リソース
		private ResourceManager rm;

		private Container components = null;

		public ConnecttoNetwork(String lanFontName)
		{
			// To Dispose(true) when an exception happens, set this flag true if no exception happens.
			Boolean noException = false;
            
			try
			{
				InitializeComponent();

				this.Font = new Font(lanFontName, 9);

				label_note.Font = new Font(lanFontName, 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(128)));

				// Index 0 is "None", so GetSecurityType returns 0 unless the user or SetNetwork
				// changes it.
				comboBox_Security.SelectedIndex = 0;

				InitializeUI();

				noException = true;
			}
			finally
			{
				// if exception happend, do Dispose(true)
				if (noException == false)
				{
					// Reached only when a step above threw; the exception still propagates after
					// disposal.
					base.Dispose(true);
				}
			}
		}

		private void ReleaseComponents()
		{
			if (components != null)
			{
				components.Dispose();
			}
		}

		protected override void Dispose(Boolean disposing)
		{
            if (disposing)
            {
                try
                {
                    this.ReleaseComponents();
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConnecttoNetwork));
			this.panel1 = new System.Windows.Forms.Panel();
			this.checkBox_ShowPassword = new System.Windows.Forms.CheckBox();
			this.comboBox_Security = new System.Windows.Forms.ComboBox();
			this.label_security = new System.Windows.Forms.Label();
			this.label_password = new System.Windows.Forms.Label();
			this.textBox_PSW = new System.Windows.Forms.TextBox();
			this.label_name = new System.Windows.Forms.Label();
			this.textBox_SSID = new System.Windows.Forms.TextBox();
			this.label_note = new System.Windows.Forms.Label();
			this.Btn_OK = new System.Windows.Forms.Button();
			this.Btn_Cancel = new System.Windows.Forms.Button();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Transparent;
			this.panel1.Controls.Add(this.checkBox_ShowPassword);
			this.panel1.Controls.Add(this.comboBox_Security);
			this.panel1.Controls.Add(this.label_security);
			this.panel1.Controls.Add(this.label_password);
			this.panel1.Controls.Add(this.textBox_PSW);
			this.panel1.Controls.Add(this.label_name);
			this.panel1.Controls.Add(this.textBox_SSID);
			this.panel1.Controls.Add(this.label_note);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(365, 156);
			this.panel1.TabIndex = 0;
			// 
			// checkBox_ShowPassword
			// 
			this.checkBox_ShowPassword.AutoSize = true;
			this.checkBox_ShowPassword.ForeColor = System.Drawing.Color.White;
			this.checkBox_ShowPassword.Location = new System.Drawing.Point(256, 77);
			this.checkBox_ShowPassword.Name = "checkBox_ShowPassword";
			this.checkBox_ShowPassword.Size = new System.Drawing.Size(95, 16);
			this.checkBox_ShowPassword.TabIndex = 8;
			this.checkBox_ShowPassword.Text = "パスワード表示";
			this.checkBox_ShowPassword.UseVisualStyleBackColor = true;
			this.checkBox_ShowPassword.CheckedChanged += new System.EventHandler(this.checkBox_ShowPassword_CheckChanged);
			// 
			// comboBox_Security
			// 
			this.comboBox_Security.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
			this.comboBox_Security.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.comboBox_Security.ForeColor = System.Drawing.Color.White;
			this.comboBox_Security.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Security.FormattingEnabled = true;
			this.comboBox_Security.Items.AddRange(new object[] {
            "None",
            "PSK",
            "PSK2",
            "WEP"});
			this.comboBox_Security.Location = new System.Drawing.Point(99, 109);
			this.comboBox_Security.Name = "comboBox_Security";
			this.comboBox_Security.Size = new System.Drawing.Size(84, 20);
			this.comboBox_Security.TabIndex = 7;
			// 
			// label_security
			// 
			this.label_security.AutoSize = true;
			this.label_security.Location = new System.Drawing.Point(27, 111);
			this.label_security.Name = "label_security";
			this.label_security.Size = new System.Drawing.Size(0, 12);
			this.label_security.TabIndex = 6;
			// 
			// label_password
			// 
			this.label_password.AutoSize = true;
			this.label_password.Location = new System.Drawing.Point(27, 77);
			this.label_password.Name = "label_password";
			this.label_password.Size = new System.Drawing.Size(0, 12);
			this.label_password.TabIndex = 4;
			// 
			// textBox_PSW
			// 
			this.textBox_PSW.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
			this.textBox_PSW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_PSW.ForeColor = System.Drawing.Color.White;
			this.textBox_PSW.Location = new System.Drawing.Point(99, 75);
			this.textBox_PSW.Name = "textBox_PSW";
			this.textBox_PSW.PasswordChar = '*';
			this.textBox_PSW.Size = new System.Drawing.Size(151, 19);
			this.textBox_PSW.TabIndex = 3;
			// 
			// label_name
			// 
			this.label_name.AutoSize = true;
			this.label_name.Location = new System.Drawing.Point(26, 45);
			this.label_name.Name = "label_name";
			this.label_name.Size = new System.Drawing.Size(0, 12);
			this.label_name.TabIndex = 2;
			// 
			// textBox_SSID
			// 
			this.textBox_SSID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
			this.textBox_SSID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_SSID.ForeColor = System.Drawing.Color.White;
			this.textBox_SSID.Location = new System.Drawing.Point(99, 43);
			this.textBox_SSID.Name = "textBox_SSID";
			this.textBox_SSID.Size = new System.Drawing.Size(217, 19);
			this.textBox_SSID.TabIndex = 1;
			// 
			// label_note
			// 
			this.label_note.AutoSize = true;
			this.label_note.ForeColor = System.Drawing.Color.SteelBlue;
			this.label_note.Location = new System.Drawing.Point(4, 10);
			this.label_note.Name = "label_note";
			this.label_note.Size = new System.Drawing.Size(0, 13);
			this.label_note.TabIndex = 0;
			// 
			// Btn_OK
			// 
			this.Btn_OK.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
			this.Btn_OK.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.Btn_OK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.Btn_OK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.Btn_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Btn_OK.ForeColor = System.Drawing.Color.White;
			this.Btn_OK.Location = new System.Drawing.Point(197, 162);
			this.Btn_OK.Name = "Btn_OK";
			this.Btn_OK.Size = new System.Drawing.Size(75, 23);
			this.Btn_OK.TabIndex = 1;
			this.Btn_OK.UseVisualStyleBackColor = true;
			this.Btn_OK.Click += new System.EventHandler(this.CTN_Btn_OK_Click);
			// 
			// Btn_Cancel
			// 
			this.Btn_Cancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
			this.Btn_Cancel.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.Btn_Cancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.Btn_Cancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.Btn_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Btn_Cancel.ForeColor = System.Drawing.Color.White;
			this.Btn_Cancel.Location = new System.Drawing.Point(282, 162);
			this.Btn_Cancel.Name = "Btn_Cancel";
			this.Btn_Cancel.Size = new System.Drawing.Size(75, 23);
			this.Btn_Cancel.TabIndex = 2;
			this.Btn_Cancel.UseVisualStyleBackColor = true;
			this.Btn_Cancel.Click += new System.EventHandler(this.CTN_Btn_Cancel_Click);
			// 
			// ConnecttoNetwork
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
			this.ClientSize = new System.Drawing.Size(365, 190);
			this.Controls.Add(this.Btn_Cancel);
			this.Controls.Add(this.Btn_OK);
			this.Controls.Add(this.panel1);
			this.ForeColor = System.Drawing.Color.White;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "ConnecttoNetwork";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

		}

		private void CTN_Btn_OK_Click(Object sender, EventArgs e)
		{
			// On a modal form, setting DialogResult closes it and makes ShowDialog return OK.
			this.DialogResult = DialogResult.OK;
		}

		private void InitializeUI()
		{
			this.rm = new ResourceManager("WelriVan.UI", Assembly.GetExecutingAssembly());

			this.label_security.Text = this.rm.GetString("NW_OTHER_SECURITY");
			this.label_password.Text = this.rm.GetString("NW_OTHER_PWD");
			this.label_name.Text = this.rm.GetString("NW_OTHER_NAME");
			this.label_note.Text = this.rm.GetString("NW_OTHER_INFO");
			this.Btn_OK.Text = this.rm.GetString("NW_BTN_OK");
			this.Btn_Cancel.Text = this.rm.GetString("NW_BTN_CANCEL");
			this.Text = this.rm.GetString("NW_PROGRESS_TITLE_CONNECT");
			this.checkBox_ShowPassword.Text = this.rm.GetString("NW_SHOWPWD");

		}

		private void CTN_Btn_Cancel_Click(Object sender, EventArgs e)
		{
			this.Close();
		}

		public String GetPassword()
		{
			return (this.textBox_PSW.Text);
		}

		public String GetSsid()
		{
			return (this.textBox_SSID.Text);
		}

		public Int32 GetSecurityType()
		{
			// Position in the fixed list: 0 None, 1 PSK, 2 PSK2, 3 WEP.
			return (this.comboBox_Security.SelectedIndex);
		}

		public void SetNetwork(String ssid, Int32 securityType)
		{
			this.textBox_SSID.Text = ssid;
			// Must be -1 to 3; the ComboBox throws ArgumentOutOfRangeException otherwise.
			this.comboBox_Security.SelectedIndex = securityType;
		}

		private void checkBox_ShowPassword_CheckChanged(Object sender, EventArgs e)
		{
			if (this.checkBox_ShowPassword.Checked == true)
			{
				// A zero character turns masking off, so the password shows as typed.
				this.textBox_PSW.PasswordChar = (char)0;
			}
			else
			{
				this.textBox_PSW.PasswordChar = '*';
			}

		}

	}
}
