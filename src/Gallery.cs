/*
 * Shows the camera's images as clickable thumbnails and downloads the ones picked.
 * Gallery_UpdatePanel reads the native file list and adds one PictureBox per camera path it does
 * not already show. Each PictureBox is named by that path, which later serves both to skip
 * duplicates and to rebuild the file and folder for download. Thumbnails come from a disk cache
 * that is filled from the camera on first use. A click toggles a box's highlight color, the
 * download button collects every highlighted box into a MessageForm download, and closing the form
 * notifies the host.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace WelriVan
{
	/// <summary>
	/// The card's images as thumbnails; the selected ones download to the save folder.
	/// </summary>
	public class Gallery : Form
	{
		/// <summary>
		/// Set by the host before the panel is filled, a download is started or the form closes;
		/// each of those paths calls these delegates directly.
		/// </summary>
		public DelegateGetImgSavePath imgSavePathHandle;
		public DelegateGetCameraName Delegate_CameraName;
		public DelegateGetThumbPicPath Delegate_ThumbPicPath;
		public DelegateCloseHandle Delegate_CloseHandle;

		private FlowLayoutPanel panelThumb;
		private Button Btn_Download;
		private ResourceManager rm;
		private String s_lanFontName;

		public Gallery(String lanFontName)
		{
			this.rm = new ResourceManager("WelriVan.UI", Assembly.GetExecutingAssembly());
			this.s_lanFontName = lanFontName;
			this.panelThumb = new System.Windows.Forms.FlowLayoutPanel();
			this.Btn_Download = new System.Windows.Forms.Button();
			this.panelThumb.AutoScroll = true;
			this.panelThumb.Location = new System.Drawing.Point(0, 0);
			this.panelThumb.Size = new System.Drawing.Size(500, 360);
			this.Btn_Download.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
			this.Btn_Download.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
			this.Btn_Download.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Btn_Download.Location = new System.Drawing.Point(400, 368);
			this.Btn_Download.Size = new System.Drawing.Size(90, 25);
			this.Btn_Download.Text = this.rm.GetString("GL_DOWNLOAD");
			this.Btn_Download.Click += new System.EventHandler(this.Gallery_Btn_Download_Click);
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
			this.ForeColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(500, 400);
			this.Controls.Add(this.panelThumb);
			this.Controls.Add(this.Btn_Download);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Font = new Font(lanFontName, 9);
			this.Text = this.rm.GetString("MF_TAB_GELL_TITLE");
			this.FormClosing += new FormClosingEventHandler(this.Gallery_FormClosing);
		}

		/// <summary>
		/// File name of a camera path
		/// </summary>
		public static String Gallery_GetPicName(String fileName)
		{
			// LastIndexOfAny returns -1 when there is no separator, so adding 1 returns the whole
			// string; "/DCIM/100/IMG_0001.JPG" gives "IMG_0001.JPG".
			return fileName.Substring(fileName.LastIndexOfAny(new char[] { '/', '\\' }) + 1);
		}

		/// <summary>
		/// Thumbnail of a camera image (null when the camera has none)
		/// </summary>
		public static Bitmap Gallery_GetThumbnail(String fileName)
		{
			byte[] data = Gallery_GetThumbnailData(fileName);
			// Null either when the native call fails or when the bytes do not decode as an image.
			return (data == null) ? null : Gallery_ReadBitmap(data);
		}

		private static unsafe byte[] Gallery_GetThumbnailData(String fileName)
		{
			sbyte* thumb;
			uint size;
			// The native call takes a NUL-terminated UTF-8 path, so the terminator is appended
			// before encoding.
			byte[] path = System.Text.Encoding.UTF8.GetBytes(fileName + "\0");

			// The path array is pinned only for the call; the thumbnail pointer refers to native
			// memory and is copied out afterwards.
			fixed (byte* p = path)
			{
				if (Module1.Action_GetThumbnail((sbyte*)p, &thumb, &size) != 0)
				{
					return null;
				}
			}
			byte[] data = new byte[size];
			// Copies exactly the size the native call reported into a managed array that outlives
			// the native buffer.
			System.Runtime.InteropServices.Marshal.Copy((IntPtr)thumb, data, 0, (int)size);
			return data;
		}

		private static Bitmap Gallery_ReadBitmap(byte[] data)
		{
			try
			{
				using (MemoryStream stream = new MemoryStream(data))
				using (Image image = Image.FromStream(stream))
				{
					// Copying into a new Bitmap detaches the result from the stream, which
					// Image.FromStream needs open for the image's lifetime and which is disposed
					// here.
					return new Bitmap(image);
				}
			}
			catch (Exception)
			{
				// Any decode failure, such as data that is not an image, yields null, so callers
				// show an empty box instead of failing.
				return null;
			}
		}

		public void Gallery_InitializeGalleryThumb()
		{
			// Clearing first makes Gallery_UpdatePanel rebuild every box; without it only paths
			// not yet shown would be added.
			this.panelThumb.Controls.Clear();
			Gallery_UpdatePanel();
		}

		/// <summary>
		/// Add the card's images that the panel does not show yet
		/// </summary>
		public unsafe void Gallery_UpdatePanel()
		{
			uint length = 0;
			byte[] list = new byte[65536];
			int ret;

			fixed (byte* p = list)
			{
				// Fills the 64 KiB buffer and reports in length how many bytes it wrote; a nonzero
				// return leaves the panel unchanged.
				ret = Module1.Action_GetFileList_Timestamp((sbyte*)p, (uint)list.Length, &length);
			}
			if (ret != 0)
			{
				return;
			}
			// Only the reported bytes are decoded, and trailing NUL characters are trimmed so they
			// do not form a final entry.
			String text = System.Text.Encoding.UTF8.GetString(list, 0, (int)length).TrimEnd('\0');
			foreach (String line in text.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
			{
				// Each line keeps the text before its last '|'; "/DCIM/IMG_0001.JPG|x" becomes
				// "/DCIM/IMG_0001.JPG".
				String file = line.Substring(0, line.LastIndexOf('|'));
				// Control names are the camera paths, so repeated calls only add images that
				// arrived since the last call.
				if (this.panelThumb.Controls.ContainsKey(file))
				{
					continue;
				}
				PictureBox picture = new PictureBox();
				picture.Name = file;
				picture.Size = new System.Drawing.Size(108, 75);
				picture.SizeMode = PictureBoxSizeMode.Zoom;
				picture.BorderStyle = BorderStyle.FixedSingle;
				// May be null, which leaves an empty bordered box that can still be selected.
				picture.Image = Gallery_GetCachedThumb(file);
				picture.Click += new System.EventHandler(this.Gallery_Picture_Click);
				this.panelThumb.Controls.Add(picture);
			}
		}

		/// <summary>
		/// Thumbnail from the thumbnail folder; read from the camera and written there the first time
		/// </summary>
		private Bitmap Gallery_GetCachedThumb(String file)
		{
			// The cache name is thumbnail folder + camera name + "_" + file name + ".jpg"; for
			// camera "C" and "/DCIM/IMG_0001.JPG" it ends in "C_IMG_0001.JPG.jpg".
			String cache = Delegate_ThumbPicPath() + Delegate_CameraName() + "_" + Gallery_GetPicName(file) + ".jpg";
			if (!File.Exists(cache))
			{
				byte[] data = Gallery_GetThumbnailData(file);
				if (data == null)
				{
					return null;
				}
				// The raw thumbnail bytes are cached as received, and every later call reads from
				// this file instead of the camera.
				File.WriteAllBytes(cache, data);
			}
			return Gallery_ReadBitmap(File.ReadAllBytes(cache));
		}

		private void Gallery_Picture_Click(object sender, EventArgs e)
		{
			PictureBox picture = (PictureBox)sender;
			// The highlight color doubles as the selection state; clicking again restores the
			// form's background color.
			picture.BackColor = picture.BackColor == Color.FromArgb(87, 133, 233) ? this.BackColor : Color.FromArgb(87, 133, 233);
		}

		private void Gallery_Btn_Download_Click(object sender, EventArgs e)
		{
			List<String> files = new List<String>();
			List<String> dirs = new List<String>();
			foreach (Control picture in this.panelThumb.Controls)
			{
				if (picture.BackColor == Color.FromArgb(87, 133, 233))
				{
					files.Add(Gallery_GetPicName(picture.Name));
					// The folder is the name minus the file name and its separator:
					// "/DCIM/100/IMG_0001.JPG" has length 22, the file name 12, so Substring(0, 9)
					// gives "/DCIM/100". MessageForm joins them again with "/".
					dirs.Add(picture.Name.Substring(0, picture.Name.Length - files[files.Count - 1].Length - 1));
				}
			}
			// With nothing highlighted, no progress dialog is created.
			if (files.Count > 0)
			{
				new MessageForm(Delegate_CameraName(), this.s_lanFontName).startDownload(files.ToArray(), dirs.ToArray(), true, imgSavePathHandle());
			}
		}

		private void Gallery_FormClosing(object sender, FormClosingEventArgs e)
		{
			Delegate_CloseHandle();
		}
	}
}
