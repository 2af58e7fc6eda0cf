/*
 * Shows live view frames in a resizable window, can draw a rule-of-thirds grid onto them, and in
 * zoom mode adds a quarter-size overview thumbnail at the bottom-right corner of the displayed
 * image. LV_SetImage takes each frame, records its size, computes the image-to-display ratio only
 * when it has been reset to 0, and swaps the frame into the picture box while disposing the one
 * before. LV_PanelLv_Click maps a click back through that ratio into frame pixels and sends it to
 * Module1 as a focus point. Closing the form stops the live view thread through mainForm, reports
 * the view types through changeStatus and then clears mainForm's live view state. A second form is
 * a modal dialog with a marquee bar and one line of text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WelriVan
{
    public partial class LiveView: Form
    {
        /// <summary>
        /// The two values magnification switches between; LV_EnlargeImage flips from one to the
        /// other.
        /// </summary>
        private const uint LvMagnification_Normal = 0;
        private const uint LvMagnification_Zoom5X = 1;

        public DelegateChangeMainFormStatus changeStatus;

        public PictureBox LV_pictureBox_Image;          //Image Window
        private Container components = null;
        private Button LV_btn_increase_Down;             //LiveView Image Size Btn
        private Button LV_btn_increase_Up;               //LiveView Image Size Btn
        private Button LV_pictureBox_increase;          
        private Button LV_pictureBox_decrease;
        private PictureBox LV_subView_picture;
        /// <summary>
        /// 0 means not yet computed; LV_SetImage sets it to the larger of the frame-to-box width
        /// and height ratios, so dividing frame size by it gives the displayed image size.
        /// </summary>
        public float g_LvWindowRate = 0f;            //((Image width) / (Display size of Image))
        /// <summary>
        /// Display-to-frame scale, the smaller of the box-to-frame ratios, which is how
        /// PictureBoxSizeMode.Zoom fits the image.
        /// </summary>
        public float g_LvSubWindowRate;              
        public int g_LvImageWidth;                  //Original Image Width(from Camera)
        public int g_LvImageHeight;                 //Original Image Height(from Camera)

        private bool gridOpenFlag;

        public MainForm mainForm;
        public uint magnification;            //Image Size(normal or zoom)
        public LiveView(string lanFontName)
        {
            InitializeComponent();

            this.Font = new Font(lanFontName, 9F);

            magnification = LvMagnification_Normal;
            gridOpenFlag = false;
            // Placeholder frame size, used by the sub-view layout until LV_SetImage records a real
            // frame.
            g_LvImageWidth = 800;
            g_LvImageHeight = 600;
            // Parenting the transparent sub view to the image box lets the image show around the
            // thumbnail.
            LV_subView_picture.Parent = this.LV_pictureBox_Image;
        }

        private void LV_EnablePic(bool enable)
        {
            // The check lets this run on every frame without updating the buttons again each time.
            if (LV_pictureBox_Image.Visible != enable)
            {
                LV_pictureBox_Image.Visible = enable;
                LV_pictureBox_increase.Visible = enable;
                LV_pictureBox_decrease.Visible = enable;
                LV_pictureBox_increase.Update();
                LV_pictureBox_decrease.Update();
            }
        }

        public void LV_SlvForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            mainForm.MainForm_LV_StopLvThread();
            Module1.Action_ViewFinderClose();

            if (changeStatus != null)
            {
                // Called before the types are reset to -1 below, so the handler gets the values as
                // they were.
                changeStatus(mainForm.LiveView_CurrentType, mainForm.LiveView_PreType);
            }
            mainForm.Dlg_LiveView = null;
            mainForm.LiveView_CurrentType = -1;
            mainForm.LiveView_PreType = -1;
        }

        /// <summary>
        /// Event-handler for Resize
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void LV_SlvForm_Resize(object sender, EventArgs e)
        {
            // The display size has changed, so the ratio is recomputed from the next frame.
            g_LvWindowRate = 0;
            if (magnification == LvMagnification_Zoom5X)
            {
                LV_SetSubImageView();
            }
        }

        #region InitializeComponent
        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LiveView));
            this.LV_pictureBox_Image = new System.Windows.Forms.PictureBox();
            this.LV_pictureBox_increase = new System.Windows.Forms.Button();
            this.LV_pictureBox_decrease = new System.Windows.Forms.Button();
            this.LV_subView_picture = new System.Windows.Forms.PictureBox();
            this.LV_btn_increase_Down = new System.Windows.Forms.Button();
            this.LV_btn_increase_Up = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.LV_pictureBox_Image)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LV_subView_picture)).BeginInit();
            this.SuspendLayout();
            // 
            // LV_pictureBox_Image
            // 
            this.LV_pictureBox_Image.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LV_pictureBox_Image.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LV_pictureBox_Image.Location = new System.Drawing.Point(1, 1);
            this.LV_pictureBox_Image.Name = "LV_pictureBox_Image";
            this.LV_pictureBox_Image.Size = new System.Drawing.Size(782, 525);
            this.LV_pictureBox_Image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.LV_pictureBox_Image.TabIndex = 1;
            this.LV_pictureBox_Image.TabStop = false;
            this.LV_pictureBox_Image.Visible = false;
            // 
            // LV_pictureBox_increase
            // 
            this.LV_pictureBox_increase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.LV_pictureBox_increase.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("LV_pictureBox_increase.BackgroundImage")));
            this.LV_pictureBox_increase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.LV_pictureBox_increase.FlatAppearance.BorderSize = 0;
            this.LV_pictureBox_increase.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
            this.LV_pictureBox_increase.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
            this.LV_pictureBox_increase.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LV_pictureBox_increase.Location = new System.Drawing.Point(720, 530);
            this.LV_pictureBox_increase.Margin = new System.Windows.Forms.Padding(0);
            this.LV_pictureBox_increase.Name = "LV_pictureBox_increase";
            this.LV_pictureBox_increase.Size = new System.Drawing.Size(25, 25);
            this.LV_pictureBox_increase.TabIndex = 2;
            this.LV_pictureBox_increase.UseVisualStyleBackColor = true;
            this.LV_pictureBox_increase.Visible = false;
            this.LV_pictureBox_increase.Click += new System.EventHandler(this.LV_EnlargeImage);
            // 
            // LV_pictureBox_decrease
            // 
            this.LV_pictureBox_decrease.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.LV_pictureBox_decrease.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("LV_pictureBox_decrease.BackgroundImage")));
            this.LV_pictureBox_decrease.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.LV_pictureBox_decrease.FlatAppearance.BorderSize = 0;
            this.LV_pictureBox_decrease.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
            this.LV_pictureBox_decrease.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
            this.LV_pictureBox_decrease.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LV_pictureBox_decrease.Location = new System.Drawing.Point(752, 530);
            this.LV_pictureBox_decrease.Name = "LV_pictureBox_decrease";
            this.LV_pictureBox_decrease.Size = new System.Drawing.Size(25, 25);
            this.LV_pictureBox_decrease.TabIndex = 2;
            this.LV_pictureBox_decrease.UseVisualStyleBackColor = true;
            this.LV_pictureBox_decrease.Visible = false;
            this.LV_pictureBox_decrease.Click += new System.EventHandler(this.LV_ToggleGrid);
            // 
            // LV_subView_picture
            // 
            this.LV_subView_picture.BackColor = System.Drawing.Color.Transparent;
            this.LV_subView_picture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LV_subView_picture.Location = new System.Drawing.Point(583, 405);
            this.LV_subView_picture.Name = "LV_subView_picture";
            this.LV_subView_picture.Size = new System.Drawing.Size(200, 120);
            this.LV_subView_picture.TabIndex = 3;
            this.LV_subView_picture.TabStop = false;
            this.LV_subView_picture.Visible = false;
            this.LV_subView_picture.Click += new System.EventHandler(this.LV_SubView_Click);
            this.LV_subView_picture.DoubleClick += new System.EventHandler(this.LV_SubView_Click);
            // 
            // LV_btn_increase_Down
            // 
            this.LV_btn_increase_Down.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.LV_btn_increase_Down.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("LV_btn_increase_Down.BackgroundImage")));
            this.LV_btn_increase_Down.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.LV_btn_increase_Down.FlatAppearance.BorderSize = 0;
            this.LV_btn_increase_Down.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LV_btn_increase_Down.Location = new System.Drawing.Point(687, 530);
            this.LV_btn_increase_Down.Margin = new System.Windows.Forms.Padding(0);
            this.LV_btn_increase_Down.Name = "LV_btn_increase_Down";
            this.LV_btn_increase_Down.Size = new System.Drawing.Size(25, 25);
            this.LV_btn_increase_Down.TabIndex = 2;
            this.LV_btn_increase_Down.UseVisualStyleBackColor = true;
            this.LV_btn_increase_Down.Visible = false;
            // 
            // LV_btn_increase_Up
            // 
            this.LV_btn_increase_Up.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.LV_btn_increase_Up.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("LV_btn_increase_Up.BackgroundImage")));
            this.LV_btn_increase_Up.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.LV_btn_increase_Up.FlatAppearance.BorderSize = 0;
            this.LV_btn_increase_Up.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LV_btn_increase_Up.Location = new System.Drawing.Point(655, 530);
            this.LV_btn_increase_Up.Margin = new System.Windows.Forms.Padding(0);
            this.LV_btn_increase_Up.Name = "LV_btn_increase_Up";
            this.LV_btn_increase_Up.Size = new System.Drawing.Size(25, 25);
            this.LV_btn_increase_Up.TabIndex = 2;
            this.LV_btn_increase_Up.UseVisualStyleBackColor = true;
            this.LV_btn_increase_Up.Visible = false;
            // 
            // LiveView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.LV_subView_picture);
            this.Controls.Add(this.LV_pictureBox_decrease);
            this.Controls.Add(this.LV_btn_increase_Up);
            this.Controls.Add(this.LV_btn_increase_Down);
            this.Controls.Add(this.LV_pictureBox_increase);
            this.Controls.Add(this.LV_pictureBox_Image);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.White;
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "LiveView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "LiveView";
            this.FormClosing += new FormClosingEventHandler(LV_SlvForm_FormClosing);
            this.Resize += new System.EventHandler(this.LV_SlvForm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.LV_pictureBox_Image)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LV_subView_picture)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private void LV_SetSubImageView()
        {
            int yOffset, xOffset;
            g_LvSubWindowRate = (float)LV_pictureBox_Image.Width / g_LvImageWidth;
            float rateTemp = (float)LV_pictureBox_Image.Height / g_LvImageHeight;

            // Example: a 800x600 frame in a 782x525 box gives 0.9775 and 0.875, so 0.875 is used
            // and the image shows at 700x525.
            if (g_LvSubWindowRate >= rateTemp)
            {
                g_LvSubWindowRate = rateTemp;
            }
            // A quarter of the displayed image: 800*0.875*0.25=175 and 600*0.875*0.25=131.
            LV_subView_picture.Width = (int)(g_LvImageWidth * g_LvSubWindowRate * 0.25f);
            LV_subView_picture.Height = (int)(g_LvImageHeight * g_LvSubWindowRate * 0.25f);

            // Centering margins of the fitted image: (782-700)/2=41 and (525-525)/2=0.
            xOffset = (int)(((float)LV_pictureBox_Image.Width - g_LvImageWidth * g_LvSubWindowRate) * 0.5f);
            yOffset = (int)(((float)LV_pictureBox_Image.Height - g_LvImageHeight * g_LvSubWindowRate) * 0.5f);

            // Adding the box location and the displayed size gives the image's bottom-right
            // corner, e.g. 41+1+700=742 and 0+1+525=526.
            xOffset = (int)(xOffset + LV_pictureBox_Image.Location.X + g_LvImageWidth * g_LvSubWindowRate);
            yOffset = (int)(yOffset + LV_pictureBox_Image.Location.Y + g_LvImageHeight * g_LvSubWindowRate);

            // Moving back by the thumbnail size, e.g. 742-175=567 and 526-131=395, puts it inside
            // that corner.
            xOffset -= LV_subView_picture.Width;
            yOffset -= LV_subView_picture.Height;

            LV_subView_picture.Location = new Point(xOffset, yOffset);
        }

        /// <summary>
        /// Event-handler for toggling the zoomed preview
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LV_EnlargeImage(object sender, EventArgs e)
        {
            // Unsigned wrap flips the value: 0-1 is 0xFFFFFFFF, and its low bit gives 1; 1-1 gives
            // 0.
            magnification = (magnification - 1) & 0x01;
            if (magnification == LvMagnification_Normal)
            { 
                LV_subView_picture.Visible = false;
                // The hidden Up and Down buttons only hold the two icons swapped onto the visible
                // button.
                LV_pictureBox_increase.BackgroundImage = LV_btn_increase_Up.BackgroundImage;
            }
            else
            {
                LV_SetSubImageView();
                LV_subView_picture.Visible = true;
                LV_pictureBox_increase.BackgroundImage = LV_btn_increase_Down.BackgroundImage;
            }

            // Sends the new magnification value, 0 or 1, to Module1.
            Module1.Action_SetPreviewZoom(magnification);
        }

        private void LV_ToggleGrid(object sender, EventArgs e)
        {
            // Read by LV_SetImage, which draws the grid into each later frame itself.
            gridOpenFlag = !gridOpenFlag;
        }

        /// <summary>
        /// Show a frame (from the live view thread): the grid when it is on, the overview when zoomed
        /// </summary>
        /// <param name="videoSec">Seconds of movie recorded, or -1 for photo live view</param>
        public void LV_SetImage(Bitmap frame, int videoSec)
        {
            g_LvImageWidth = frame.Width;
            g_LvImageHeight = frame.Height;
            if (g_LvWindowRate == 0f)
            {
                // Example: 800x600 in 782x525 gives max(1.023, 1.143)=1.143, the height limiting
                // the fit.
                g_LvWindowRate = Math.Max((float)g_LvImageWidth / LV_pictureBox_Image.Width, (float)g_LvImageHeight / LV_pictureBox_Image.Height);
            }
            if (gridOpenFlag)
            {
                Setting setting = mainForm.Dlg_Setting;
                // Color comes from the radio buttons on mainForm.Dlg_Setting, black when none of
                // the first three is checked.
                Color color = setting.radioButtonSGRed.Checked ? Color.Red : setting.radioButtonSGGray.Checked ? Color.Gray
                    : setting.radioButtonSGWhite.Checked ? Color.White : Color.Black;
                using (Graphics g = Graphics.FromImage(frame))
                using (Pen pen = new Pen(color))
                {
                    for (int i = 1; i < 3; i++)
                    {
                        // i=1 and 2 give the two inner lines per axis, e.g. x=266 and 533 for a
                        // width of 800.
                        g.DrawLine(pen, frame.Width * i / 3, 0, frame.Width * i / 3, frame.Height);
                        g.DrawLine(pen, 0, frame.Height * i / 3, frame.Width, frame.Height * i / 3);
                    }
                }
            }
            if (magnification == LvMagnification_Zoom5X)
            {
                // The old thumbnail is disposed only after it is replaced, so the box never shows
                // a disposed image; a null result from GetThumbnail clears it.
                Image previousThumbnail = LV_subView_picture.Image;
                LV_subView_picture.Image = GetThumbnail(frame, LV_subView_picture.Height, LV_subView_picture.Width);
                if (previousThumbnail != null)
                {
                    previousThumbnail.Dispose();
                }
            }
            if (videoSec >= 0)
            {
                // Minutes and zero-padded seconds, e.g. 125 gives "2:05".
                this.Text = String.Format("LiveView  {0:d}:{1:d2}", videoSec / 60, videoSec % 60);
            }
            // The frame now belongs to the picture box and is disposed when the next frame comes,
            // so callers must not reuse it.
            Image previous = LV_pictureBox_Image.Image;
            LV_pictureBox_Image.Image = frame;
            if (previous != null)
            {
                previous.Dispose();
            }
            LV_EnablePic(true);
        }

        /// <summary>
        /// Event-handler for a click on the image: moves the AF point there
        /// </summary>
        public void LV_PanelLv_Click(object sender, EventArgs e)
        {
            MouseEventArgs mouse = e as MouseEventArgs;
            // Without mouse arguments, the current cursor position is converted into the image
            // box's coordinates.
            Point p = mouse != null ? mouse.Location : LV_pictureBox_Image.PointToClient(Control.MousePosition);
            if (g_LvWindowRate > 0f)
            {
                // Removes the centering margin, then scales to frame pixels: with ratio 1.143 the
                // image shows 700 wide, margin 41, so x=441 maps to about 457.
                float x = (p.X - (LV_pictureBox_Image.Width - g_LvImageWidth / g_LvWindowRate) * 0.5f) * g_LvWindowRate;
                float y = (p.Y - (LV_pictureBox_Image.Height - g_LvImageHeight / g_LvWindowRate) * 0.5f) * g_LvWindowRate;
                // Clicks in the margins around the fitted image fall outside the frame and are
                // ignored.
                if (x >= 0 && y >= 0 && x < g_LvImageWidth && y < g_LvImageHeight)
                {
                    // x goes into the high 16 bits and y into the low 16 bits.
                    Module1.Action_SetFocus(((uint)x << 16) | (uint)y, 0);
                }
            }
        }

        /// <summary>
        /// Event-handler for a click on the overview: back to the normal view
        /// </summary>
        private void LV_SubView_Click(object sender, EventArgs e)
        {
            // The overview is only visible in zoom mode, so this toggle always returns to the
            // normal view.
            LV_EnlargeImage(sender, e);
        }

        Bitmap GetThumbnail(Bitmap b, int destHeight, int destWidth)
        {
            try
            {
                int sW = 0, sH = 0;


                // Determine image size from source
                int sourceWidth = b.Width; 
                int sourceHeight = b.Height;

                // Images that already fit keep their size and are not enlarged.
                if (sourceHeight <= destHeight && sourceWidth <= destWidth)
                {
                    sW = sourceWidth;
                    sH = sourceHeight;
                }
                else
                {
                    // Aspect ratios are compared by cross-multiplying in integers: 800x600 into
                    // 175x131 gives 104800 against 105000, so the height limits it and
                    // sW=104800/600=174.
                    int scaleWidth = sourceWidth*destHeight; 
                    int scaleHeight = sourceHeight * destWidth;
                    if (scaleWidth > scaleHeight)
                    {
                        sW = destWidth;
                        sH = scaleHeight / sourceWidth;
                    }
                    else
                    {
                        sH = destHeight;
                        sW = scaleWidth / sourceHeight;
                    }
                }

                // The output is always the requested size; the scaled image is drawn at the
                // top-left and the rest stays transparent.
                Bitmap outBmp = new Bitmap(destWidth, destHeight);
                Graphics g = Graphics.FromImage(outBmp);
                g.Clear(Color.Transparent);

                // Set Graphics
                g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;

                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

                RectangleF recDest = new RectangleF(0, 0, sW, sH);
                RectangleF recSource = new RectangleF(0, 0, b.Width, b.Height);

                g.DrawImage(b, recDest, recSource, GraphicsUnit.Pixel);
                g.Dispose();
                return outBmp;
            }
            catch (System.Exception)
            {
            }
            // Any exception while scaling yields null.
            return null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Modal wait dialog with a marquee bar and a text line given at construction.
    /// </summary>
    public class ConnecttoNetwork_ProgressBar : Form
    {
        private Label CTN_Info;
        private ProgressBar progressBar1;
        private System.ComponentModel.Container components = null;
        private string ssidInfo;
        private System.Resources.ResourceManager rm;

        #region ConstructorMethods
        public ConnecttoNetwork_ProgressBar(string header, string info,string lanFontName)
        {
            InitializeComponent();
            this.Font = new Font(lanFontName, 9F);

            // The text is kept and shown only when showUpdateProgress runs.
            ssidInfo = info;
            this.Text = header;
        }
        #endregion

        #region ChildComponentsConstructor
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConnecttoNetwork_ProgressBar));
            this.CTN_Info = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // CTN_Info
            // 
            this.CTN_Info.AutoSize = true;
            this.CTN_Info.Location = new System.Drawing.Point(13, 13);
            this.CTN_Info.Name = "CTN_Info";
            this.CTN_Info.Size = new System.Drawing.Size(0, 12);
            this.CTN_Info.TabIndex = 0;
            // 
            // progressBar1
            // 
            this.progressBar1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(133)))), ((int)(((byte)(233)))));
            this.progressBar1.Location = new System.Drawing.Point(15, 40);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(280, 23);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 4;
            // 
            // ConnecttoNetwork_ProgressBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.ClientSize = new System.Drawing.Size(311, 96);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.CTN_Info);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConnecttoNetwork_ProgressBar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region DisplayPopMsgs
        public void showUpdateProgress()
        {
            progressBar1.Maximum = 100;
            CTN_Info.Text = ssidInfo;
            // Blocks the caller until the dialog is closed.
            this.ShowDialog();
        }
        #endregion

        #region ControlsOn_OFF
        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it and ends the ShowDialog call.
            DialogResult = DialogResult.Cancel;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
