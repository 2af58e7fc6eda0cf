using System;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace WelriVan.Tests
{
    public class NetworkTests
    {
        private static NetWorkItem[] Items(Harness h)
        {
            Network network = h.Get<Network>("myNetWork");
            network.AddItem();
            return Harness.Get<NetWorkItem[]>(network, "networkItemList");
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

                // a wrong stored password: a message, and the network stays unconnected
                Registry.CurrentUser.OpenSubKey("SOFTWARE\\CASE Remote", true).SetValue("Network_Studio", "wrong");
                h.AnswerDialogs(() => Harness.Call(items[1], "NetWork_Btn_Connect_Click", items[1].btn_Connect, EventArgs.Empty));
                Assert.Equal(new[] { "Could not connect to the network. Check the password." }, h.Messages.ToArray());
                items = Items(h);
                Assert.Equal("Connect", items[1].btn_Connect.Text);

                Registry.CurrentUser.OpenSubKey("SOFTWARE\\CASE Remote", true).SetValue("Network_Studio", "studio456");
                NetWorkItem studio = items[1];
                Harness.Call(studio, "NetWork_Btn_Connect_Click", studio.btn_Connect, EventArgs.Empty);
                h.Until(() => !Harness.Get<Form>(studio, "myProgressBar").Visible);
                items = Harness.Get<NetWorkItem[]>(h.Get<Network>("myNetWork"), "networkItemList");
                Assert.Equal("Disconnect", items[1].btn_Connect.Text);
                Assert.Equal("Connect", items[0].btn_Connect.Text);

                Harness.Call(items[1], "NetWork_Btn_Connect_Click", items[1].btn_Connect, EventArgs.Empty);
                items = Harness.Get<NetWorkItem[]>(h.Get<Network>("myNetWork"), "networkItemList");
                Assert.Equal("Connect", items[1].btn_Connect.Text);
                Assert.Equal("studio456", Registry.CurrentUser.OpenSubKey("SOFTWARE\\CASE Remote").GetValue("Network_Studio"));
            }
        }
    }
}
