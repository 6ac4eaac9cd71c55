using System.Net.NetworkInformation;

namespace FenbeVex
{
    /// <summary>
    /// Describes one selectable local IPv4 address, or the catch-all entry, produced by
    /// `GetNetworkInterfaces`.
    /// </summary>
    public class XPortNetworkInterface
    {
       public string Name { get; set; }
       public string FullName { get; set; }
       /// <summary>
       /// Compared against live adapter IDs to check that a stored selection still exists.
       /// </summary>
       public string Id { get; set; }
       public System.Net.IPAddress Value { get; set; }
       public bool IsSelected { get; set; }
        public NetworkInterfaceType NetworkInterfaceType { get; set; }

    }
}
