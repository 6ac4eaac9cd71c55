/*
 * Tests ucConfigIP against three loopback units on UDP 30718. Detection takes settings from F8/F9
 * and the MAC and type from F6/F7; the tests also cover a late reply, the FD configuration frame,
 * and assigning an IP by MAC with an FC "IP-SETUP" frame. Answer scripts which address replies
 * with what, and F9 and F7 build the replies with the offsets MessageXPortTests checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace FenbeVex.Tests
{
    public class UnitTests
    {
        /// <summary>
        /// Builds a 124-byte F9 reply. It holds the IP 127.0.0.lastByte at 4, 8 at [10] (32 − 24,
        /// so a /24 mask) and the password at 12. The interface byte goes at 20 and the port low
        /// byte first at 24.
        /// </summary>
        static byte[] F9(byte lastByte, string password, byte serialInterface, int port)
        {
            byte[] reply = new byte[124];
            reply[3] = 0xF9;
            new byte[] { 127, 0, 0, lastByte }.CopyTo(reply, 4);
            reply[10] = 8;
            Encoding.ASCII.GetBytes(password).CopyTo(reply, 12);
            reply[20] = serialInterface;
            reply[24] = (byte)(port & 0xFF);
            reply[25] = (byte)(port >> 8);
            return reply;
        }

        /// <summary>
        /// Builds a 30-byte F7 reply with the type at [20] and the MAC 00-20-4A-00-00-macEnd at 24.
        /// </summary>
        static byte[] F7(byte type, byte macEnd)
        {
            byte[] reply = new byte[30];
            reply[3] = 0xF7;
            reply[20] = type;
            new byte[] { 0x00, 0x20, 0x4A, 0, 0, macEnd }.CopyTo(reply, 24);
            return reply;
        }

        /// <summary>
        /// Two units with an IP (127.0.0.2 with a password, 127.0.0.3 without) and one that has none.
        /// </summary>
        static IEnumerable<Tuple<string, byte[]>> Answer(byte[] message, IPAddress to)
        {
            bool broadcast = to.Equals(IPAddress.Broadcast);
            if (message[3] == 0xF8 && broadcast)
            {
                yield return Tuple.Create("127.0.0.2", F9(2, "abcd", 0x4C, 10001));
                yield return Tuple.Create("127.0.0.3", F9(3, "", 0x4F, 10002));
            }
            if (message[3] == 0xF6 && (broadcast || to.ToString() == "127.0.0.2"))
            {
                yield return Tuple.Create("127.0.0.2", F7(0, 1));
            }
            if (message[3] == 0xF6 && (broadcast || to.ToString() == "127.0.0.3"))
            {
                yield return Tuple.Create("127.0.0.3", F7(1, 2));
            }
            if (message[3] == 0xF6 && broadcast)
            {
                yield return Tuple.Create("127.0.0.2", F7(0, 3));
            }
        }

        static void Detect(Action<ucConfigIP, FakeDevice> test, Func<byte[], IPAddress, IEnumerable<Tuple<string, byte[]>>> answer = null)
        {
            using (FakeDevice device = new FakeDevice(30718, answer ?? Answer, "127.0.0.2", "127.0.0.3", "127.0.0.4"))
            using (Form form = new Form())
            {
                test(FakeDevice.ShowUnits(form), device);
            }
        }

        [Fact]
        public void DetectionListsUnitsWithTheirSettingsAndUnitsKnownOnlyByMac()
        {
            Detect((units, device) =>
            {
                List<XPort> list = FakeDevice.Field<List<XPort>>(units, "units");

                // Units are expected in MAC order. The third has no F9, so its IP is empty and its
                // mask and port are null, but its RealIPAddress is its sender, .2. Type 0 reads
                // "Comete FX" and 1 "MOD-Wifi"; [10] = 8 becomes 255.255.255.0.
                Assert.Equal(new[] { "00-20-4A-00-00-01", "00-20-4A-00-00-02", "00-20-4A-00-00-03" }, list.Select(x => x.AdresseMAC));
                Assert.Equal(new[] { "127.0.0.2", "127.0.0.3", "" }, list.Select(x => x.AdresseIP));
                Assert.Equal(new[] { "127.0.0.2", "127.0.0.3", "127.0.0.2" }, list.Select(x => x.RealIPAddress));
                Assert.Equal(new[] { "255.255.255.0", "255.255.255.0", null }, list.Select(x => x.AdresseMask));
                Assert.Equal(new int?[] { 10001, 10002, null }, list.Select(x => x.PortComm));
                Assert.Equal(new[] { "Comete FX", "MOD-Wifi", "Comete FX" }, list.Select(x => x.Type));
                Assert.Equal("abcd", Encoding.ASCII.GetString(list[0].Password));
            });
        }

        [Fact]
        public void DetectionThatFailsShowsWhyAndCanRunAgain()
        {
            // A reply to the first pass that comes late, during the second one.
            Func<byte[], IPAddress, IEnumerable<Tuple<string, byte[]>>> late = (message, to) =>
                to.ToString() == "127.0.0.2" && message[3] == 0xF6 ? Answer(message, to).Concat(new[] { Tuple.Create("127.0.0.4", F9(4, "", 0x4C, 10004)) }) : Answer(message, to);
            Detect((units, device) =>
            {
                // After this detection, the refresh button and the grid are expected usable again,
                // with a message left in the progress box.
                Assert.True(FakeDevice.Field<Button>(units, "button1").Enabled);
                Assert.True(FakeDevice.Field<DataGridView>(units, "dataGridViewUnitsDetectees").Enabled);
                Assert.NotEqual("", FakeDevice.Field<TextBox>(units, "textBoxAvancement").Text);
            }, late);
        }

        [Fact]
        public void ConfiguringAUnitAsksItsOldPasswordThenSendsTheNewSettingsToIt()
        {
            Detect((units, device) =>
            {
                DataGridView grid = FakeDevice.Field<DataGridView>(units, "dataGridViewUnitsDetectees");
                Func<string, TextBox> box = name => FakeDevice.Field<TextBox>(units, name);

                grid.ClearSelection();
                grid.Rows[0].Selected = true;
                // Row 0 has password "abcd". The settings stay locked until the old password
                // matches exactly, so "abce" keeps them disabled.
                Assert.True(box("textBoxOldPassword").Enabled);
                Assert.False(box("textBoxConfigAdresseIP").Enabled);
                box("textBoxOldPassword").Text = "abce";
                Assert.False(box("textBoxConfigAdresseIP").Enabled);
                box("textBoxOldPassword").Text = "abcd";
                Assert.True(box("textBoxConfigAdresseIP").Enabled);

                grid.ClearSelection();
                grid.Rows[1].Selected = true;
                // Row 1 has no password, so no old password is asked; its interface byte 0x4F
                // shows as "RS 485".
                Assert.False(box("textBoxOldPassword").Enabled);
                Assert.Equal("RS 485", FakeDevice.Field<ComboBox>(units, "comboBoxConfigMode").Text);
                box("textBoxConfigAdresseIP").Text = "127.0.0.4";
                box("textBoxConfigPort").Text = "10005";
                FakeDevice.Field<Button>(units, "buttonConfigOK").PerformClick();

                KeyValuePair<IPAddress, byte[]> frame = device.Received.Single(x => x.Value[3] == 0xFD);
                Assert.Equal("127.0.0.3", frame.Key.ToString());
                Assert.Equal(new byte[] { 0, 0, 0, 0xFD, 127, 0, 0, 4 }, frame.Value.Take(8));
                Assert.Equal(new byte[] { 0x4F, 0, 0, 0, 0x15, 0x27 }, frame.Value.Skip(20).Take(6));
            });
        }

        [Fact]
        public void AssigningAnIpByMacSendsItToTheUnitThenConfiguresIt()
        {
            Detect((units, device) =>
            {
                FakeDevice.Field<ToolStripButton>(units, "toolStripButton2").PerformClick();
                Button send = FakeDevice.Field<Button>(units, "buttonEnvoyer");
                // A MAC of seven parts, or an octet of 300, keeps Send disabled.
                FakeDevice.Field<TextBox>(units, "textBoxMacAdresse").Text = "11-00-20-4A-00-00-03";
                FakeDevice.Field<TextBox>(units, "textBoxNouvelleAdresseIP").Text = "127.0.0.4";
                Assert.False(send.Enabled);
                FakeDevice.Field<TextBox>(units, "textBoxMacAdresse").Text = "00-20-4A-00-00-03";
                FakeDevice.Field<TextBox>(units, "textBoxNouvelleAdresseIP").Text = "127.0.0.300";
                Assert.False(send.Enabled);
                FakeDevice.Field<TextBox>(units, "textBoxNouvelleAdresseIP").Text = "127.0.0.4";
                send.PerformClick();

                // The IP-SETUP frame ends with the MAC's last two bytes (00, 03) and then the new
                // IP. The FD frame after it goes to the new address, 127.0.0.4.
                byte[] ipSetup = device.Received.Single(x => x.Value[3] == 0xFC).Value;
                Assert.Equal("IP-SETUP", Encoding.ASCII.GetString(ipSetup, 4, 8));
                Assert.Equal(new byte[] { 0, 3, 127, 0, 0, 4 }, ipSetup.Skip(14));
                KeyValuePair<IPAddress, byte[]> configuration = device.Received.Single(x => x.Value[3] == 0xFD);
                Assert.Equal("127.0.0.4", configuration.Key.ToString());

                // While the refresh that follows waits for the unit, the grid keeps the list it shows.
                FakeDevice.Pump(() => FakeDevice.Field<TextBox>(units, "textBoxAvancement").Text == "Updating current modules...");
                // The grid's source still counts the three units found before.
                Assert.Equal(3, FakeDevice.Field<BindingSource>(units, "unitsSource").Count);
            });
        }
    }
}
