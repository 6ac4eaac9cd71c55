/*
 * Tests the ping and IP-scan tools of ucConfigIP against the loopback address. Open shows the
 * control through FakeDevice.ShowUnits, which waits for the detection started at load to end, so
 * the tools run on their own. Each tool works in the background, and the test pumps form messages
 * until its button state changes.
 */
using System.Windows.Forms;
using Xunit;

namespace FenbeVex.Tests
{
    public class ToolsTests
    {
        static void Open(System.Action<ucConfigIP> test)
        {
            using (Form form = new Form())
            {
                test(FakeDevice.ShowUnits(form));
            }
        }

        [Fact]
        public void PingShowsTheRepliesOfAnAddressThatAnswers()
        {
            Open(units =>
            {
                FakeDevice.Field<ToolStripMenuItem>(units, "pingToolStripMenuItem").PerformClick();
                FakeDevice.Field<TextBox>(units, "textBoxPing").Text = "127.0.0.1";
                Button ping = FakeDevice.Field<Button>(units, "buttonPing");
                ping.PerformClick();
                // Ping re-enables its button when done. The expected French output has four
                // replies of 32 bytes and none lost.
                FakeDevice.Pump(() => ping.Enabled);

                string result = FakeDevice.Field<TextBox>(units, "textBoxResultatPing").Text;
                Assert.Contains("Réponse de 127.0.0.1 : octets=32", result);
                Assert.Contains("reçus = 4, perdus = 0", result);

                // A name that cannot be resolved must give the button back and print no reply
                // line.
                FakeDevice.Field<TextBox>(units, "textBoxPing").Text = "no such host";
                ping.PerformClick();
                FakeDevice.Pump(() => ping.Enabled);
                Assert.True(ping.Enabled);
                Assert.DoesNotContain("Réponse", FakeDevice.Field<TextBox>(units, "textBoxResultatPing").Text);
            });
        }

        [Fact]
        public void ScanStepsThroughTheAddressesAfterTheStartOne()
        {
            Open(units =>
            {
                Assert.Equal("010.002.000.001", FakeDevice.Call(units, "FormaterIP", "10.2.0.1"));
                Assert.Equal("010.020.001.000", FakeDevice.Call(units, "IncrémenterAdresseIP", "010.020.000.255"));

                FakeDevice.Field<ToolStripMenuItem>(units, "scanIPToolStripMenuItem").PerformClick();
                FakeDevice.Field<TextBox>(units, "textBoxDépart").Text = "127.0.0.0";
                FakeDevice.Field<TextBox>(units, "textBoxArrivée").Text = "127.0.0.1";
                Button start = FakeDevice.Field<Button>(units, "buttonDémarrer");
                Button stop = FakeDevice.Field<Button>(units, "buttonArrêter");
                start.PerformClick();
                // The scan ends by enabling Start, then disabling Stop: wait for both, or the
                // second scan's Stop button would be disabled by the end of the first.
                FakeDevice.Pump(() => start.Enabled && !stop.Enabled);

                Assert.Equal("127.000.000.001", FakeDevice.Field<TextBox>(units, "textBoxDépart").Text);
                Assert.Matches(@"^Poste:\S+ 127\.000\.000\.001 \[SUCCES\]\r\n$", FakeDevice.Field<TextBox>(units, "textBoxRésultatScanner").Text);

                // Stop ends the scan, which a new start does not resume.
                FakeDevice.Field<TextBox>(units, "textBoxArrivée").Text = "127.0.255.255";
                start.PerformClick();
                FakeDevice.Pump(() => FakeDevice.Field<TextBox>(units, "textBoxDépart").Text != "127.000.000.001");
                System.Threading.Thread scan = FakeDevice.Field<System.Threading.Thread>(units, "threadScanner");
                stop.PerformClick();
                // The scan thread must end within five seconds of Stop.
                FakeDevice.Pump(() => !scan.IsAlive, 5);
                Assert.False(scan.IsAlive);
            });
        }
    }
}
