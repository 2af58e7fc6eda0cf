/*
 * Shows a fixed-size dialog with one text label and an OK button that returns DialogResult.OK;
 * callers set the text with SetString.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WelriVan
{
	/// <summary>
	/// Message dialog of the program: one text and an OK button.
	/// </summary>
	public class MyMessageBox : Form
	{
		private Label label_message;
		private Button Btn_OK;

		public MyMessageBox(String lanFontName)
		{
			InitializeComponent();

			// The label and button set no font of their own, so they inherit this size-9 font.
			this.Font = new Font(lanFontName, 9);
		}

		private void InitializeComponent()
		{
			this.label_message = new System.Windows.Forms.Label();
			this.Btn_OK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label_message
			// 
			this.label_message.Location = new System.Drawing.Point(12, 12);
			this.label_message.Name = "label_message";
			this.label_message.Size = new System.Drawing.Size(341, 60);
			this.label_message.TabIndex = 0;
			// 
			// Btn_OK
			// 
			this.Btn_OK.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
			this.Btn_OK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.Btn_OK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.Btn_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Btn_OK.ForeColor = System.Drawing.Color.White;
			this.Btn_OK.Location = new System.Drawing.Point(278, 80);
			this.Btn_OK.Name = "Btn_OK";
			this.Btn_OK.Size = new System.Drawing.Size(75, 23);
			this.Btn_OK.TabIndex = 1;
			this.Btn_OK.Text = "OK";
			this.Btn_OK.DialogResult = DialogResult.OK;
			// 
			// MyMessageBox
			// 
			this.AcceptButton = this.Btn_OK;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
			this.ClientSize = new System.Drawing.Size(365, 112);
			this.Controls.Add(this.Btn_OK);
			this.Controls.Add(this.label_message);
			this.ForeColor = System.Drawing.Color.White;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MyMessageBox";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "CASE Remote";
			this.ResumeLayout(false);
		}

		public void SetString(String message)
		{
			this.label_message.Text = message;
		}
	}
}
