/*
 * Calls MessageXPort directly, without sockets, on three jobs. It reads F7 replies into XPort
 * entries, and it builds the FD configuration frame from a unit's stored F9 record. It also
 * converts between masks and prefixes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using Xunit;

namespace FenbeVex.Tests
{
    public class MessageXPortTests
    {
        /// <summary>
        /// Data of four bytes or more is copied into a 1024-byte buffer, like a received datagram;
        /// shorter data is left as is, so a truncated reply can be tested.
        /// </summary>
        static UdpResponse Reply(params byte[] datas)
        {
            byte[] buffer = new byte[1024];
            datas.CopyTo(buffer, 0);
            return new UdpResponse { Datas = datas.Length < 4 ? datas : buffer, Address = IPAddress.Loopback, AddressFrom = IPAddress.Loopback };
        }

        [Fact]
        public void RepliesThatCannotBeReadAreSkippedAndAMacIsListedOnce()
        {
            byte[] macReply = new byte[30];
            macReply[3] = 0xF7;
            new byte[] { 0x00, 0x20, 0x4A, 1, 2, 3 }.CopyTo(macReply, 24);
            List<XPort> units = new List<XPort>();

            // The three-byte reply is skipped. The same MAC twice yields one unit, and a unit
            // known only by its MAC has an empty IP and no port.
            MessageXPort.TraiterMessages(ref units, new List<UdpResponse> { Reply(0, 0, 0), Reply(macReply), Reply(macReply) });

            XPort unit = Assert.Single(units);
            Assert.Equal("00-20-4A-01-02-03", unit.AdresseMAC);
            Assert.Equal("", unit.AdresseIP);
            Assert.Null(unit.PortComm);
            // A configuration of 10 bytes is too short to hold the port, so PortComm is null.
            Assert.Null(new XPort { Configuration = new byte[10] }.PortComm);
        }

        [Fact]
        public void NewConfigurationFrameKeepsTheRecordAndWritesTheNewSettings()
        {
            byte[] record = new byte[124];
            record[3] = 0xF9;
            record[30] = 0x55;
            XPort unit = new XPort { Configuration = record };

            byte[] frame = MessageXPort.GetNewConfiguration(unit, "10.1.2.3", "10.1.2.254", "255.255.0.0", "abcd", "RS 485", "10001");

            Assert.Equal(124, frame.Length);
            Assert.Equal(new byte[] { 0, 0, 0, 0xFD, 10, 1, 2, 3 }, frame.Take(8));
            Assert.Equal(16, frame[10]);
            Assert.Equal("abcd", Encoding.ASCII.GetString(frame, 12, 4));
            Assert.Equal(new byte[] { 10, 1, 2, 254, 0x4F }, frame.Skip(16).Take(5));
            Assert.Equal(new byte[] { 0x11, 0x27 }, frame.Skip(24).Take(2));
            Assert.Equal(0x55, frame[30]);

            // The invalid mask falls back to /24, so [10] is 32 − 24 = 8. The empty gateway and
            // the three-letter password both leave zeros, and RS 232 gives 0x4C. Port 80 is
            // 0x0050, stored as 80, 0.
            frame = MessageXPort.GetNewConfiguration(unit, "10.1.2.3", "", "not a mask", "abc", "RS 232", "80");

            Assert.Equal(8, frame[10]);
            Assert.Equal(new byte[] { 0, 0, 0, 0, 0, 0, 0, 0, 0x4C }, frame.Skip(12).Take(9));
            Assert.Equal(new byte[] { 80, 0 }, frame.Skip(24).Take(2));
        }

        [Fact]
        public void MaskAndPrefixGoThroughIPNetwork()
        {
            Assert.Equal("255.255.240.0", MessageXPort.GetSubnetMask("10.0.0.1/20"));
            Assert.Equal(25u, MessageXPort.GetCIDR("10.0.0.1", "255.255.255.128"));
            Assert.Equal(24u, MessageXPort.GetCIDR("10.0.0.1", "nonsense"));
        }
    }
}
