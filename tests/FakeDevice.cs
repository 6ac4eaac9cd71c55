using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

// The tests share the devices' ports and the display: one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace FenbeVex.Tests
{
    /// <summary>
    /// Devices answering on loopback, inside the test's own network namespace: each datagram
    /// broadcast on the port, or sent to one of the devices' addresses, goes to the test's answer,
    /// which says from which address to reply and what.
    /// </summary>
    sealed class FakeDevice : IDisposable
    {
        readonly Dictionary<IPAddress, Socket> sockets = new Dictionary<IPAddress, Socket>();
        /// <summary>
        /// Each datagram with the address it was sent to.
        /// </summary>
        public readonly List<KeyValuePair<IPAddress, byte[]>> Received = new List<KeyValuePair<IPAddress, byte[]>>();

        public FakeDevice(int port, Func<byte[], IPAddress, IEnumerable<Tuple<string, byte[]>>> answer, params string[] addresses)
        {
            foreach (IPAddress address in addresses.Select(IPAddress.Parse).Concat(new[] { IPAddress.Broadcast }))
            {
                Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                socket.Bind(new IPEndPoint(address, port));
                sockets[address] = socket;
                new Thread(() => Serve(socket, address, answer)) { IsBackground = true }.Start();
            }
        }

        void Serve(Socket socket, IPAddress to, Func<byte[], IPAddress, IEnumerable<Tuple<string, byte[]>>> answer)
        {
            byte[] buffer = new byte[2048];
            try
            {
                while (true)
                {
                    EndPoint from = new IPEndPoint(IPAddress.Any, 0);
                    byte[] message = buffer.Take(socket.ReceiveFrom(buffer, ref from)).ToArray();
                    lock (Received)
                    {
                        Received.Add(new KeyValuePair<IPAddress, byte[]>(to, message));
                    }
                    foreach (Tuple<string, byte[]> reply in answer(message, to))
                    {
                        sockets[IPAddress.Parse(reply.Item1)].SendTo(reply.Item2, from);
                    }
                }
            }
            catch (Exception)
            {
                // Closed by Dispose.
            }
        }

        public void Dispose()
        {
            foreach (Socket socket in sockets.Values)
            {
                socket.Close();
            }
        }

        /// <summary>
        /// Lets the form handle its messages until the condition holds (or the time is over).
        /// </summary>
        public static void Pump(Func<bool> until, int seconds = 20)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!until() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Shows the units tab in the form and waits for the end of the detection that its Load
        /// starts, which enables the refresh button again.
        /// </summary>
        public static ucConfigIP ShowUnits(Form form)
        {
            XPort.NetworkInterfaceSelected = null;
            ucConfigIP units = new ucConfigIP();
            form.Controls.Add(units);
            form.Show();
            Pump(() => Field<Button>(units, "button1").Enabled && Field<Thread>(units, "thDetection") == null);
            return units;
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(owner);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(owner, args);
        }
    }
}
