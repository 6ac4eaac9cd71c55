/*
 * Holds one raw reply with the local address it was received on and its sender.
 */
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace FenbeVex
{
    public class UdpResponse
    {
       public IPAddress Address { get; set; }
       public IPAddress AddressFrom { get; set; }
       public byte[] Datas { get; set; }
       
    }
}
