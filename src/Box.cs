namespace FenbeVex
{
    /// <summary>
    /// One PritenoBox, read from the text after "BOX|" in its reply to "DETECT BOX":
    /// dhcp (0/1);adresseIP;masqueSousReseau;passerelle;DNS1;DNS2;serialNumber;portWeb;isHttps (0/1);langue.
    /// </summary>
    public class Box
    {
        public Box(string datas)
        {
            // The text is decoded from the whole 1024-byte receive buffer, so it ends in NULs.
            string[] champs = datas.TrimEnd('\0').Split(';');

            dhcp = champs[0] == "1";
            adresseIP = champs[1];
            masqueSousReseau = champs[2];
            passerelle = champs[3];
            DNS1 = champs[4];
            DNS2 = champs[5];
            serialNumber = champs[6];
            portWeb = int.Parse(champs[7]);
            isHttps = champs[8] == "1";
            // Windows language id: 1036 French, 1033 English.
            langue = champs[9];
        }

        public bool dhcp { get; }
        public string adresseIP { get; }
        public string masqueSousReseau { get; }
        public string passerelle { get; }
        public string DNS1 { get; }
        public string DNS2 { get; }
        public string serialNumber { get; }
        public int portWeb { get; }
        public bool isHttps { get; }
        public string langue { get; }

        /// <summary>
        /// The sender of the reply, which can differ from adresseIP.
        /// </summary>
        public string adresseIPRéelle { get; set; }

        /// <summary>
        /// The port the box's web page answers on.
        /// </summary>
        public int portWebView
        {
            get
            {
                return isHttps ? 443 : portWeb;
            }
        }
    }
}
