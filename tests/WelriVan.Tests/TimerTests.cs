/*
 * Tests the time-lapse and bulb timers through their Start/Stop buttons. These buttons flip their
 * text while a run is active. Module1's time-lapse calls inspect the box's schedule or set it up
 * directly. Shot counts come from the card files.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace WelriVan.Tests
{
    public class TimerTests
    {
        [Fact]
        public unsafe void TimeLapse_CountsShotsToTheEnd()
        {
            using (Harness h = new Harness())
            {
                List<string> status = new List<string>();
                Label label = h.Get<Label>("labelCTStatus");
                // Every label change is recorded, because polling with Until could miss
                // short-lived texts such as the final count.
                label.TextChanged += delegate { status.Add(label.Text.Trim()); };
                h.Get<NumericUpDown>("numericCTNumber").Value = 2;
                h.Get<ComboBox>("comboBoxCTISec").SelectedIndex = 1;
                Button start = h.Get<Button>("btnCTStart");
                start.PerformClick();
                Assert.Equal("Stop", start.Text);
                h.Until(() => start.Text == "Start");
                // "0  2/2" is the status at the last of the two shots.
                Assert.Contains("0  2/2", status);
                Assert.Equal(2, h.CardFiles().Length);
                uint now, total, left;
                Module1.Action_TimeLapseStatus(&now, &total, &left);
                // A total of 0 shows that no time-lapse is left on the box after the run.
                Assert.Equal(0u, total);
                Assert.True(h.Get<Panel>("verPanelConfig").Enabled);
            }
        }

        [Fact]
        public void TimeLapse_RefusedByTheBoxLeavesTheWindowFree()
        {
            using (Harness h = new Harness())
            {
                // the box runs a time-lapse already, so it refuses another
                Assert.Equal(0, Module1.Action_TimeLapseAdd(60, 1, 0, 0));
                Button start = h.Get<Button>("btnCTStart");
                start.PerformClick();
                Module1.Action_TimeLapseDelete();
                Assert.Equal("Start", start.Text);
                Assert.True(h.Get<Panel>("verPanelConfig").Enabled);
                Assert.True(h.Get<Panel>("verPanelBottom").Enabled);
            }
        }

        [Fact]
        public void TimeLapse_StopBetweenTicksEndsIt()
        {
            using (Harness h = new Harness())
            {
                Label label = h.Get<Label>("labelCTStatus");
                h.Get<NumericUpDown>("numericCTNumber").Value = 5;
                h.Get<ComboBox>("comboBoxCTISec").SelectedIndex = 1;
                h.Get<ComboBox>("comboBoxCTSSec").SelectedIndex = 5;
                string chosen = label.Text;
                Button start = h.Get<Button>("btnCTStart");
                start.PerformClick();
                // Stop half a second after a tick: the next tick comes while Stop waits for the timer
                h.Until(() => label.Text != chosen);
                h.Pump(600);
                start.PerformClick();
                h.Pump(1500);
                Assert.Equal("Start", start.Text);
                // After Stop the status label returns to the text chosen before Start, and the
                // empty card shows that no shot was saved.
                Assert.Equal(chosen, label.Text);
                Assert.Empty(h.CardFiles());
            }
        }

        [Fact]
        public void Bulb_EndsByItselfAndLeavesTheShot()
        {
            using (Harness h = new Harness())
            {
                h.Call("MainForm_TabButton_Click", h.Get<Button>("btnTabBulb"), EventArgs.Empty);
                // Index 2 in the seconds list gives the "0 Min 2 Sec" status shown at the end.
                h.Get<ComboBox>("comboBoxCBSSec").SelectedIndex = 2;
                Button start = h.Get<Button>("btnCBStart");
                Assert.True(start.Enabled);
                start.PerformClick();
                Assert.Equal("Stop", start.Text);
                // The shot appears on the card only after the bulb ends, not when it starts.
                Assert.Empty(h.CardFiles());
                h.Until(() => start.Text == "Start");
                Assert.Single(h.CardFiles());
                Assert.Equal("0 Min 2 Sec", h.Get<Label>("labelCBStatus").Text.Trim());
            }
        }

        [Fact]
        public void Bulb_NoTimeKeepsStartDisabled()
        {
            using (Harness h = new Harness())
            {
                h.Call("MainForm_TabButton_Click", h.Get<Button>("btnTabBulb"), EventArgs.Empty);
                // The selection moves to 1 first, so setting 0 is a real change and its handler
                // runs, leaving zero time and Start disabled.
                h.Get<ComboBox>("comboBoxCBSSec").SelectedIndex = 1;
                h.Get<ComboBox>("comboBoxCBSSec").SelectedIndex = 0;
                Assert.False(h.Get<Button>("btnCBStart").Enabled);
            }
        }
    }
}
