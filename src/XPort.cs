/*
 * Holds what is known about one discovered device. The byte-array fields are filled by
 * `MessageXPort.TraiterMessages` and read back by the frame builders. The formatted properties
 * render those bytes as strings. `AdresseMAC` also serves as the deduplication key. The static
 * `NetworkInterfaceSelected` is global state: whatever is assigned there narrows every later
 * `BroadcastServer.SNCT_SendBroadcast` call.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;

namespace FenbeVex
{
    public class XPort
    {

        #region Members


        private byte[] _ipAdress;
        private string _adresseMask;
        private byte[] _configuration;
        private byte[] _password;

        private byte[] _macAdresse;
        private int _typeWXPort;


        /// <summary>
        /// Set from byte 4 of a 0xD7 reply addressed to this device.
        /// </summary>
        private byte _record6;

        /// <summary>
        /// Shared by all instances. It is null until assigned, in which case broadcasts use every
        /// adapter.
        /// </summary>
        public static XPortNetworkInterface NetworkInterfaceSelected;

        #endregion

        #region Properties

        public IPAddress InterfaceIPAddress { get; set; }
        public string RealIPAddress { get; set; }
        public byte Record6
        {
            get
            {
                return _record6;
            }

            set
            {
                _record6 = value;
            }
        }

        /// <summary>
        /// A `TypeWXPort` of zero selects the first label; any other value selects the second.
        /// </summary>
        public string Type
        {
            get
            {
                if (_typeWXPort == 0)
                {
                    return "Comete FX";
                }
                else
                {
                    return "MOD-Wifi";
                }
            }
        }
        public int TypeWXPort
        {
            get
            {
                return _typeWXPort;
            }

            set
            {
                _typeWXPort = value;
            }
        }

        public byte[] MacAdresse
        {
            get
            {
                return _macAdresse;
            }
            set
            {
                _macAdresse = value;
            }
        }
        #endregion

        /// <summary>
        /// Preallocates the arrays at 4, 1024, 4 and 6 bytes, so indexed writes made by the parser
        /// do not need a null check.
        /// </summary>
        public XPort()
        {
            _ipAdress = new byte[4];
            _configuration = new byte[1024];
            _password = new byte[4];
            _macAdresse = new byte[6];

          
        }

        public byte[] Password
        {
            get
            {
                return _password;
            }

            set
            {
                _password = value;
            }
        }
        public byte[] Configuration
        {
            get
            {
                return _configuration;
            }

            set
            {
                _configuration = value;
            }
        }


        /// <summary>
        /// Joins the bytes with dots and trims the trailing dot. A zero-length array makes
        /// `Substring(0, -1)` throw, so the property returns an empty string.
        /// </summary>
        public string AdresseIP
        {
            get {
                try {
                    string adresseFormated = "";

                    for (int i = 0; i < _ipAdress.Length; i++)
                    {
                        adresseFormated += _ipAdress[i].ToString() + ".";
                    }

                    return adresseFormated.Substring(0, adresseFormated.Length - 1);

                }
                catch
                {
                    return string.Empty;
                }
                
            }
        }         
       
        /// <summary>
        /// Formats each byte as two uppercase hex digits joined by dashes. For example, {0x0A,
        /// 0x1B, 0, 0, 0, 0xFF} gives "0A-1B-00-00-00-FF".
        /// </summary>
        public string AdresseMAC
        {
            get
            {
                string adresseMACFormated = "";

                for (int i = 0; i < _macAdresse.Length; i++)
                {
                    adresseMACFormated += _macAdresse[i].ToString("x02").ToUpper() + "-";
                }

                return adresseMACFormated.TrimEnd('-');
            }
        }

        public byte[] IpAdress
        {
            get
            {
                return _ipAdress;
            }

            set
            {
                _ipAdress = value;
            }
        }
        public string AdresseMask
        {
            get
            {
                return _adresseMask;
            }

            set
            {
                _adresseMask = value;
            }
        }

        /// <summary>
        /// Reads the port stored little-endian at configuration bytes 24 and 25. Zero is reported
        /// as null, and so is a configuration shorter than 26 bytes, because the index error is
        /// caught.
        /// </summary>
        public int? PortComm
        {
            get
            {
                try
                {
                    if (_configuration[25] * 256 + _configuration[24] == 0)
                    {
                        return null;
                    }

                    return (_configuration[25] * 256 + _configuration[24]);
                }
                catch
                {
                    return null;
                }
               
            }
        }

       

    }
}
