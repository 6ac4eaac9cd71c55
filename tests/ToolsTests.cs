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
                FakeDevice.Pump(() => ping.Enabled);

                string result = FakeDevice.Field<TextBox>(units, "textBoxResultatPing").Text;
                Assert.Contains("Réponse de 127.0.0.1 : octets=32", result);
                Assert.Contains("reçus = 4, perdus = 0", result);
            });
        }

        [Fact]
        public void ScanStepsThroughTheAddressesAfterTheStartOne()
        {
            Open(units =>
            {
                Assert.Equal("010.002.000.001", FakeDevice.Call(units, "FormaterIP", "10.2.0.1"));
                Assert.Equal("010.020.001.001", FakeDevice.Call(units, "IncrémenterAdresseIP", "010.020.000.255"));

                FakeDevice.Field<ToolStripMenuItem>(units, "scanIPToolStripMenuItem").PerformClick();
                FakeDevice.Field<TextBox>(units, "textBoxDépart").Text = "127.0.0.0";
                FakeDevice.Field<TextBox>(units, "textBoxArrivée").Text = "127.0.0.1";
                Button start = FakeDevice.Field<Button>(units, "buttonDémarrer");
                start.PerformClick();
                FakeDevice.Pump(() => start.Enabled);

                Assert.Equal("127.000.000.001", FakeDevice.Field<TextBox>(units, "textBoxDépart").Text);
                Assert.Matches(@"^Poste:\S+ 127\.000\.000\.001 \[SUCCES\]\r\n$", FakeDevice.Field<TextBox>(units, "textBoxRésultatScanner").Text);
            });
        }
    }
}
