// Stand-in for the devices that FenbeVex finds and sets up; it is not a device and not part of
// FenbeVex. It answers the UDP protocol of the serial-to-Ethernet units (port 30718) and of the
// PritenoBoxes (port 8088), keeps each device's state in memory (read at start from devices.json)
// and changes it when FenbeVex writes to it. Run it only in the devices' network namespace that
// stubs/netns.sh makes, never on a real interface.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Threading;

namespace DeviceStub
{
    public class UnitSettings
    {
        public string Mac { get; set; }
        public byte Type { get; set; }
        public string Ip { get; set; }
        public int Prefix { get; set; }
        public string Password { get; set; }
        public string Gateway { get; set; }
        public string Interface { get; set; }
        public int Port { get; set; }
    }

    public class Box
    {
        public string Serial { get; set; }
        public bool Dhcp { get; set; }
        public string Ip { get; set; }
        public string Mask { get; set; }
        public string Gateway { get; set; }
        public string Dns1 { get; set; }
        public string Dns2 { get; set; }
        public int WebPort { get; set; }
        public bool Https { get; set; }
        public string Language { get; set; }
        public string Login { get; set; }
        public string Password { get; set; }
    }

    public class Devices
    {
        public List<UnitSettings> Units { get; set; }
        public List<Box> Boxes { get; set; }
    }

    /// <summary>
    /// A unit is its MAC, its type and the 120-byte record that follows the 4-byte header of its
    /// F9 reply: [0..3] IP, [6] 32 minus the prefix, [8..11] password, [12..15] gateway,
    /// [16] interface, [20..21] TCP port low byte first.
    /// </summary>
    class Unit
    {
        public byte[] Mac;
        public byte Type;
        public byte[] Record = new byte[120];

        public Unit(UnitSettings settings)
        {
            Mac = settings.Mac.Split('-').Select(x => Convert.ToByte(x, 16)).ToArray();
            Type = settings.Type;
            IPAddress.Parse(settings.Ip).GetAddressBytes().CopyTo(Record, 0);
            Record[6] = (byte)(32 - settings.Prefix);
            if (settings.Password.Length == 4)
            {
                Encoding.ASCII.GetBytes(settings.Password).CopyTo(Record, 8);
            }
            if (settings.Gateway != "")
            {
                IPAddress.Parse(settings.Gateway).GetAddressBytes().CopyTo(Record, 12);
            }
            Record[16] = (byte)(settings.Interface == "RS 485" ? 0x4F : 0x4C);
            Record[20] = (byte)(settings.Port & 0xFF);
            Record[21] = (byte)(settings.Port >> 8);
        }

        public IPAddress Ip => new IPAddress(Record.Take(4).ToArray());
    }

    static class Program
    {
        static List<Unit> units;
        static List<Box> boxes;

        static void Main(string[] args)
        {
            string file = args.Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "devices.json");
            Devices devices = JsonSerializer.Deserialize<Devices>(File.ReadAllText(file), new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
            units = devices.Units.Select(x => new Unit(x)).ToList();
            boxes = devices.Boxes;

            new Thread(() => Serve(30718, AnswerUnits)).Start();
            Console.WriteLine("Device stand-in: " + units.Count + " units on UDP 30718, " + boxes.Count + " boxes on UDP 8088");
            Serve(8088, AnswerBoxes);
        }

        /// <summary>
        /// Receives on every local address of the port and hands each datagram on with the
        /// address it was sent to (the broadcast address, or one device's IP).
        /// </summary>
        static void Serve(int port, Action<byte[], IPAddress, IPEndPoint> answer)
        {
            Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            socket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.PacketInformation, true);
            socket.Bind(new IPEndPoint(IPAddress.Any, port));
            byte[] buffer = new byte[2048];

            while (true)
            {
                EndPoint from = new IPEndPoint(IPAddress.Any, 0);
                SocketFlags flags = SocketFlags.None;
                int length = socket.ReceiveMessageFrom(buffer, 0, buffer.Length, ref flags, ref from, out IPPacketInformation to);
                answer(buffer.Take(length).ToArray(), to.Address, (IPEndPoint)from);
            }
        }

