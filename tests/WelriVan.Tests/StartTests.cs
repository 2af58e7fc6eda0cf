/*
 * Checks what the main window shows once a camera is connected. It also checks how the polling
 * monitor follows changes made to the camera description while the form runs. Each wait uses
 * h.Until, because the labels update on a later poll.
 */
using System.Windows.Forms;
using Xunit;

namespace WelriVan.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_ShowsModelModeAndPropertyValues()
        {
            // Without the moviemode line, the Movie mode button is shown disabled with only its
            // name.
            using (Harness h = new Harness(d => d.Replace("property=moviemode|Off|Off,On\n", "")))
            {
                h.Until(() => h.Get<Label>("labelCM").Text == "M");
                Assert.Equal("Shutter: 1/125", h.Get<Button>("buttonShutterSpeed").Text);
                Assert.Equal("Aperture: 5.6", h.Get<Button>("buttonAperture").Text);
                Assert.Equal("Quality: JPEG Large", h.Get<Button>("buttonImageQuality").Text);
                Assert.True(h.Get<Button>("buttonISO").Enabled);
                // a property the camera lacks: its button is disabled and shows only the name
                Assert.False(h.Get<Button>("buttonMovieMode").Enabled);
                Assert.Equal("Movie", h.Get<Button>("buttonMovieMode").Text);
                // M: the bulb tab is there
                Assert.True(h.Get<TabPage>("tabPageBulb").Enabled);
            }
        }

        [Fact]
        public void Monitor_FollowsModeAndCameraOffAndOn()
        {
            using (Harness h = new Harness())
            {
                h.EditDescription("property=mode|M|", "property=mode|Av|");
                h.Until(() => h.Get<Label>("labelCM").Text == "Av");
                Assert.False(h.Get<TabPage>("tabPageBulb").Enabled);

                // With power off, the main tab panel and configuration panel are disabled, and the
                // name reads "Unknown camera" until power returns.
                h.EditDescription("power=on", "power=off");
                h.Until(() => !h.Get<Panel>("panelTabMain").Enabled);
                Assert.Equal("Unknown camera", h.Get<Label>("labelCameraName").Text);
                Assert.False(h.Get<Panel>("verPanelConfig").Enabled);

                h.EditDescription("power=off", "power=on");
                h.Until(() => h.Get<Panel>("panelTabMain").Enabled && h.Get<Label>("labelCameraName").Text == "Canon EOS 5D Mark III");
                // After reconnecting, the mode is read again and still shows Av.
                h.Until(() => h.Get<Label>("labelCM").Text == "Av");
                Assert.True(h.Get<Panel>("verPanelConfig").Enabled);
            }
        }
    }
}
