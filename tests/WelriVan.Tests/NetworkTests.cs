/*
 * Exercises the network list and its connect flow. Items asks the Network control to add its items
 * and then reads its private networkItemList array. Connect clicks go through
 * NetWork_Btn_Connect_Click, with dialogs answered by the harness. Remembered passwords live in
 * HKCU under "SOFTWARE\CASE Remote" as values named "Network_" plus the SSID. The helpers here
 * write and read those values with DPAPI user scope.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace WelriVan.Tests
{
    public class NetworkTests
    {
        private static NetWorkItem[] Items(Harness h)
        {
            // AddItem runs before the list is read, so the array reflects the current scan.
            Network network = h.Get<Network>("myNetWork");
            network.AddItem();
            return Harness.Get<NetWorkItem[]>(network, "networkItemList");
        }

        /// <summary>Stores a remembered password as the program does: protected for the user, not as text.</summary>
        private static void Remember(string ssid, string password)
        {
            // The password is UTF-8 encoded, then protected with no extra entropy for the current
            // user, and stored as a binary value. Remembered reverses each step.
            Registry.CurrentUser.OpenSubKey("SOFTWARE\\CASE Remote", true).SetValue("Network_" + ssid, ProtectedData.Protect(Encoding.UTF8.GetBytes(password), null, DataProtectionScope.CurrentUser));
        }

        private static string Remembered(string ssid)
        {
            byte[] stored = (byte[])Registry.CurrentUser.OpenSubKey("SOFTWARE\\CASE Remote").GetValue("Network_" + ssid);
            return stored == null ? null : Encoding.UTF8.GetString(ProtectedData.Unprotect(stored, null, DataProtectionScope.CurrentUser));
        }

        [Fact]
        public void Network_ListsConnectsAndRefusesAWrongPassword()
        {
            using (Harness h = new Harness())
            {
                NetWorkItem[] items = Items(h);
                Assert.Equal(new[] { "CASEAir_Home", "Studio", "Other network" }, Array.ConvertAll(items, i => i.Ssid.Text));
                Assert.Equal("Disconnect", items[0].btn_Connect.Text);
                Assert.Equal("Connect", items[1].btn_Connect.Text);
                Assert.NotNull(items[0].pictureBox_Wifi.Image);

                // a network the box does not see is refused at once: a message, while the progress dialog comes up
                h.AnswerDialogs(() => Harness.Call(items[2], "NetWork_Btn_Connect_Click", items[2].btn_Connect, EventArgs.Empty), "secret");
                Assert.Equal(new[] { "Could not connect to the network. Check the password." }, h.Messages.ToArray());
                h.Messages.Clear();

                // a wrong stored password: a message, and the network stays unconnected
                Remember("Studio", "wrong");
                h.AnswerDialogs(() => Harness.Call(items[1], "NetWork_Btn_Connect_Click", items[1].btn_Connect, EventArgs.Empty));
                Assert.Equal(new[] { "Could not connect to the network. Check the password." }, h.Messages.ToArray());
                items = Items(h);
                Assert.Equal("Connect", items[1].btn_Connect.Text);

                Remember("Studio", "studio456");
                NetWorkItem studio = items[1];
                Harness.Call(studio, "NetWork_Btn_Connect_Click", studio.btn_Connect, EventArgs.Empty);
                // A successful connect runs behind a progress form, and the test waits until that
                // form hides before it re-reads the list.
                h.Until(() => !Harness.Get<Form>(studio, "myProgressBar").Visible);
                items = Harness.Get<NetWorkItem[]>(h.Get<Network>("myNetWork"), "networkItemList");
                Assert.Equal("Disconnect", items[1].btn_Connect.Text);
                // Only one network shows Disconnect at a time: connecting to Studio leaves
                // CASEAir_Home with Connect.
                Assert.Equal("Connect", items[0].btn_Connect.Text);

                Harness.Call(items[1], "NetWork_Btn_Connect_Click", items[1].btn_Connect, EventArgs.Empty);
                items = Harness.Get<NetWorkItem[]>(h.Get<Network>("myNetWork"), "networkItemList");
                Assert.Equal("Connect", items[1].btn_Connect.Text);
                // Disconnecting leaves the remembered password in place.
                Assert.Equal("studio456", Remembered("Studio"));
            }
        }

        /// <summary>Clicks the network's Connect, answering its dialogs; the number of password dialogs it showed.</summary>
        private static int ConnectAnswering(Harness h, NetWorkItem item, string password)
        {
            int before = h.PasswordDialogs;
            h.AnswerDialogs(() => Harness.Call(item, "NetWork_Btn_Connect_Click", item.btn_Connect, EventArgs.Empty), password);
            // The result is the rise in the harness's password-dialog count during one click. For
            // example, a count that goes from 3 to 4 returns 1.
            return h.PasswordDialogs - before;
        }

        [Fact]
        public void Network_ListedSecuredNetworkAsksForItsPassword()
        {
            using (Harness h = new Harness())
            {
                // DeleteValue with false does not throw when Studio has no stored password, so the
                // test starts from a known empty state.
                Registry.CurrentUser.OpenSubKey("SOFTWARE\\CASE Remote", true).DeleteValue("Network_Studio", false);
                // Cancel in the dialog changes nothing
                Assert.Equal(1, ConnectAnswering(h, Items(h)[1], null));
                NetWorkItem[] items = Harness.Get<NetWorkItem[]>(h.Get<Network>("myNetWork"), "networkItemList");
                Assert.Equal("Connect", items[1].btn_Connect.Text);
                Assert.Null(Remembered("Studio"));

                Assert.Equal(1, ConnectAnswering(h, items[1], "studio456"));
                Assert.Empty(h.Messages);
                items = Harness.Get<NetWorkItem[]>(h.Get<Network>("myNetWork"), "networkItemList");
                Assert.Equal("Disconnect", items[1].btn_Connect.Text);
                Assert.Equal("studio456", Remembered("Studio"));
            }
        }
    }
}
