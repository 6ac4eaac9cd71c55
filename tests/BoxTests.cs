using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace FenbeVex.Tests
{
    public class BoxTests
    {
        [Fact]
        public void BoxIsReadFromEveryFieldOfItsNulPaddedReply()
        {
            // The trailing NULs stand for the padding of the receive buffer, which Box trims
            // before splitting; without the trim the last field would read "1036\0\0\0" instead of
            // "1036".
            Box box = new Box("1;10.0.0.5;255.255.0.0;10.0.0.1;10.0.0.2;10.0.0.3;PB-7;8080;1;1036\0\0\0");

            Assert.Equal(new object[] { true, "10.0.0.5", "255.255.0.0", "10.0.0.1", "10.0.0.2", "10.0.0.3", "PB-7", 8080, true, "1036" },
                new object[] { box.dhcp, box.adresseIP, box.masqueSousReseau, box.passerelle, box.DNS1, box.DNS2, box.serialNumber, box.portWeb, box.isHttps, box.langue });
            // isHttps is 1 here, so portWebView gives 443 and ignores portWeb 8080; in the next
            // line isHttps is 0, so it gives portWeb back, and the six empty address fields are
            // accepted.
            Assert.Equal(443, box.portWebView);
            Assert.Equal(8080, new Box("0;;;;;;PB-8;8080;0;1033").portWebView);
        }

        static IEnumerable<Tuple<string, byte[]>> Answer(byte[] message, IPAddress to)
        {
            if (Encoding.ASCII.GetString(message) != "DETECT BOX")
            {
                yield break;
            }
            foreach (string reply in new[] {
                "BOX|0;10.0.0.9;255.255.255.0;10.0.0.1;10.0.0.2;10.0.0.3;PB-1;80;0;1036",
                "BOX|1;10.0.0.6;255.255.255.0;10.0.0.1;;;PB-2;8080;1;1033",
                "BOX|0;10.0.0.5;255.255.255.0;10.0.0.1;10.0.0.2;10.0.0.3;PB-1;80;0;1036",
                "NOT A BOX" })
            {
                yield return Tuple.Create("127.0.0.2", Encoding.ASCII.GetBytes(reply));
            }
        }

        static void Detect(Action<UserControlBoxs, FakeDevice> test, Func<byte[], IPAddress, IEnumerable<Tuple<string, byte[]>>> answer = null)
        {
            // XPort.NetworkInterfaceSelected is static, so one test's choice would otherwise carry
            // over into the next.
            XPort.NetworkInterfaceSelected = null;
            using (FakeDevice device = new FakeDevice(8088, answer ?? Answer, "127.0.0.2"))
            using (Form form = new Form())
            {
                UserControlBoxs boxes = new UserControlBoxs();
                form.Controls.Add(boxes);
                form.Show();
                boxes.StartDetectionBOX();
                test(boxes, device);
            }
        }

        [Fact]
        public void DetectionListsOneBoxPerSerialFromItsLastReply()
        {
            Detect((boxes, device) =>
            {
                List<Box> list = FakeDevice.Field<List<Box>>(boxes, "boxes");

                // The list is expected to keep one entry per serial in the order each serial first
                // answered, and to leave out the reply without "BOX|".
                Assert.Equal(new[] { "PB-1", "PB-2" }, list.Select(x => x.serialNumber));
                Assert.Equal("10.0.0.5", list[0].adresseIP);
                Assert.Equal("127.0.0.2", list[0].adresseIPRéelle);
                Assert.Equal("DETECT BOX", Encoding.ASCII.GetString(device.Received[0].Value));
            });
        }

        [Fact]
        public void DetectionThatFailsShowsWhyAndCanRunAgain()
        {
            int dialogs = 0;
            // A Windows Forms timer ticks on the UI thread, so it still fires while the modal
            // error dialog runs its own message loop.
            using (Timer close = new Timer { Interval = 100 })
            {
                // Closes the error message, which waits for the user.
                close.Tick += (sender, e) =>
                {
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToList())
                    {
                        dialogs++;
                        dialog.Close();
                    }
                };
                close.Start();
                Detect((boxes, device) =>
                {
                    Assert.Equal(1, dialogs);
                    Assert.True(FakeDevice.Field<Button>(boxes, "buttonLancerDetection").Enabled);
                    Assert.Equal(2, FakeDevice.Field<DataGridView>(boxes, "dataGridViewBoxesDetectees").Rows.Count);
                }, (message, to) => Answer(message, to).Concat(new[] { Tuple.Create("127.0.0.2", Encoding.ASCII.GetBytes("BOX|1;10.0.0.7")) }));
            }
        }

        [Fact]
        public void SelectedBoxSettingsAreShownAndWrongFieldsDisableApply()
        {
            Detect((boxes, device) =>
            {
                DataGridView grid = FakeDevice.Field<DataGridView>(boxes, "dataGridViewBoxesDetectees");
                Func<string, TextBox> box = name => FakeDevice.Field<TextBox>(boxes, name);
                Button apply = FakeDevice.Field<Button>(boxes, "buttonAffecterParamètres");

                // Row 0 is PB-1 with langue 1036, so the login shown is "Administrateur"; PB-2 has
                // 1033 and shows "Administrator".
                Assert.Equal(new[] { "10.0.0.5", "10.0.0.2", "80", "Administrateur" }, new[] { box("textBoxAdresseIP").Text, box("textBoxDNS1").Text, box("textBoxPortHTTP").Text, box("textBoxLogin").Text });
                Assert.False(FakeDevice.Field<RadioButton>(boxes, "radioButtonDHCP").Checked);
                Assert.False(box("textBoxPortHTTPS").Visible);

                grid.ClearSelection();
                grid.Rows[1].Selected = true;
                Assert.Equal("Administrator", box("textBoxLogin").Text);
                Assert.True(FakeDevice.Field<RadioButton>(boxes, "radioButtonDHCP").Checked);
                // PB-2 has isHttps 1, so the HTTPS port box appears, holding portWebView, 443.
                Assert.True(box("textBoxPortHTTPS").Visible);
                Assert.Equal("443", box("textBoxPortHTTPS").Text);

                grid.ClearSelection();
                grid.Rows[0].Selected = true;
                Assert.True(apply.Enabled);
                // The octet 300 is out of range, so Apply is disabled; port 0 and the non-number
                // "web" are refused the same way.
                box("textBoxAdresseIP").Text = "10.0.0.300";
                Assert.False(apply.Enabled);
                box("textBoxAdresseIP").Text = "10.0.0.8";
                Assert.True(apply.Enabled);
                box("textBoxPortHTTP").Text = "0";
                Assert.False(apply.Enabled);
                box("textBoxPortHTTP").Text = "web";
                Assert.False(apply.Enabled);
            });
        }

        [Fact]
        public void ApplySendsTheAffectMessageAsTheBoxReadsIt()
        {
            Detect((boxes, device) =>
            {
                FakeDevice.Field<TextBox>(boxes, "textBoxAdresseIP").Text = "10.0.0.8";
                FakeDevice.Field<TextBox>(boxes, "textBoxPassword").Text = "secret";
                FakeDevice.Field<Button>(boxes, "buttonAffecterParamètres").PerformClick();

                // The expected frame: dhcp, IP, mask, gateway and both DNS joined by ';', then
                // password, serial and port followed by ';', then login, all joined by '|'.
                // Received[0] is the DETECT BOX broadcast, so the AFFECT is the second datagram.
                Assert.Equal("AFFECT0;10.0.0.8;255.255.255.0;10.0.0.1;10.0.0.2;10.0.0.3|secret|PB-1|80;|Administrateur", Encoding.ASCII.GetString(device.Received[1].Value));
                // Waits for a third datagram, the detection expected after Apply, and for
                // thDetection to be cleared, so the detection thread has ended before the device
                // and form are disposed.
                FakeDevice.Pump(() => device.Received.Count == 3 && FakeDevice.Field<System.Threading.Thread>(boxes, "thDetection") == null);
            });
        }
    }
}
