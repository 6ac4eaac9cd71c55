/*
 * Parses device replies into `XPort` objects and builds the byte frames sent back to devices.
 * `TraiterMessages` dispatches on byte 3 of each reply. One reply type supplies the MAC and model
 * value. Another carries the full configuration block, from which the IP, mask and password are
 * read. `GetNewConfiguration` writes edited values back into a copy of that stored block at the
 * same offsets, minus the 4-byte header, so the parser and the builder must agree on the layout.
 * Outgoing frames use the same convention: three zero bytes, then a code byte.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace FenbeVex
{
    public static class MessageXPort
    {
        /// <summary>
        /// Handles each reply independently. Any exception, such as an index outside a short
        /// buffer, skips only that reply. When `oXport` is given, a 0xF7 or 0xD7 reply updates it
        /// in place instead of adding to `xports`. A 0xF9 reply always appends a new entry, even if
        /// one already exists.
        /// </summary>
        public static void TraiterMessages(ref List<XPort> xports, List<UdpResponse> reponses, XPort oXport = null)
        {

            foreach (UdpResponse xportDatas in reponses)
            {
                try
                {
                    byte[] ByteResultats = xportDatas.Datas;

                    // Byte 3 is the message code. Codes other than the five listed, and the 0xD8
                    // and 0xD9 codes, leave everything unchanged.
                    switch (ByteResultats[3])
                    {
                        case 0xF7:
                            {
                                // The MAC is taken as the six bytes ending at the last non-zero
                                // byte. For example, if the last non-zero byte is at index 29, the
                                // MAC is bytes 24 to 29. An index below 5 yields a negative index,
                                // which throws, so the reply is skipped.
                                int DernierOctetDifférentDe0 = GetDernierOctetDifférentDeZéro(ByteResultats);

                                // The targeted object receives the MAC, the model byte and both
                                // addresses, whatever it held before.
                                if (oXport != null)
                                {
                                    oXport.MacAdresse[0] = ByteResultats[DernierOctetDifférentDe0 - 5];
                                    oXport.MacAdresse[1] = ByteResultats[DernierOctetDifférentDe0 - 4];
                                    oXport.MacAdresse[2] = ByteResultats[DernierOctetDifférentDe0 - 3];
                                    oXport.MacAdresse[3] = ByteResultats[DernierOctetDifférentDe0 - 2];
                                    oXport.MacAdresse[4] = ByteResultats[DernierOctetDifférentDe0 - 1];
                                    oXport.MacAdresse[5] = ByteResultats[DernierOctetDifférentDe0];
                                    oXport.TypeWXPort = ByteResultats[20];

                                    oXport.InterfaceIPAddress = xportDatas.Address;
                                    oXport.RealIPAddress = xportDatas.AddressFrom.ToString();
                                }
                                else
                                {
                                    XPort newXport = new XPort();

                                    newXport.MacAdresse[0] = ByteResultats[DernierOctetDifférentDe0 - 5];
                                    newXport.MacAdresse[1] = ByteResultats[DernierOctetDifférentDe0 - 4];
                                    newXport.MacAdresse[2] = ByteResultats[DernierOctetDifférentDe0 - 3];
                                    newXport.MacAdresse[3] = ByteResultats[DernierOctetDifférentDe0 - 2];
                                    newXport.MacAdresse[4] = ByteResultats[DernierOctetDifférentDe0 - 1];
                                    newXport.MacAdresse[5] = ByteResultats[DernierOctetDifférentDe0];
                                    newXport.TypeWXPort = ByteResultats[20];

                                    // Deduplication uses the formatted MAC string. When the same
                                    // device answers on several local addresses, only the first
                                    // reply processed is kept, together with that reply's
                                    // interface address.
                                    if (!xports.Any(x => x.AdresseMAC.Equals(newXport.AdresseMAC)))
                                    {
                                        // A zero-length IP array makes `AdresseIP` return an empty
                                        // string for entries found this way. That distinguishes
                                        // them from 0xF9 entries, which carry four IP bytes.
                                        newXport.IpAdress = new byte[0];
                                        newXport.InterfaceIPAddress = xportDatas.Address;
                                        newXport.RealIPAddress = xportDatas.AddressFrom.ToString();
                                        xports.Add(newXport);
                                    }
                                }
                            }
                            break;
                        case 0xF9:
                            XPort xportWithConfiguration = new XPort();

                            xportWithConfiguration.IpAdress[0] = ByteResultats[4];
                            xportWithConfiguration.IpAdress[1] = ByteResultats[5];
                            xportWithConfiguration.IpAdress[2] = ByteResultats[6];
                            xportWithConfiguration.IpAdress[3] = ByteResultats[7];

                            xportWithConfiguration.Configuration = ByteResultats;

                            xportWithConfiguration.AdresseMask = GetSubnetMask(xportWithConfiguration.IpAdress[0].ToString() + "." + xportWithConfiguration.IpAdress[1].ToString() + "." + xportWithConfiguration.IpAdress[2].ToString() + "." + xportWithConfiguration.IpAdress[3].ToString() + "/" + (32 - ByteResultats[10]).ToString());

                            xportWithConfiguration.Password[0] = ByteResultats[12];
                            xportWithConfiguration.Password[1] = ByteResultats[13];
                            xportWithConfiguration.Password[2] = ByteResultats[14];
                            xportWithConfiguration.Password[3] = ByteResultats[15];

                            xportWithConfiguration.InterfaceIPAddress = xportDatas.Address;
                            xportWithConfiguration.RealIPAddress = xportDatas.AddressFrom.ToString();

                            // No MAC is parsed here, and no duplicate check is made.
                            xports.Add(xportWithConfiguration);
                            break;
                        case 0xD7://215 diagnostic    

                            // Only meaningful with a target object; without one, the reply is
                            // ignored.
                            if (oXport != null)
                            {
                                oXport.Record6 = ByteResultats[4];
                            }

                            break;
                        case 0xD8://216 diagnostic
                            break;
                        case 0xD9://217 diagnostic
                            break;
                    }
                }
                catch
                {
                }
               
            }
           
        }




        /// <summary>
        /// Scans backwards from the end and returns the index of the last non-zero byte. Index 0 is
        /// never tested: when bytes 1 onwards are all zero, the result is 0 whatever byte 0 holds.
        /// The result is correct only while the buffer's unused tail stays zero.
        /// </summary>
        private static int GetDernierOctetDifférentDeZéro(byte[] tabBytes)
        {
            int DernierOctetDifférentDe0;

            for (DernierOctetDifférentDe0 = tabBytes.Length - 1; DernierOctetDifférentDe0 > 0; DernierOctetDifférentDe0--)
            {
                if (tabBytes[DernierOctetDifférentDe0] != 0)
                {
                    break;
                }
            }

            return DernierOctetDifférentDe0;

        }


        /// <summary>
        /// Expects "a.b.c.d/prefix" and returns the dotted netmask. An unparsable string throws to
        /// the caller.
        /// </summary>
        public static string GetSubnetMask(string adress)
        {
          
            return System.Net.IPNetwork.Parse(adress).Netmask.ToString();
        }

        /// <summary>
        /// Builds a 20-byte frame with code 0xFC: a fixed 8-byte constant, two zero bytes, the
        /// device's last two MAC bytes, then the new IPv4 address. `newIPAdress` must have at least
        /// four dot-separated parts, each 0 to 255, or `byte.Parse` or the indexing throws.
        /// </summary>
        internal static byte[] GetTrameIPAdress(XPort xPortCourant, string newIPAdress)
        {
            byte[] TabByteSendDatas = new byte[20];
            byte[] TabByteAdresseIP = new byte[4];

            TabByteAdresseIP[0] = byte.Parse(newIPAdress.Split('.')[0]);
            TabByteAdresseIP[1] = byte.Parse(newIPAdress.Split('.')[1]);
            TabByteAdresseIP[2] = byte.Parse(newIPAdress.Split('.')[2]);
            TabByteAdresseIP[3] = byte.Parse(newIPAdress.Split('.')[3]);

            TabByteSendDatas[0] = 0x00;
            TabByteSendDatas[1] = 0x00;
            TabByteSendDatas[2] = 0x00;
            TabByteSendDatas[3] = 0xFC;

            TabByteSendDatas[4] = 0x49;
            TabByteSendDatas[5] = 0x50;
            TabByteSendDatas[6] = 0x2D;
            TabByteSendDatas[7] = 0x53;
            TabByteSendDatas[8] = 0x45;
            TabByteSendDatas[9] = 0x54;
            TabByteSendDatas[10] = 0x55;
            TabByteSendDatas[11] = 0x50;

            TabByteSendDatas[12] = 0x00;
            TabByteSendDatas[13] = 0x00;

            // Only MAC bytes 4 and 5 are sent, which identifies the device within the frame.
            TabByteSendDatas[14] = xPortCourant.MacAdresse[4];
            TabByteSendDatas[15] = xPortCourant.MacAdresse[5];

            TabByteSendDatas[16] = TabByteAdresseIP[0];
            TabByteSendDatas[17] = TabByteAdresseIP[1];
            TabByteSendDatas[18] = TabByteAdresseIP[2];
            TabByteSendDatas[19] = TabByteAdresseIP[3];

            return TabByteSendDatas;

        }

        /// <summary>
        /// Produces a 124-byte frame with code 0xFD. It copies bytes 4 to 123 of the stored
        /// configuration and overwrites selected fields at offsets four lower than where the parser
        /// reads them. For example, the password bytes read at 12 to 15 are written at 8 to 11.
        /// `Configuration` must hold at least 124 bytes, and `ipAdress` and `portCom` must parse,
        /// or this throws.
        /// </summary>
        internal static byte[] GetNewConfiguration(XPort xPortToConfigure, string ipAdress, string passerelle, string masqueSousReseau, string password, string configMode, string portCom)
        {
            byte[] ipAdressToApply = new byte[4];

            byte[] gatewayAdress = new byte[4];

            byte[] passwordBytes = new byte[4];

            byte subnetMaskCidr = 0;

            byte funcIf = 0;


            byte[] TcpPortComm = new byte[2];


            ipAdressToApply[0] = byte.Parse(ipAdress.Split('.')[0]);
            ipAdressToApply[1] = byte.Parse(ipAdress.Split('.')[1]);
            ipAdressToApply[2] = byte.Parse(ipAdress.Split('.')[2]);
            ipAdressToApply[3] = byte.Parse(ipAdress.Split('.')[3]);

            // An empty gateway leaves the field as 0.0.0.0.
            if (!string.IsNullOrEmpty(passerelle))
            {
                gatewayAdress[0] = byte.Parse(passerelle.Split('.')[0]);
                gatewayAdress[1] = byte.Parse(passerelle.Split('.')[1]);
                gatewayAdress[2] = byte.Parse(passerelle.Split('.')[2]);
                gatewayAdress[3] = byte.Parse(passerelle.Split('.')[3]);
            }


            uint cidr = GetCIDR(ipAdress, masqueSousReseau);

            subnetMaskCidr = (byte)(32 - cidr);

            // Any other length keeps four zero bytes. `ASCII.GetBytes` of four characters always
            // yields four bytes.
            if (password.Length == 4)
            {

                passwordBytes = Encoding.ASCII.GetBytes(password);
            }

            // Any other mode string writes 0 into the interface function byte.
            switch (configMode)
            {
                case "RS 232":
                    funcIf = 0x4C;
                    break;
                case "RS 485":
                    funcIf = 0x4F;
                    break;
            }


            // Little-endian split, matching `XPort.PortComm`. For example, 10001 gives low byte 17
            // and high byte 39, and 39 × 256 + 17 = 10001.
            TcpPortComm[0] = (byte)((int.Parse(portCom)) & 0xFF);
            TcpPortComm[1] = (byte)((int.Parse(portCom)) / 256);


            // The 4-byte reply header is dropped, so field offsets here are four less than in the
            // reply buffer.
            byte[] configurationModified = new byte[xPortToConfigure.Configuration.Length - 4];

            Array.Copy(xPortToConfigure.Configuration, 4, configurationModified, 0, configurationModified.Length);


            configurationModified[0] = ipAdressToApply[0];
            configurationModified[1] = ipAdressToApply[1];
            configurationModified[2] = ipAdressToApply[2];
            configurationModified[3] = ipAdressToApply[3];


            // Offset 6 here is reply byte 10, the host-bit count that `TraiterMessages` reads back
            // as 32 minus this value.
            configurationModified[6] = subnetMaskCidr;

            configurationModified[8] = passwordBytes[0];
            configurationModified[9] = passwordBytes[1];
            configurationModified[10] = passwordBytes[2];
            configurationModified[11] = passwordBytes[3];


            configurationModified[12] = gatewayAdress[0];
            configurationModified[13] = gatewayAdress[1];
            configurationModified[14] = gatewayAdress[2];
            configurationModified[15] = gatewayAdress[3];

            configurationModified[16] = funcIf;

            // Offsets 20 and 21 here correspond to configuration bytes 24 and 25, which `PortComm`
            // reads.
            configurationModified[20] = TcpPortComm[0];
            configurationModified[21] = TcpPortComm[1];

            byte[] newTrameConfiguration = new byte[124];

            newTrameConfiguration[0] = 0x00;
            newTrameConfiguration[1] = 0x00;
            newTrameConfiguration[2] = 0x00;
            newTrameConfiguration[3] = 0xFD;

            // Only the first 120 edited bytes are sent; the rest of the copied block is dropped.
            Array.Copy(configurationModified, 0, newTrameConfiguration, 4, 120);


            return newTrameConfiguration;

        }



        /// <summary>
        /// Returns the prefix length for an address and a dotted mask. Any parsing exception yields
        /// 24 instead of propagating.
        /// </summary>
        public static uint GetCIDR(string adress, string masqueNetWork)
        {
            try {

               return System.Net.IPNetwork.Parse(adress, masqueNetWork).Cidr;
            }
            catch(Exception)
            {
                return 24;
            }
           
        }
    }
}
