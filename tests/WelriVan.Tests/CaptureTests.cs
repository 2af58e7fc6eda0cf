/*
 * Drives the full MainForm through Harness to check capturing, continuous bursts, image push,
 * thumbnail double-click download, manual focus steps, the repeated-picture check, unique file
 * naming and RAW exclusion. Each test builds its own Harness, sets the options dialog through
 * Settings, acts by clicking buttons or invoking private handlers, and waits with Until or Pump
 * because capture results arrive asynchronously. Results are checked against the card and save
 * folders and the form's fields.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace WelriVan.Tests
{
    public class CaptureTests
    {
        /// <summary>
        /// Sets every option these tests depend on; push and unique naming default to off, and RAW
        /// exclusion and autofocus are always turned off so each test starts from the same options.
        /// </summary>
        private static void Settings(Harness h, bool thumb, bool download, bool push = false, bool unique = false)
        {
            h.Form.Dlg_Setting.checkBoxS1ImagePush.Checked = push;
            h.Form.Dlg_Setting.checkBoxS1AutoThumb.Checked = thumb;
            h.Form.Dlg_Setting.checkBoxS1AutoDownload.Checked = download;
            h.Form.Dlg_Setting.checkBoxS1ApplyUniqueFileNaming.Checked = unique;
            h.Form.Dlg_Setting.checkBoxExRAW.Checked = false;
            h.Form.Dlg_Setting.checkBoxS1AutoFocus.Checked = false;
        }

        [Fact]
        public void Capture_DownloadsAndShowsThumbnail()
        {
            using (Harness h = new Harness())
            {
                Settings(h, true, true);
                h.Get<Button>("buttonCDCapture").PerformClick();
                // The download finishes after the click returns, so the test pumps messages until
                // the saved folder holds one file.
                h.Until(() => h.SavedFiles().Length == 1);
                Assert.Equal(new[] { "IMG_0001.JPG" }, h.CardFiles());
                Assert.Equal(new[] { "IMG_0001.JPG" }, h.SavedFiles());
                // Saved and card files must match byte for byte, not just by name.
                Assert.Equal(File.ReadAllBytes(Path.Combine(h.Card, "IMG_0001.JPG")), File.ReadAllBytes(h.Save + "IMG_0001.JPG"));
                PictureBox first = h.Get<PictureBox>("pictureBoxCD1");
                Assert.NotNull(first.Image);
                Assert.Equal(",IMG_0001.JPG", first.Tag);
                // the push thread's event for the same shot does not bring it in twice
                h.Pump(1000);
                Assert.Single(h.SavedFiles());
                // The second slot staying empty shows the shot produced exactly one thumbnail.
                Assert.Null(h.Get<PictureBox>("pictureBoxCD2").Image);
            }
        }

        [Fact]
        public void Capture_NikonContinuousDriveShootsTheBurstNumber()
        {
            // The edited description switches the vendor value and sets continuous drive mode
            // before the form starts.
            using (Harness h = new Harness(d => d.Replace("vendor=0", "vendor=1").Replace("property=drivemode|Single|", "property=drivemode|Continuous|")))
            {
                Settings(h, false, false);
                ComboBox burst = h.Get<ComboBox>("comboBox_Continuous_Num");
                // The burst count box only becomes visible once continuous mode is read, and its
                // default is "3".
                h.Until(() => burst.Visible);
                Assert.Equal("3", burst.Text);
                // Index 1 is the two-shot entry, as the card later holding exactly two images
                // confirms.
                burst.SelectedIndex = 1;
                Button capture = h.Get<Button>("buttonCDCapture");
                capture.PerformClick();
                Assert.Equal("Stop", capture.Text);
                Assert.True(h.Get<bool>("Continuous_status"));
                h.Until(() => h.CardFiles().Length == 2);
                // Pumping a further 800 ms checks that no third shot follows the chosen burst
                // count.
                h.Pump(800);
                Assert.Equal(new[] { "IMG_0001.JPG", "IMG_0002.JPG" }, h.CardFiles());
                capture.PerformClick();
                Assert.Equal("Capture", capture.Text);
                Assert.False(h.Get<bool>("Continuous_status"));
            }
        }

        [Fact]
        public void Thumbnail_DoubleClickDownloadsTheImage()
        {
            using (Harness h = new Harness())
            {
                // Thumbnails on, auto download off: the thumbnail appears, but nothing is saved
                // until the double-click.
                Settings(h, true, false);
                h.Get<Button>("buttonCDCapture").PerformClick();
                PictureBox first = h.Get<PictureBox>("pictureBoxCD1");
                h.Until(() => first.Image != null);
                Assert.Empty(h.SavedFiles());
                // The private handler is invoked with the thumbnail as sender, and the save folder
                // is checked at once without waiting, so this download completes before the call
                // returns.
                h.Call("MainForm_PictureBoxCD_DoubleClick", first, EventArgs.Empty);
                Assert.Equal(new[] { "IMG_0001.JPG" }, h.SavedFiles());
            }
        }

        [Fact]
        public void ImagePush_FileShotOnTheCameraIsDownloaded()
        {
            using (Harness h = new Harness())
            {
                Settings(h, true, true, true);
                // A file written straight into the card folder stands for a shot taken on the
                // camera; with push and auto download on, it must reach the save folder.
                File.WriteAllBytes(Path.Combine(h.Card, "IMG_0100.JPG"), File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/welrivan/sample.jpg")));
                h.Until(() => h.SavedFiles().Length == 1);
                Assert.Equal(new[] { "IMG_0100.JPG" }, h.SavedFiles());
                Assert.Equal(",IMG_0100.JPG", h.Get<PictureBox>("pictureBoxCD1").Tag);
            }
        }

        [Fact]
        public void ManualFocus_NearMovesByTheLargeStep()
        {
            using (Harness h = new Harness())
            {
                h.Form.Dlg_Setting.radioButtonSFLarge.Checked = true;
                int before = Harness.Stub_GetValue("focus");
                h.Call("MainForm_buttonCDNear_Click", null, EventArgs.Empty);
                // Large step on Near lowers the focus value by 50.
                Assert.Equal(before - 50, Harness.Stub_GetValue("focus"));
                h.Form.Dlg_Setting.radioButtonSFMedium.Checked = true;
                h.Call("MainForm_buttonCDFar_Click", null, EventArgs.Empty);
                // Net -40 after both moves means the medium step on Far raised the value by 10.
                Assert.Equal(before - 40, Harness.Stub_GetValue("focus"));
            }
        }

        [Fact]
        public void CheckRepeatedPic_FindsRepeatsAndRollsOverTen()
        {
            using (Harness h = new Harness())
            {
                // The first sighting of a name returns false and the second true.
                Assert.False((bool)h.Call("MainForm_Common_CheckRepeatedPic", "/IMG_0001.JPG"));
                Assert.True((bool)h.Call("MainForm_Common_CheckRepeatedPic", "/IMG_0001.JPG"));
                // Ten more distinct names make eleven seen in all.
                for (int i = 2; i <= 11; i++)
                {
                    Assert.False((bool)h.Call("MainForm_Common_CheckRepeatedPic", "/IMG_" + i + ".JPG"));
                }
                // the oldest of more than ten is forgotten, the newest ten are kept
                Assert.False((bool)h.Call("MainForm_Common_CheckRepeatedPic", "/IMG_0001.JPG"));
                // Since IMG_0001 was added again, the kept ten are IMG_3 to IMG_11 plus IMG_0001,
                // so IMG_11 is still found.
                Assert.True((bool)h.Call("MainForm_Common_CheckRepeatedPic", "/IMG_11.JPG"));
            }
        }

        [Fact]
        public void Download_UniqueNamingKeepsTheExistingFile()
        {
            using (Harness h = new Harness())
            {
                Settings(h, false, false);
                h.Get<Button>("buttonCDCapture").PerformClick();
                h.Until(() => h.CardFiles().Length == 1);
                // An empty folder makes the camera path "/IMG_0001.JPG".
                string[] files = { "IMG_0001.JPG" }, dirs = { "" };
                // With unique naming off, each run deletes the existing target and writes it
                // again, so one file remains with the card file's size.
                new MessageForm("camera", "Arial").startDownload(files, dirs, false, h.Save);
                new MessageForm("camera", "Arial").startDownload(files, dirs, false, h.Save);
                Assert.Equal(new[] { "IMG_0001.JPG" }, h.SavedFiles());
                Assert.Equal(new FileInfo(Path.Combine(h.Card, "IMG_0001.JPG")).Length, new FileInfo(h.Save + "IMG_0001.JPG").Length);

                h.Form.Dlg_Setting.checkBoxS1ApplyUniqueFileNaming.Checked = true;
                // Once unique naming is on, IMG_0001.JPG already exists, so n = 1 gives
                // IMG_0001_1.JPG and the first file is kept.
                new MessageForm("camera", "Arial").startDownload(files, dirs, true, h.Save);
                Assert.Equal(new[] { "IMG_0001.JPG", "IMG_0001_1.JPG" }, h.SavedFiles());
            }
        }

        [Fact]
        public void AutoThumbnails_LeaveOutRawWhenSet()
        {
            // Changing the image format in the description makes the capture a RAW file (.CR2).
            using (Harness h = new Harness(d => d.Replace("property=imageformat|JPEG Large|", "property=imageformat|RAW|")))
            {
                Settings(h, true, false);
                h.Form.Dlg_Setting.checkBoxExRAW.Checked = true;
                h.Get<Button>("buttonCDCapture").PerformClick();
                h.Until(() => h.CardFiles().Length == 1);
                // The 300 ms pump gives a thumbnail time to appear; with RAW excluded the slot
                // must stay empty.
                h.Pump(300);
                Assert.Equal(new[] { "IMG_0001.CR2" }, h.CardFiles());
                Assert.Null(h.Get<PictureBox>("pictureBoxCD1").Image);
            }
        }
    }
}
