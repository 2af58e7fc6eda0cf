/*
 * Tests property buttons and the shared detail list. A property button opens
 * verPanelConfigDetail_listview1 with the camera's allowed values. Choose selects one value, OK
 * sends it, and h.Current reads the camera's value at an index. h.EditDescription changes what the
 * camera accepts.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace WelriVan.Tests
{
    public class PropertyTests
    {
        private static void Choose(Harness h, string button, string value)
        {
            h.Get<Button>(button).PerformClick();
            ListView list = h.Get<ListView>("verPanelConfigDetail_listview1");
            foreach (ListViewItem item in list.Items)
            {
                // Each item is assigned true or false, so exactly the items whose text matches end
                // up selected, and any earlier selection is cleared.
                item.Selected = item.Text == value;
            }
        }

        [Fact]
        public void Property_ChosenValueIsSetOnCamera()
        {
            using (Harness h = new Harness())
            {
                h.Get<Button>("buttonExposure").PerformClick();
                ListView list = h.Get<ListView>("verPanelConfigDetail_listview1");
                string[] shown = new string[list.Items.Count];
                for (int i = 0; i < shown.Length; i++)
                {
                    shown[i] = list.Items[i].Text;
                }
                Assert.Equal(new[] { "-1", "-2/3", "-1/3", "0", "1/3", "2/3", "1" }, shown);

                Choose(h, "buttonExposure", "-1/3");
                h.Get<Button>("verPanelConfigDetail_btnOK").PerformClick();
                // The fraction -1/3 reaches the camera as the decimal text "-0.333".
                Assert.Equal("-0.333", h.Current(4));
                Assert.Equal("Exposure: -1/3", h.Get<Button>("buttonExposure").Text);
                // the monitor's next poll keeps it
                h.Pump(1200);
                Assert.Equal("Exposure: -1/3", h.Get<Button>("buttonExposure").Text);
            }
        }

        [Fact]
        public void Property_RefusedValueKeepsButtonText()
        {
            using (Harness h = new Harness())
            {
                Choose(h, "buttonISO", "1600");
                // After the choice, the allowed values drop 1600, so the camera refuses it. Both
                // the current value and the button text stay at 400.
                h.EditDescription("100,200,400,800,1600,3200", "100,200,400,800");
                h.Get<Button>("verPanelConfigDetail_btnOK").PerformClick();
                Assert.Equal("400", h.Current(3));
                Assert.Equal("ISO: 400", h.Get<Button>("buttonISO").Text);
            }
        }

        [Fact]
        public void Property_WithoutValuesGivesEmptyConfigMessage()
        {
            // The ISO property keeps its current value but has an empty value list.
            using (Harness h = new Harness(d => d.Replace("property=iso|400|100,200,400,800,1600,3200", "property=iso|400|")))
            {
                h.AnswerDialogs(() => h.Get<Button>("buttonISO").PerformClick());
                Assert.Equal(new[] { "The camera offers no values for this property." }, h.Messages.ToArray());
                Assert.True(h.Get<Panel>("verPanelConfig").Visible);
            }
        }
    }
}
