/*
 * Drives the live-view window and movie recording through the main form's buttons. Each test
 * builds a fresh harness and clicks controls as a user would. It uses h.Until to wait for frames
 * or titles to appear and h.Pump to let the form run for a while. Live view opens a window
 * reachable as Dlg_LiveView, and the tests check it again after stopping. The movie tests end by
 * listing the card's files and the messages the dialogs recorded.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace WelriVan.Tests
{
    public class LiveViewTests
    {
        [Fact]
        public void LiveView_ShowsFramesAndClickMovesAFPoint()
        {
            using (Harness h = new Harness())
            {
                Button lv = h.Get<Button>("buttonCDLv");
                lv.PerformClick();
                Assert.Equal("LV Stop", lv.Text);
                Assert.True(h.Get<Button>("buttonCDNear").Enabled);
                LiveView view = h.Form.Dlg_LiveView;
                // The first frame arrives asynchronously, so the test waits for the picture box to
                // hold an image before it checks the image size.
                h.Until(() => view.LV_pictureBox_Image.Image != null);
                Assert.Equal(new Size(640, 480), view.LV_pictureBox_Image.Image.Size);
                // Before any click, afx reads 320, which is the horizontal middle of the 640-pixel
                // frame.
                Assert.Equal(320, Harness.Stub_GetValue("afx"));

                // a click at the left quarter of the shown image moves the AF point there
                PictureBox box = view.LV_pictureBox_Image;
                // The arithmetic below treats the frame as shown at 640/rate pixels wide and
                // centred in the box.
                float rate = view.g_LvWindowRate;
                // The expression is the left margin plus a quarter of the shown width. For
                // example, with box width 800 and rate 1 the margin is (800 - 640) / 2 = 80, so x
                // = 80 + 160 = 240, which is image pixel 160. y is the box's middle, which is
                // image row 240.
                int x = (int)((box.Width - 640 / rate) / 2 + 160 / rate), y = box.Height / 2;
                // The handler is called directly with a synthetic left click, so no real mouse
                // input is needed.
                view.LV_PanelLv_Click(box, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
                // The ranges allow for integer rounding in the scaling, around the expected point
                // of 160 and 240.
                Assert.InRange(Harness.Stub_GetValue("afx"), 150, 170);
                Assert.InRange(Harness.Stub_GetValue("afy"), 230, 250);

                lv.PerformClick();
                // Closing the window is not immediate, so the form runs for 300 ms before the test
                // checks that Dlg_LiveView is cleared.
                h.Pump(300);
                Assert.Null(h.Form.Dlg_LiveView);
                Assert.Equal("LV Start", lv.Text);
                Assert.False(h.Get<bool>("LiveView_ThreadCtrl_PHOTO"));
            }
        }

        [Fact]
        public void LiveView_ZoomOverviewShowsTheWholeFrame()
        {
            using (Harness h = new Harness())
            {
                // a frame green in its top-left quarter, blue elsewhere
                using (Bitmap card = new Bitmap(640, 480))
                using (Graphics g = Graphics.FromImage(card))
                {
                    // The card image is blue with a lime top-left quarter, so an overview that
                    // shows the whole frame has green at one quarter of its width and height and
                    // blue at three quarters. A cropped or zoomed overview would fail one of the
                    // two checks.
                    g.Clear(Color.Blue);
                    g.FillRectangle(Brushes.Lime, 0, 0, 320, 240);
                    card.Save(System.IO.Path.Combine(h.Card, "IMG_0001.JPG"), System.Drawing.Imaging.ImageFormat.Jpeg);
                }
                h.Get<Button>("buttonCDLv").PerformClick();
                LiveView view = h.Form.Dlg_LiveView;
                h.Until(() => view.LV_pictureBox_Image.Image != null);
                Harness.Get<Button>(view, "LV_pictureBox_increase").PerformClick();
                PictureBox overview = Harness.Get<PictureBox>(view, "LV_subView_picture");
                h.Until(() => overview.Image != null);
                Bitmap shown = (Bitmap)overview.Image;
                Color topLeft = shown.GetPixel(shown.Width / 4, shown.Height / 4), bottomRight = shown.GetPixel(shown.Width * 3 / 4, shown.Height * 3 / 4);
                // The JPEG colours are compared with thresholds rather than exact values, because
                // compression shifts them slightly.
                Assert.True(topLeft.G > 150 && topLeft.B < 100, topLeft.ToString());
                Assert.True(bottomRight.B > 150 && bottomRight.G < 100, bottomRight.ToString());
            }
        }

        [Fact]
        public void Movie_StartThenStopLeavesMovieOnCard()
        {
            using (Harness h = new Harness())
            {
                Button movie = h.Get<Button>("buttonMovie");
                movie.PerformClick();
                Assert.Equal("Stop", movie.Text);
                Assert.False(h.Get<Panel>("verPanelConfig").Enabled);
                h.Until(() => h.Form.Dlg_LiveView != null && h.Form.Dlg_LiveView.LV_pictureBox_Image.Image != null);
                h.AnswerDialogs(() => movie.PerformClick());
                Assert.Empty(h.Messages);
                Assert.Equal(new[] { "MVI_0001.MOV" }, h.CardFiles());
                Assert.Equal("Movie Start", movie.Text);
                Assert.True(h.Get<Panel>("verPanelConfig").Enabled);
                h.Pump(300);
                Assert.Null(h.Form.Dlg_LiveView);
            }
        }

        [Fact]
        public void Movie_WithLiveViewOnRecordsThenPhotoLiveViewGoesOn()
        {
            using (Harness h = new Harness())
            {
                Button lv = h.Get<Button>("buttonCDLv"), movie = h.Get<Button>("buttonMovie");
                lv.PerformClick();
                LiveView view = h.Form.Dlg_LiveView;
                h.Until(() => view.LV_pictureBox_Image.Image != null);
                movie.PerformClick();
                Assert.Equal("Stop", movie.Text);
                // the video live view runs: the recording time counts in the window's title
                h.Until(() => view.Text == "LiveView  0:01", 5);
                h.AnswerDialogs(() => movie.PerformClick());
                Assert.Empty(h.Messages);
                Assert.Equal(new[] { "MVI_0001.MOV" }, h.CardFiles());
                h.Pump(300);
                // Stopping the movie that was started from running live view keeps the same
                // window. It switches back to photo live view instead of closing.
                Assert.Same(view, h.Form.Dlg_LiveView);
                Assert.True(h.Get<bool>("LiveView_ThreadCtrl_PHOTO"));
                Assert.Equal("LV Stop", lv.Text);
            }
        }

        [Fact]
        public void Movie_CameraWithoutMovieModeRefuses()
        {
            // The lambda removes the moviemode property line from the description text, so the
            // camera offers no movie mode.
            using (Harness h = new Harness(d => d.Replace("property=moviemode|Off|Off,On\n", "")))
            {
                Button movie = h.Get<Button>("buttonMovie");
                h.AnswerDialogs(() => movie.PerformClick());
                Assert.Equal(new[] { "The movie could not be saved." }, h.Messages.ToArray());
                Assert.Equal("Movie Start", movie.Text);
                Assert.Null(h.Form.Dlg_LiveView);
                Assert.Empty(h.CardFiles());
            }
        }
    }
}
