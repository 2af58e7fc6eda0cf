/*
 * Runs the three multi-shot features (focus stacking, HDR and bracketing) end to end through
 * Harness. Each test switches to the feature's tab through the private tab handler, sets its combo
 * boxes, presses Start and waits until the button reads "Start" again, which marks the end of the
 * run. It then checks the number of card files, camera values read back through the native
 * library, and the status texts captured by Record. One bracketing test only checks how the step
 * and number lists follow the chosen start value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace WelriVan.Tests
{
    public class FeatureTests
    {
        /// <summary>
        /// Captures every trimmed text the label takes from now on; the returned list fills while
        /// the run goes on, so it must be created before Start is pressed.
        /// </summary>
        private static List<string> Record(Label label)
        {
            List<string> texts = new List<string>();
            label.TextChanged += delegate { texts.Add(label.Text.Trim()); };
            return texts;
        }

        private static void Tab(Harness h, string button)
        {
            // The button is passed as sender so the handler can tell which tab was chosen.
            h.Call("MainForm_TabButton_Click", h.Get<Button>(button), EventArgs.Empty);
        }

        [Fact]
        public void FocusStacking_ShotsWithFocusStepsBetween()
        {
            using (Harness h = new Harness())
            {
                Tab(h, "btnTabFocusStack");
                List<string> status = Record(h.Get<Label>("labelCFStatus"));
                // Index 2 is the three-shot entry, as the three card files confirm.
                h.Get<ComboBox>("comboBoxCFNumber").SelectedIndex = 2;
                h.Get<ComboBox>("comboBoxCFStep").SelectedItem = "2";
                int focus = Harness.Stub_GetValue("focus");
                Button start = h.Get<Button>("btnCFStart");
                start.PerformClick();
                h.Until(() => start.Text == "Start");
                Assert.Equal(3, h.CardFiles().Length);
                // With step "2" and three shots, the focus value must end 2 * 10 above where it
                // started.
                Assert.Equal(focus + 2 * 10, Harness.Stub_GetValue("focus"));
                Assert.Contains("3/3", status);
                // The configuration panel must be enabled again once the run ends.
                Assert.True(h.Get<Panel>("verPanelConfig").Enabled);
            }
        }

        [Fact]
        public void HDR_ShotsStepThePropertyAndReturnToBase()
        {
            using (Harness h = new Harness())
            {
                Tab(h, "btnTabHDR");
                // The property list fills after the tab opens, so the test waits for its three
                // entries.
                h.Until(() => h.Get<ComboBox>("comboBoxCHProperty").Items.Count == 3);
                h.Get<ComboBox>("comboBoxCHProperty").SelectedItem = "ISO";
                Assert.Equal("400", h.Get<ComboBox>("comboBoxCHStart").Text);
                h.Get<ComboBox>("comboBoxCHStep").SelectedItem = "1";
                // Index 2 gives three shots; with step "1" each shot is one value further: 400,
                // 800, 1600.
                h.Get<ComboBox>("comboBoxCHNumber").SelectedIndex = 2;
                List<string> status = Record(h.Get<Label>("labelCHStatus"));
                Button start = h.Get<Button>("btnCHStart");
                start.PerformClick();
                h.Until(() => start.Text == "Start");
                Assert.Equal(3, h.CardFiles().Length);
                // After the run, the property read with Current(3) is back at the start value 400.
                Assert.Equal("400", h.Current(3));
                Assert.Contains("1/3\nISO : 400", status);
                Assert.Contains("2/3\nISO : 800", status);
                Assert.Contains("3/3\nISO : 1600", status);
            }
        }

        [Fact]
        public void Bracketing_ShotsAroundTheStartValue()
        {
            using (Harness h = new Harness(d => d.Replace("property=mode|M|", "property=mode|Av|")))
            {
                Tab(h, "btnTabBracketing");
                h.Until(() => h.Get<ComboBox>("comboBoxCPProperty").Items.Count > 0);
                Assert.Equal("Exposure", h.Get<ComboBox>("comboBoxCPProperty").Text);
                Assert.Equal("0", h.Get<ComboBox>("comboBoxCPStart").Text);
                // The number list holds ints (1, 3, 5, 7), so the item is chosen by an int, not a
                // string.
                h.Get<ComboBox>("comboBoxCPNumber").SelectedItem = 3;
                List<string> status = Record(h.Get<Label>("labelCPStatus"));
                Button start = h.Get<Button>("btnCPStart");
                start.PerformClick();
                h.Until(() => start.Text == "Start");
                Assert.Equal(3, h.CardFiles().Length);
                Assert.Equal(new[] { "1/3\nExposure : -1/3", "2/3\nExposure : 0", "3/3\nExposure : 1/3" },
                    status.FindAll(s => s.Contains("Exposure :") && !s.StartsWith("1/3\nExposure : 0")).ToArray());
                // The bracketed value read with Current(4) returns to the start value 0.
                Assert.Equal("0", h.Current(4));
            }
        }

        [Fact]
        public void Bracketing_StepAndNumberFollowTheStartValue()
        {
            using (Harness h = new Harness())
            {
                Tab(h, "btnTabBracketing");
                h.Until(() => h.Get<ComboBox>("comboBoxCPProperty").Items.Count > 0);
                // M: shutter speed and aperture; the aperture is chosen
                ComboBox property = h.Get<ComboBox>("comboBoxCPProperty");
                Assert.Equal(new object[] { "Aperture", "Shutter" }, new List<object>(property.Items.Cast<object>()).ToArray());
                Assert.Equal("Shutter", property.Text);
                ComboBox startValue = h.Get<ComboBox>("comboBoxCPStart"), step = h.Get<ComboBox>("comboBoxCPStep"), number = h.Get<ComboBox>("comboBoxCPNumber");
                Assert.Equal(7, startValue.Items.Count);
                Assert.Equal("1/125", startValue.Text);
                Assert.Equal(3, step.Items.Count);
                // Shot counts are odd, 1 to 7, with the start value in the middle of the run.
                Assert.Equal(new object[] { 1, 3, 5, 7 }, new List<object>(number.Items.Cast<object>()).ToArray());

                // one value from the end: only a step of one, and at most three shots
                startValue.SelectedIndex = 5;
                Assert.Equal(new object[] { 1 }, new List<object>(step.Items.Cast<object>()).ToArray());
                Assert.Equal(new object[] { 1, 3 }, new List<object>(number.Items.Cast<object>()).ToArray());
                // the last value: a single shot
                startValue.SelectedIndex = 6;
                Assert.Equal(new object[] { 1 }, new List<object>(number.Items.Cast<object>()).ToArray());
            }
        }

        [Fact]
        public void FocusStacking_StopInTheMiddleEndsTheThread()
        {
            using (Harness h = new Harness())
            {
                Tab(h, "btnTabFocusStack");
                // Index 8 picks a long run, which leaves time to stop it after the first shot.
                h.Get<ComboBox>("comboBoxCFNumber").SelectedIndex = 8;
                Button start = h.Get<Button>("btnCFStart");
                start.PerformClick();
                h.Until(() => h.CardFiles().Length >= 1);
                start.PerformClick();
                // The stop click clears Feature_Thread before returning, so the check needs no
                // wait.
                Assert.Null(h.Get<System.Threading.Thread>("Feature_Thread"));
                Assert.Equal("Start", start.Text);
                int shots = h.CardFiles().Length;
                h.Pump(500);
                Assert.InRange(h.CardFiles().Length, 1, 8);
                // The card count staying the same after 500 ms shows no shot was taken after
                // stopping.
                Assert.Equal(shots, h.CardFiles().Length);
            }
        }
    }

    internal static class ComboBoxItems
    {
        /// <summary>
        /// Yields each combo item in order as object so the tests can build a List&lt;object&gt;;
        /// the type argument plays no part.
        /// </summary>
        public static IEnumerable<object> Cast<T>(this ComboBox.ObjectCollection items)
        {
            foreach (object item in items)
            {
                yield return item;
            }
        }
    }
}
