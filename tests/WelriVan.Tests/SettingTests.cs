/*
 * Tests the Setting dialog. Choices are checked by building a second Setting and reading back what
 * the first one stored. The save-path box is checked by calling its LostFocus handler. Firmware
 * update is checked through Module1's version query. The tests reset the values they change in the
 * user's registry key at the end.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace WelriVan.Tests
{
    public class SettingTests
    {
        [Fact]
        public void Settings_ChangedInTheDialogAreReadBack()
        {
            using (Harness h = new Harness())
            {
                Setting setting = h.Form.Dlg_Setting;
                // Each checkbox is set both ways, so a change event fires whatever its starting
                // state was. The final value is what gets stored.
                setting.checkBoxS1AutoThumb.Checked = false;
                setting.checkBoxS1AutoThumb.Checked = true;
                setting.checkBoxExRAW.Checked = true;
                setting.checkBoxExRAW.Checked = false;
                setting.radioButtonSFMedium.Checked = true;
                setting.radioButtonSGWhite.Checked = true;
                setting.checkBoxS1ImagePush.Checked = true;

                // A new dialog loads stored values, so its checks show that each choice on the
                // first dialog was saved.
                Setting next = new Setting("Arial");
                Assert.True(next.checkBoxS1AutoThumb.Checked);
                Assert.False(next.checkBoxExRAW.Checked);
                Assert.True(next.radioButtonSFMedium.Checked);
                Assert.False(next.radioButtonSFLarge.Checked);
                Assert.True(next.radioButtonSGWhite.Checked);
                Assert.True(next.checkBoxS1ImagePush.Checked);
                Assert.True(next.checkBoxS1AutoDownload.Checked);
                // Turns image push back off so later tests start without it.
                setting.checkBoxS1ImagePush.Checked = false;
            }
        }

        [Fact]
        public void Settings_TypedSaveFolderMustExist()
        {
            using (Harness h = new Harness())
            {
                Setting setting = h.Form.Dlg_Setting;
                TextBox path = Harness.Get<TextBox>(setting, "textBoxSavePath");
                string before = setting.imgSavePath;
                path.Text = "/nonexistent/folder";
                // LostFocus rejects a folder that does not exist. It restores the box text and
                // leaves imgSavePath unchanged.
                Harness.Call(setting, "textBoxSavePath_LostFocus", path, EventArgs.Empty);
                Assert.Equal(before, path.Text);
                Assert.Equal(before, setting.imgSavePath);

                path.Text = h.Card;
                Harness.Call(setting, "textBoxSavePath_LostFocus", path, EventArgs.Empty);
                // An existing folder is accepted with a trailing backslash, and it is written to
                // "Image Save Path" in the registry.
                Assert.Equal(h.Card + "\\", setting.imgSavePath);
                Assert.Equal(h.Card + "\\", Registry.CurrentUser.OpenSubKey("SOFTWARE\\CASE Remote").GetValue("Image Save Path"));
                // Resets the stored path to "Default" for later tests.
                Registry.CurrentUser.OpenSubKey("SOFTWARE\\CASE Remote", true).SetValue("Image Save Path", "Default");
            }
        }

        [Fact]
        public unsafe void Firmware_UpdateSendsTheBundledVersion()
        {
            using (Harness h = new Harness())
            {
                Setting setting = h.Form.Dlg_Setting;
                Button update = Harness.Get<Button>(setting, "button_UpdateFirmware");
                setting.infoRefresh();
                Assert.True(update.Enabled);
                Assert.Equal("Firmware version: 2.401", Harness.Get<Label>(setting, "labelFirmVer").Text);

                h.AnswerDialogs(() => Harness.Call(setting, "button_UpdateFirmware_Click", update, EventArgs.Empty));
                Assert.Equal(new[] { "The firmware was updated." }, h.Messages.ToArray());
                double version;
                // The query writes through a pointer, which is why the test method is unsafe.
                // After the update it reports 2.438 instead of the 2.401 shown on the label
                // before.
                Module1.Action_GetFirmwareVersion(&version);
                Assert.Equal(2.438, version);
                Assert.False(update.Enabled);
            }
        }
    }
}
