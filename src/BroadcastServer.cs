/*
 * Discovers devices on the local IPv4 network by sending one UDP datagram from each eligible local
 * address and collecting every reply that arrives within the timeout. `SNCT_SendBroadcast` reads
 * the static `XPort.NetworkInterfaceSelected` to narrow which adapters it uses. It returns the raw
 * replies as `UdpResponse` objects, tagged with the local address and the sender address, for
 * `MessageXPort.TraiterMessages` to parse. `GetNetworkInterfaces` builds the list of choices from
 * which that static selection is made.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace FenbeVex
{
    public class BroadcastServer
    {
        /// <summary>
        /// Always returns a list, possibly empty, because every exception is swallowed at the
        /// interface level or the outer level. `DevicesList` keeps whatever replies were collected
        /// before a failure. With the defaults, the datagram goes to the limited broadcast address
        /// on port 30718 from every IPv4 address of every IPv4-capable adapter.
        /// </summary>
        public void  SNCT_SendBroadcast(out List<UdpResponse> DevicesList,byte[] data, IPAddress addressIPUnit = null, IPAddress addressNetworkInterface = null,int PORT_LANTRONIX_RECEPTION = 30718,int receiveTimeout = 1000)
        {
            DevicesList = new List<UdpResponse>();

            try
            {
                // Shared static selection. When it is null, or its `Id` matches no adapter
                // currently present, every adapter is tried.
                XPortNetworkInterface xNetworkInterface = XPort.NetworkInterfaceSelected;



                // Broadcast is the default target; a non-null `addressIPUnit` turns the send into
                // a unicast to that one unit on the same port.
                IPEndPoint ipEnd = new IPEndPoint(IPAddress.Broadcast, PORT_LANTRONIX_RECEPTION);

                if (addressIPUnit != null)
                {
                    ipEnd = new IPEndPoint(addressIPUnit, PORT_LANTRONIX_RECEPTION);
                }

                var networkInterfaces = NetworkInterface.GetAllNetworkInterfaces();

                // The `Id` is only used to confirm that the selection still exists. The actual
                // narrowing is by `Name`, so every adapter sharing that name is kept.
                if (xNetworkInterface != null && networkInterfaces.Any(x => x.Id == xNetworkInterface.Id))
                {
                    networkInterfaces = networkInterfaces.Where(x => x.Name == xNetworkInterface.Name).ToArray();
                }

                foreach (NetworkInterface iface in networkInterfaces)
                {
                    if (iface.Supports(NetworkInterfaceComponent.IPv4))
                    {
                        try
                        {
                            foreach (UnicastIPAddressInformation ip in iface.GetIPProperties().UnicastAddresses)
                            {
                                if (ip.Address.AddressFamily == AddressFamily.InterNetwork)
                                {
                                  

                                    // Comparing the string forms restricts the send to the single
                                    // local address that equals `addressNetworkInterface`. A null
                                    // value means every IPv4 address of the adapter.
                                    if (addressNetworkInterface == null || addressNetworkInterface.ToString().Equals(ip.Address.ToString()))
                                    {

                                        // Each local address gets its own socket, which is closed
                                        // before the next address is tried.
                                        Socket client = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                                        client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
                                        client.ReceiveTimeout = receiveTimeout;
                                        client.SendTimeout = 1000;
                                        
                                        // The socket binds to this local address and the same port
                                        // number as the destination. Replies sent back to that
                                        // port on this address therefore reach this socket, and
                                        // every reply can be attributed to `ip.Address`.
                                        IPEndPoint ipSource = new IPEndPoint(ip.Address, PORT_LANTRONIX_RECEPTION);


                                        client.Bind(ipSource);

                                        client.SendTo(data, ipEnd);


                                        int buffSize = 1024;

                                        var stopWatch = new Stopwatch();
                                        stopWatch.Start();
                                        // The loop ends in one of three ways. A receive waits
                                        // longer than `receiveTimeout` and throws, which the catch
                                        // below turns into `break`. A zero-length datagram
                                        // arrives. Or 20 seconds pass while replies keep arriving.
                                        // With the 1000 ms default, the loop stops about one
                                        // second after the last reply.
                                        do
                                        {
                                            try
                                            {
                                                // A fresh buffer per reply, because each UdpResponse
                                                // keeps the array; unused trailing bytes stay zero,
                                                // which the 0xF7 parsing depends on.
                                                var receiveData = new byte[buffSize];

                                                // `ReceiveFrom` overwrites this endpoint with the
                                                // actual sender, which becomes `AddressFrom`.
                                                EndPoint receiveFrom = new IPEndPoint(IPAddress.Any, PORT_LANTRONIX_RECEPTION);

                                                if (client.ReceiveFrom(receiveData, SocketFlags.None, ref receiveFrom) == 0)
                                                {
                                                    break;
                                                }

                                                // The whole 1024-byte buffer is stored, not just the
                                                // received length. The parser therefore finds the
                                                // end of the payload by scanning for the last
                                                // non-zero byte.
                                                DevicesList.Add(new UdpResponse
                                                {
                                                    Datas = receiveData,
                                                    Address = ip.Address,
                                                    AddressFrom = receiveFrom is IPEndPoint ? ((IPEndPoint)receiveFrom).Address : IPAddress.Any
                                                });
                                            }
                                            catch
                                            {
                                                // Any receive error, including the timeout, ends
                                                // collection for this address only. The socket is
                                                // still closed and the next address is tried.
                                                break;
                                            }

                                        } while (stopWatch.Elapsed.TotalSeconds < 20);
                                        stopWatch.Stop();

                                        client.Close();
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch
            {
            }           
        }

        /// <summary>
        /// Builds the choices for `XPort.NetworkInterfaceSelected`. There is one entry per IPv4
        /// address of each Ethernet or Wi-Fi adapter, ordered by adapter name, preceded by a
        /// catch-all entry. An adapter with two IPv4 addresses yields two entries that share `Name`
        /// and `Id` but differ in `Value` and `FullName`.
        /// </summary>
        public static List<XPortNetworkInterface> GetNetworkInterfaces()
        {
            List<XPortNetworkInterface> networkInterfaces = new List<XPortNetworkInterface>();

            var itfs = NetworkInterface.GetAllNetworkInterfaces().OrderBy(x => x.Name);


            // Placeholder entry listed first, with `Value` set to `IPAddress.Any` and `IsSelected`
            // false. Every real entry is created with `IsSelected` true.
            networkInterfaces.Add(new XPortNetworkInterface
            {
                Name = "All network interfaces",
                FullName = "All network interfaces",
                IsSelected = false,
                Id = "",
                Value = IPAddress.Any
            });

            foreach (NetworkInterface iface in itfs)
            {

                
                  


                if (iface.NetworkInterfaceType==NetworkInterfaceType.Ethernet || iface.NetworkInterfaceType==NetworkInterfaceType.Wireless80211)
                {
                    

                    if (iface.Supports(NetworkInterfaceComponent.IPv4))
                    {

                        // Ethernet adapters are listed whatever their operational status. Wi-Fi
                        // adapters are listed only while up.
                        if (iface.NetworkInterfaceType != NetworkInterfaceType.Wireless80211 || iface.OperationalStatus == OperationalStatus.Up)
                        {

                            // An adapter whose IP properties cannot be read is skipped silently,
                            // and the others are still listed.
                            try
                            {
                                foreach (UnicastIPAddressInformation ip in iface.GetIPProperties().UnicastAddresses)
                                {
                                    if (ip.Address.AddressFamily == AddressFamily.InterNetwork)
                                    {
                                        networkInterfaces.Add(new XPortNetworkInterface
                                        {
                                            Name = iface.Name,
                                            FullName = iface.Name + " [" + ip.Address.ToString() + "]",
                                            IsSelected = true,
                                            Value = ip.Address,
                                            Id = iface.Id,
                                            NetworkInterfaceType=iface.NetworkInterfaceType
                                        });
                                    }
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }

            return networkInterfaces;
        }

    }
}