        /// <summary>
        /// Sends a reply from the device's own address, so FenbeVex sees which device answered.
        /// </summary>
        static void Reply(IPAddress source, IPEndPoint to, byte[] datas)
        {
            using (Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                try
                {
                    socket.Bind(new IPEndPoint(source, 0));
                }
                catch (SocketException)
                {
                    // An address that is not on this side any more: the system picks one.
                }
                socket.SendTo(datas, to);
            }
        }

        static void AnswerUnits(byte[] message, IPAddress to, IPEndPoint from)
        {
            if (message.Length < 4)
            {
                return;
            }
            List<Unit> reached = units.Where(x => to.Equals(IPAddress.Broadcast) || x.Ip.Equals(to)).ToList();

            switch (message[3])
            {
                case 0xF8:
                    foreach (Unit unit in reached.Where(x => !x.Ip.Equals(IPAddress.Any)))
                    {
                        Reply(unit.Ip, from, new byte[] { 0, 0, 0, 0xF9 }.Concat(unit.Record).ToArray());
                    }
                    break;
                case 0xF6:
                    foreach (Unit unit in reached)
                    {
                        byte[] reply = new byte[30];
                        reply[3] = 0xF7;
                        reply[20] = unit.Type;
                        unit.Mac.CopyTo(reply, 24);
                        Reply(unit.Ip, from, reply);
                    }
                    break;
                case 0xFC:
                    if (message.Length >= 20 && Encoding.ASCII.GetString(message, 4, 8) == "IP-SETUP")
                    {
                        foreach (Unit unit in units.Where(x => x.Mac[4] == message[14] && x.Mac[5] == message[15]))
                        {
                            Array.Copy(message, 16, unit.Record, 0, 4);
                            Console.WriteLine("Unit " + BitConverter.ToString(unit.Mac) + " takes IP " + unit.Ip);
                        }
                    }
                    break;
                case 0xFD:
                    if (message.Length >= 124)
                    {
                        foreach (Unit unit in reached)
                        {
                            Array.Copy(message, 4, unit.Record, 0, 120);
                            Console.WriteLine("Unit " + BitConverter.ToString(unit.Mac) + " configured, IP " + unit.Ip);
                        }
                    }
                    break;
            }
        }

        static void AnswerBoxes(byte[] message, IPAddress to, IPEndPoint from)
        {
            string text = Encoding.ASCII.GetString(message);

            if (text == "DETECT BOX")
            {
                foreach (Box box in boxes)
                {
                    string reply = "BOX|" + string.Join(";", box.Dhcp ? 1 : 0, box.Ip, box.Mask, box.Gateway, box.Dns1, box.Dns2, box.Serial, box.WebPort, box.Https ? 1 : 0, box.Language);
                    Reply(IPAddress.Parse(box.Ip), from, Encoding.ASCII.GetBytes(reply));
                }
            }
            else if (text.StartsWith("AFFECT"))
            {
                // AFFECT<dhcp>;<ip>;<mask>;<gateway>;<dns1>;<dns2>|<password>|<serial>|<webPort>;|<login>
                string[] parts = text.Substring(6).Split('|');
                string[] settings = parts[0].Split(';');
                if (parts.Length != 5 || settings.Length != 6)
                {
                    return;
                }
                Box box = boxes.FirstOrDefault(x => x.Serial == parts[2] && x.Password == parts[1] && x.Login == parts[4]);
                if (box == null)
                {
                    Console.WriteLine("AFFECT refused for " + parts[2]);
                    return;
                }
                box.Dhcp = settings[0] == "1";
                box.Ip = settings[1];
                box.Mask = settings[2];
                box.Gateway = settings[3];
                box.Dns1 = settings[4];
                box.Dns2 = settings[5];
                box.WebPort = int.Parse(parts[3].TrimEnd(';'));
                Console.WriteLine("Box " + box.Serial + " takes IP " + box.Ip);
            }
        }
    }
}
