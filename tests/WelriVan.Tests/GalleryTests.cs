/*
 * Checks the gallery from opening to reopening. The test takes two shots with push and auto
 * download off and empties the thumbnail folder, so the gallery must read each thumbnail from the
 * camera and cache it. It then checks that a new capture appears in the open gallery, that
 * selecting one box and pressing download saves only that image, and that closing and reopening
 * gives a new gallery with every card image.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace WelriVan.Tests
{
    public class GalleryTests
    {
        [Fact]
        public void Gallery_ShowsCardDownloadsAndOpensAgain()
        {
            using (Harness h = new Harness())
            {
                // Both off, so the only file that reaches the save folder is the one downloaded
                // from the gallery.
                h.Form.Dlg_Setting.checkBoxS1ImagePush.Checked = false;
                h.Form.Dlg_Setting.checkBoxS1AutoDownload.Checked = false;
                h.Get<Button>("buttonCDCapture").PerformClick();
                h.Get<Button>("buttonCDCapture").PerformClick();
                h.Until(() => h.CardFiles().Length == 2);
                string thumbs = (string)h.Call("MainForm_Common_GetThumbPicPath");
                // Emptying the cache forces Gallery_GetCachedThumb to read from the camera and
                // write a file for each image.
                foreach (string old in Directory.GetFiles(thumbs))
                {
                    File.Delete(old);
                }

                h.Get<Button>("buttonPicture").PerformClick();
                Gallery gallery = h.Get<Gallery>("Dlg_Gallery");
                FlowLayoutPanel panel = Harness.Get<FlowLayoutPanel>(gallery, "panelThumb");
                Assert.Equal(2, panel.Controls.Count);
                Assert.All(panel.Controls.Cast(), c => Assert.NotNull(((PictureBox)c).Image));
                // One cache file was written per card image.
                Assert.Equal(2, Directory.GetFiles(thumbs).Length);

                // a new image on the card comes into the open gallery
                h.Get<Button>("buttonCDCapture").PerformClick();
                h.Until(() => panel.Controls.Count == 3);

                // The second box is IMG_0002; clicking it sets its highlight, which marks it for
                // download.
                Harness.Call(gallery, "Gallery_Picture_Click", panel.Controls[1], EventArgs.Empty);
                Harness.Call(gallery, "Gallery_Btn_Download_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "IMG_0002.JPG" }, h.SavedFiles());

                gallery.Close();
                // Closing the gallery must clear the form's reference to it, so the next click
                // builds a new one.
                Assert.Null(h.Get<Gallery>("Dlg_Gallery"));
                h.Get<Button>("buttonPicture").PerformClick();
                Gallery again = h.Get<Gallery>("Dlg_Gallery");
                Assert.NotSame(gallery, again);
                Assert.Equal(3, Harness.Get<FlowLayoutPanel>(again, "panelThumb").Controls.Count);
                again.Close();
            }
        }
    }

    internal static class ControlItems
    {
        /// <summary>
        /// Enumerates the collection as IEnumerable&lt;Control&gt; so Assert.All can check every
        /// box.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<Control> Cast(this Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                yield return control;
            }
        }
    }
}
