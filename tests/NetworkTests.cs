/*
 * Tests BroadcastServer in two ways. It reads the first entry of the interface list, and it sends
 * with SNCT_SendBroadcast to a FakeDevice on UDP 30901 that answers every datagram twice from
 * 127.0.0.2.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using Xunit;

namespace FenbeVex.Tests
{
    public class NetworkTests
    {
        [Fact]
        public void InterfaceListStartsWithAllNetworkInterfaces()
        {
            XPortNetworkInterface all = BroadcastServer.GetNetworkInterfaces().First();

            Assert.Equal("All network interfaces", all.FullName);
            Assert.Equal(IPAddress.Any, all.Value);
        }

        [Fact]
        public void SendsOnlyFromTheChosenAddressAndCollectsEveryReply()
        {
            XPort.NetworkInterfaceSelected = null;
            using (FakeDevice device = new FakeDevice(30901, (message, to) => new[] { System.Tuple.Create("127.0.0.2", Encoding.ASCII.GetBytes("one")), System.Tuple.Create("127.0.0.2", Encoding.ASCII.GetBytes("two")) }, "127.0.0.2"))
            {
                List<UdpResponse> replies;
                new BroadcastServer().SNCT_SendBroadcast(out replies, Encoding.ASCII.GetBytes("hello"), IPAddress.Parse("127.0.0.2"), IPAddress.Parse("127.0.0.1"), 30901, 300);

                Assert.Equal(new[] { "one", "two" }, replies.Select(x => Encoding.ASCII.GetString(x.Datas).TrimEnd('\0')));
                Assert.All(replies, x => Assert.Equal("127.0.0.2", x.AddressFrom.ToString()));
                Assert.All(replies, x => Assert.Equal("127.0.0.1", x.Address.ToString()));
                Assert.Single(device.Received);

                // An address that no interface has sends nothing.
                new BroadcastServer().SNCT_SendBroadcast(out replies, Encoding.ASCII.GetBytes("hello"), IPAddress.Parse("127.0.0.2"), IPAddress.Parse("127.0.0.9"), 30901, 300);
                Assert.Empty(replies);
                Assert.Single(device.Received);
            }
        }
    }
}
