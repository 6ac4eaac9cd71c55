/*
 * Builds the main window: on load it lists the network interfaces, preselects the one matching
 * this host's first IPv4 address, and starts detection. Detection runs only for the visible tab:
 * the box list or the unit list. The chosen interface is stored in XPort.NetworkInterfaceSelected
 * before each run. Changing the interface or pressing Restart reruns detection and sets a flag, so
 * the next tab switch reruns it once for the newly shown tab.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Windows.Forms;

namespace FenbeVex
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Stays false until Load has finished binding and the first detection, so selection
        /// changes raised during binding don't start another run.
        /// </summary>
        private bool isLoaded = false;
        /// <summary>
        /// Set after a restart. The next tab switch uses it to rerun detection for the tab it
        /// reveals, then it is cleared.
        /// </summary>
        private bool isRestarted = false;

        public FormMain()
        {
            InitializeComponent();

        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            this.Text = this.Text + " - " + Assembly.GetExecutingAssembly().GetName().Version?.ToString();


            SetNetWorkInterface();
            StartDetection();

            isLoaded = true;
        }

        private void SetNetWorkInterface()
        {
            try
            {
                IPHostEntry host;
                host = Dns.GetHostEntry(Dns.GetHostName());
                // If the host has no IPv4 address this stays IPAddress.Any, and its text is what
                // the match below compares against.
                IPAddress myIP = IPAddress.Any;

                foreach (IPAddress ip in host.AddressList)
                {
                    if (ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                    {
                        myIP = ip;
                        break;
                    }
                }


                List<XPortNetworkInterface> list = BroadcastServer.GetNetworkInterfaces();

                comboBoxNetworkInterfaces.DataSource = list.ToArray();
                comboBoxNetworkInterfaces.DisplayMember = "FullName";

                // Matching runs only when there is more than one entry. Each entry's Value is
                // compared as a string with the chosen host address.
                if (list.Count > 1 && myIP != null)
                {
                    foreach (XPortNetworkInterface x in list)
                    {
                        if (myIP.ToString() == x.Value.ToString())
                        {
                            comboBoxNetworkInterfaces.SelectedItem = x;
                            break;
                        }
                    }
                }

                // Publishes whichever item ends up selected, the DNS match or the combo's default.
                XPort.NetworkInterfaceSelected = (XPortNetworkInterface)comboBoxNetworkInterfaces.SelectedItem;
            }
            catch
            {
            }
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            userControlBoxs.Closing();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            tabControlDetection.SelectTab(tabPageBoxs);
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            tabControlDetection.SelectTab(tabPageUnits);
        }

        private void buttonRestart_Click(object sender, EventArgs e)
        {
            StartDetection();

            isRestarted = true;
        }

        /// <summary>
        /// Pushes the selected interface to XPort before starting, so the run uses the current
        /// choice.
        /// </summary>
        private void StartDetection()
        {
            groupBox1.Enabled = false;
            comboBoxNetworkInterfaces.Enabled = false;
            buttonRestart.Enabled = false;

            if (comboBoxNetworkInterfaces != null && comboBoxNetworkInterfaces.SelectedItem != null)
            {
                XPort.NetworkInterfaceSelected = (XPortNetworkInterface)comboBoxNetworkInterfaces.SelectedItem;
            }

            // Index 0 is the box tab; any other index runs the unit detection.
            if (tabControlDetection.SelectedIndex == 0)
            {
                userControlBoxs.StartDetectionBOX();
            }
            else
            {
                ucConfigIP1.StartDetection();
            }

            ucConfigIP1.EnabledChanged += UcConfigIP1_EnabledChanged;

            comboBoxNetworkInterfaces.Enabled = true;
            groupBox1.Enabled = true;
            buttonRestart.Enabled = true;
        }

        private void UcConfigIP1_EnabledChanged(object sender, EventArgs e)
        {
        }

        private void tabControlDetection_Selected(object sender, TabControlEventArgs e)
        {
            if (isRestarted)
            {
                StartDetection();
            }

            isRestarted = false;
        }

        private void comboBoxNetworkInterfaces_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool restart = false;
            if (comboBoxNetworkInterfaces != null && comboBoxNetworkInterfaces.SelectedItem != null)
            {
                // A restart is needed only when the item differs by reference from the one already
                // published.
                restart = (XPort.NetworkInterfaceSelected != (XPortNetworkInterface)comboBoxNetworkInterfaces.SelectedItem);
                XPort.NetworkInterfaceSelected = (XPortNetworkInterface)comboBoxNetworkInterfaces.SelectedItem;
            }
            // During Load's data binding isLoaded is still false, so binding alone never starts
            // detection.
            if (isLoaded & restart)
            {
                StartDetection();
                isRestarted = true;
            }
            
        }
    }
}
