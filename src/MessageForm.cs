using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace WelriVan
{
	/// <summary>
	/// Downloads images from the camera into the save folder, with a progress dialog.
	/// </summary>
	public class MessageForm : Form
	{
		private Label label_file;
		private ProgressBar progressBar1;

		// Kept alive while the library calls back into Module1.downLoadFile
		private static DelegateDownLoadFile downLoadCallback;

		public MessageForm(String cameraName, String lanFontName)
		{
			this.label_file = new System.Windows.Forms.Label();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.label_file.Location = new System.Drawing.Point(13, 13);
			this.label_file.Size = new System.Drawing.Size(280, 20);
			this.progressBar1.Location = new System.Drawing.Point(15, 40);
			this.progressBar1.Size = new System.Drawing.Size(280, 23);
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
			this.ForeColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(311, 80);
			this.Controls.Add(this.progressBar1);
			this.Controls.Add(this.label_file);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Font = new Font(lanFontName, 9);
			this.Text = cameraName;
		}

		/// <summary>
		/// Download files[i] of the camera folder dirs[i] into savePath
		/// </summary>
		/// <param name="showProgress">true: show this dialog while downloading</param>
		/// <returns>Number of files downloaded</returns>
		public unsafe int startDownload(String[] files, String[] dirs, Boolean showProgress, String savePath)
		{
			int i, done = 0;

			if (showProgress)
			{
				this.Show();
			}
			// The delegate is created once and reused by every later call and every instance of
			// this form.
			if (downLoadCallback == null)
			{
				downLoadCallback = new DelegateDownLoadFile(Module1.downLoadFile);
			}
			Directory.CreateDirectory(savePath);
			for (i = 0; i < files.Length; i++)
			{
				String target = MessageForm_GetTargetName(savePath, files[i]);
				this.label_file.Text = files[i];
				// Progress is set before file i starts, so it runs 0..(n-1)*100/n. With 4 files it
				// shows 0, 25, 50 and 75, and the form closes without showing 100. An empty list
				// skips the loop, so there is no division by zero.
				this.progressBar1.Value = i * 100 / files.Length;
				// Lets the label and bar repaint before the blocking native download starts.
				Application.DoEvents();

				// The callback reads the target name and running size from these statics. Both
				// must be set before Action_DownloadFile, because every chunk of this file is
				// appended to that name.
				Module1.w_s_DownFileName = target.ToCharArray();
				Module1.s_SavedSize = 0;
				// Camera path "dirs[i]/files[i]" as a NUL-terminated UTF-8 byte string for the
				// native char* parameter.
				byte[] source = System.Text.Encoding.UTF8.GetBytes(dirs[i] + "/" + files[i] + "\0");
				fixed (byte* p = source)
				{
					// Only a return of 0 counts as a downloaded file. Failures are not reported,
					// they are just left out of the count.
					if (Module1.Action_DownloadFile((sbyte*)p, downLoadCallback) == 0)
					{
						done++;
					}
				}
			}
			this.Close();
			return done;
		}

		/// <summary>
		/// File to write: with unique file naming an existing file is kept and a new name taken
		/// </summary>
		private String MessageForm_GetTargetName(String savePath, String fileName)
		{
			// savePath is concatenated directly, so it must already end with a separator. Setting
			// keeps imgSavePath ending in a backslash.
			String target = savePath + fileName;
			String unique;
			// The setting is re-read for every file, so a change made in Setting applies from the
			// next file on.
			using (RegistryKey regKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\CASE Remote"))
			{
				unique = (String)regKey.GetValue("Apply Unique File Naming");
			}
			int n = 1;

			// The callback opens the target in append mode. Without this delete, a re-download
			// would be added after the old file's bytes.
			if (unique != "true")
			{
				File.Delete(target);
			}
			// Takes the first free name. With "a.jpg" and "a_1.jpg" both present, the result is
			// "a_2.jpg".
			while (File.Exists(target))
			{
				target = savePath + Path.GetFileNameWithoutExtension(fileName) + "_" + n + Path.GetExtension(fileName);
				n++;
			}
			return target;
		}
	}
}
