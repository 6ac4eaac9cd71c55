/*
 * Finds devices on the network with a UDP broadcast, lists their replies in a grid, and sends
 * edited network settings back to the selected device. StartDetectionBOX must run first, because
 * it creates the BindingSource and the delegate that Detecter uses. Detecter can run on a worker
 * thread; it fills `boxes` and then hands over to the UI thread through Invoke(MettreAJourListe),
 * which rebinds the grid and loads the selected box into the fields. Every text or radio change is
 * checked again by AfficherErreur, which keeps its messages in errorProvider1, and EstEnErreur
 * reads those messages to decide whether settings can be applied.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using System.Resources;

namespace FenbeVex
{
    public partial class UserControlBoxs : UserControl
    {
        private BroadcastServer broadcastServer = new BroadcastServer();
        /// <summary>
        /// Set only in StartDetectionBOX; Detecter invokes it to update the grid.
        /// </summary>
        private delegate void MettreAJourListeHandler();
        private MettreAJourListeHandler mettreAJourListe;
        /// <summary>
        /// Set by the two click handlers and cleared in Detecter's finally block;
        /// buttonLancerDetection_Click checks IsAlive so that a second detection does not start.
        /// </summary>
        private Thread thDetection = null;
        /// <summary>
        /// Each detection builds a new list rather than editing this one, so the list bound to the
        /// grid stays unchanged until MettreAJourListe binds the new list on the UI thread.
        /// </summary>
        private List<Box> boxes = new List<Box>();
        /// <summary>
        /// Used both for the detection broadcast and for the settings broadcast.
        /// </summary>
        private int portUDP = 8088;
        private BindingSource bs = null;
        /// <summary>
        /// True from StartDetectionBOX until the first MettreAJourListe, so grid selection events
        /// raised while binding do not load fields.
        /// </summary>
        private bool isStartDetection = false;

        public UserControlBoxs()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Ignores the click while a detection is running; otherwise it clears the fields and runs
        /// Detecter on a new thread.
        /// </summary>
        private void buttonLancerDetection_Click(object sender, EventArgs e)
        {
            if (thDetection != null && thDetection.IsAlive)
            {
                return;
            }

            resetData();

            ThreadStart ts = new ThreadStart(Detecter);
            thDetection = new Thread(ts);
            thDetection.Start();
        }

        /// <summary>
        /// Clears the address, DNS, mask, gateway and password fields but keeps login and ports.
        /// Each clear fires TextChanged, so an empty field is flagged if its fixed-IP or manual-DNS
        /// radio is checked.
        /// </summary>
        private void resetData()
        {
            try
            {
                this.textBoxAdresseIP.Text = "";
                this.textBoxDNS1.Text = "";
                this.textBoxDNS2.Text = "";
                this.textBoxMasqueSousReseau.Text = "";
                this.textBoxPasserelle.Text = "";
                this.textBoxPassword.Text = "";
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Broadcasts "DETECT BOX" and reads each reply as ASCII "BOX|payload". It builds a Box
        /// from the payload and sets the real IP to the sender's address. A repeated serial number
        /// replaces the earlier entry in its place: replies A, B, A give [A (second reply), B].
        /// </summary>
        private void Detecter()
        {
            try
            {
                boxes = new List<Box>();
                List<UdpResponse> udpResponses = new List<UdpResponse>();

                string message = "DETECT BOX";
                broadcastServer.SNCT_SendBroadcast(out udpResponses, Encoding.ASCII.GetBytes(message), null, null, portUDP, 2000);

                foreach (UdpResponse response in udpResponses)
                {
                    string datas = Encoding.ASCII.GetString(response.Datas);
                    string[] tabDatas = datas.Split('|');

                    // Skips any other reply; "BOX|x|y" splits into three parts and is dropped.
                    if (tabDatas.Length == 2 && tabDatas[0] == "BOX")
                    {
                        Box newBox = new Box(tabDatas[1]) { adresseIPRéelle = response.AddressFrom.ToString() };
                        // SingleOrDefault cannot find two matches, because duplicates are replaced
                        // and never added.
                        Box oldBox = boxes.SingleOrDefault(x => x.serialNumber == newBox.serialNumber);

                        if (oldBox != null)
                        {
                            int indexOldBox = boxes.IndexOf(oldBox);
                            boxes.Remove(oldBox);
                            boxes.Insert(indexOldBox, newBox);
                        }
                        else
                        {
                            boxes.Add(newBox);
                        }
                    }
                }

                // Invoke runs MettreAJourListe on the UI thread and waits until it returns.
                this.Invoke(mettreAJourListe);
            }
            catch (Exception ex)
            {
                // The list and the buttons come back with what was read before the error.
                if (IsHandleCreated)
                {
                    this.Invoke(mettreAJourListe);
                    MessageBox.Show(ex.Message);
                }
            }
            finally
            {
                
                // Cleared so that a later click can start a detection.
                thDetection = null;
            }

        }

        /// <summary>
        /// Must run on the UI thread. ResetBindings(false) refreshes the rows and keeps the column
        /// layout. isStartDetection is cleared last, so selection events from the rebind are
        /// ignored and the fields are loaded once, by the explicit AfficherParametresReseaux call.
        /// </summary>
        private void MettreAJourListe()
        {
            bs.DataSource = boxes;
            bs.ResetBindings(false);
            groupBoxParametresReseaux.Enabled = true;
            buttonLancerDetection.Enabled = true;
            AfficherParametresReseaux();
            isStartDetection = false;
        }

        private void buttonAffecterParamètres_Click(object sender, EventArgs e)
        {

            try
            {
                if (this.EstEnErreur())
                {
                    return;
                }

                if (dataGridViewBoxesDetectees.SelectedRows.Count > 0)
                {
                    Cursor = Cursors.WaitCursor;

                    string message = string.Empty;
                    message += "AFFECT";
                    // Sends 1 for DHCP and 0 for a fixed address.
                    message += (radioButtonDHCP.Checked ? 1 : 0);
                    message += ";";
                    message += textBoxAdresseIP.Text;
                    message += ";";
                    message += textBoxMasqueSousReseau.Text;
                    message += ";";
                    message += textBoxPasserelle.Text;
                    message += ";";
                    // Both DNS fields are sent empty when automatic DNS is chosen.
                    message += (radioButtonDNSPasAuto.Checked ? textBoxDNS1.Text : "");
                    message += ";";
                    message += (radioButtonDNSPasAuto.Checked ? textBoxDNS2.Text : "");
                    message += "|";
                    message += textBoxPassword.Text;
                    message += "|";
                    // The message goes to every device, so this serial number says which box the
                    // settings are for.
                    message += (dataGridViewBoxesDetectees.SelectedRows[0].DataBoundItem as Box).serialNumber;
                    message += "|";
                    message += textBoxPortHTTP.Text;
                    message += ";";
                    message += "|";
                    message += (textBoxLogin.Text);

                    List<UdpResponse> udpResponseList = new List<UdpResponse>();

                    // Replies to this message are collected but not read.
                    broadcastServer.SNCT_SendBroadcast(out udpResponseList, Encoding.ASCII.GetBytes(message), null, null, portUDP, 1000);

                    // Blocks the UI thread for one second before detecting again; the wait cursor
                    // stays on during that time.
                    System.Threading.Thread.Sleep(1000);

                    // Detects again on a worker thread, so the grid is rebuilt from new replies.
                    ThreadStart ts = new ThreadStart(Detecter);
                    thDetection = new Thread(ts);
                    thDetection.Start();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// True if any of these seven fields has a non-empty error; this decides whether settings
        /// can be applied.
        /// </summary>
        private bool EstEnErreur()
        {
            return errorProvider1.GetError(textBoxDNS1) != string.Empty ||
                errorProvider1.GetError(textBoxDNS2) != string.Empty ||
                errorProvider1.GetError(textBoxMasqueSousReseau) != string.Empty ||
                errorProvider1.GetError(textBoxPasserelle) != string.Empty ||
                errorProvider1.GetError(textBoxAdresseIP) != string.Empty ||
                errorProvider1.GetError(textBoxPortHTTP) != string.Empty ||
                errorProvider1.GetError(textBoxLogin) != string.Empty;
        }

        /// <summary>
        /// Copies the selected Box into the fields. Each assignment fires its TextChanged or
        /// CheckedChanged handler, so validation and panel enabling follow. The automatic-DNS radio
        /// follows the dhcp flag, like the DHCP radio does.
        /// </summary>
        private void AfficherParametresReseaux()
        {

            try
            {
                if (dataGridViewBoxesDetectees.SelectedRows.Count == 0 || boxes.Count == 0)
                {
                    return;
                }

                Box box = dataGridViewBoxesDetectees.SelectedRows[0].DataBoundItem as Box;

                this.textBoxAdresseIP.Text = box.adresseIP;
                this.textBoxMasqueSousReseau.Text = box.masqueSousReseau;
                this.textBoxPasserelle.Text = box.passerelle;
                this.textBoxDNS1.Text = box.DNS1;
                this.textBoxDNS2.Text = box.DNS2;
                this.radioButtonDHCP.Checked = box.dhcp;
                this.radioButtonIPFixe.Checked = !this.radioButtonDHCP.Checked;
                this.radioButtonDNSAuto.Checked = box.dhcp;
                this.radioButtonDNSPasAuto.Checked = !this.radioButtonDNSAuto.Checked;

                this.textBoxPortHTTP.Text = box.portWeb.ToString();
                this.textBoxLogin.Text = "Administrator";


                // Only one port box is visible, depending on the box's HTTPS flag; the two share
                // almost the same place. The HTTPS box always shows 443.
                this.textBoxPortHTTP.Visible = !box.isHttps;
                this.textBoxPortHTTPS.Visible = box.isHttps;
                this.textBoxPortHTTPS.Text = "443";

                // A langue of "1036" selects the French login name; any other value selects the
                // English one.
                if (box.langue == "1036")
                {
                    //Français
                    this.textBoxLogin.Text = "Administrateur";

                }
                else
                {
                    //Anglais
                    this.textBoxLogin.Text = "Administrator";
                }
                // Enables the fields without clearing the values just loaded.
                RefreshChampsConfiguration(true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Entry point: clears and disables the fields, binds the grid, creates the update
        /// delegate, then runs Detecter at once on the calling thread.
        /// </summary>
        public void StartDetectionBOX()
        {
            isStartDetection = true;
            RefreshChampsConfiguration(false);
            // Typed from the start: Mono's grid binds its columns to the type known at this point.
            bs = new BindingSource(typeof(Box), "");

            // The grid uses the designer's columns, which are bound by DataPropertyName to Box
            // members.
            dataGridViewBoxesDetectees.AutoGenerateColumns = false;
            dataGridViewBoxesDetectees.DataSource = bs;

            mettreAJourListe = new MettreAJourListeHandler(MettreAJourListe);
            Detecter();
        }

        /// <summary>
        /// Ignored during the first detection; otherwise it reloads the fields for the selected
        /// row.
        /// </summary>
        private void dataGridViewBoxesDetectees_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (isStartDetection)
            {
                return;
            }
            AfficherParametresReseaux();
        }

        private void dataGridViewBoxesDetectees_SelectionChanged(object sender, EventArgs e)
        {
            if (isStartDetection)
            {
                return;
            }
            AfficherParametresReseaux();
        }

        /// <summary>
        /// Choosing DHCP forces automatic DNS and turns off the manual-DNS choice. The fixed-IP
        /// fields are checked against radioButtonIPFixe, so empty fields are not flagged under
        /// DHCP.
        /// </summary>
        private void radioButtonDHCP_CheckedChanged(object sender, EventArgs e)
        {
            panelAdresseIPFixe.Enabled = radioButtonIPFixe.Checked;
            radioButtonDNSAuto.Checked = radioButtonDHCP.Checked;
            radioButtonDNSPasAuto.Enabled = !radioButtonDHCP.Checked;
            radioButtonDNSAuto.Enabled = radioButtonDHCP.Checked;

            this.AfficherErreur(textBoxAdresseIP, radioButtonIPFixe);
            this.AfficherErreur(textBoxMasqueSousReseau, radioButtonIPFixe);
            this.AfficherErreur(textBoxPasserelle, radioButtonIPFixe);
        }

        /// <summary>
        /// Choosing a fixed address forces the manual-DNS radio on.
        /// </summary>
        private void radioButtonIPFixe_CheckedChanged(object sender, EventArgs e)
        {
            radioButtonDNSPasAuto.Checked = radioButtonIPFixe.Checked;
            panelAdresseIPFixe.Enabled = radioButtonIPFixe.Checked;

            this.AfficherErreur(textBoxAdresseIP, radioButtonIPFixe);
            this.AfficherErreur(textBoxMasqueSousReseau, radioButtonIPFixe);
            this.AfficherErreur(textBoxPasserelle, radioButtonIPFixe);
        }

        /// <summary>
        /// The DNS panel is usable only when manual DNS is checked; the DNS fields are checked
        /// against that radio.
        /// </summary>
        private void radioButtonDNSAuto_CheckedChanged(object sender, EventArgs e)
        {
            panelServeurDNS.Enabled = radioButtonDNSPasAuto.Checked;
            this.AfficherErreur(textBoxDNS1, radioButtonDNSPasAuto);
            this.AfficherErreur(textBoxDNS2, radioButtonDNSPasAuto);
        }

        private void radioButtonDNSPasAuto_CheckedChanged(object sender, EventArgs e)
        {
            panelServeurDNS.Enabled = radioButtonDNSPasAuto.Checked;
            this.AfficherErreur(textBoxDNS1, radioButtonDNSPasAuto);
            this.AfficherErreur(textBoxDNS2, radioButtonDNSPasAuto);
        }

        /// <summary>
        /// Checks the IP address as an IP only while the fixed-address radio is checked.
        /// </summary>
        private void textBoxAdresseIP_TextChanged(object sender, EventArgs e)
        {
            this.AfficherErreur(sender as TextBox, radioButtonIPFixe);
        }

        private void textBoxMasqueSousReseau_TextChanged(object sender, EventArgs e)
        {
            this.AfficherErreur(sender as TextBox, radioButtonIPFixe);
        }

        private void textBoxPasserelle_TextChanged(object sender, EventArgs e)
        {
            this.AfficherErreur(sender as TextBox, radioButtonIPFixe);
        }

        /// <summary>
        /// Checks the DNS server as an IP only while manual DNS is checked.
        /// </summary>
        private void textBoxDNS1_TextChanged(object sender, EventArgs e)
        {
            this.AfficherErreur(sender as TextBox, radioButtonDNSPasAuto);
        }

        private void textBoxDNS2_TextChanged(object sender, EventArgs e)
        {
            this.AfficherErreur(sender as TextBox, radioButtonDNSPasAuto);
        }



        /// <summary>
        /// Flags the field only when its text does not parse with IPAddress.TryParse and the radio
        /// is checked. TryParse also accepts IPv6 text and short forms such as "1", which becomes
        /// 0.0.0.1. It then refreshes the apply button.
        /// </summary>
        private void AfficherErreur(TextBox textBox, RadioButton radioButton)
        {
            IPAddress ipAdress = null;

            if (!IPAddress.TryParse(textBox.Text, out ipAdress) && radioButton.Checked)
            {
                errorProvider1.SetError(textBox, "Invalid address");
            }
            else
            {
                errorProvider1.SetError(textBox, "");
            }

            buttonAffecterParamètres.Enabled = !EstEnErreur();
        }

        /// <summary>
        /// Port check: the text must parse as an int and must not be exactly "0". "80" passes and
        /// "abc" fails; "00" and "-5" pass, because only the exact text "0" is compared.
        /// </summary>
        private void AfficherErreur(TextBox textBox)
        {
            int i = 0;

            if (!int.TryParse(textBox.Text, out i) || textBox.Text == "0")
            {
                errorProvider1.SetError(textBox, "Invalid value");
            }
            else
            {
                errorProvider1.SetError(textBox, "");
            }

            buttonAffecterParamètres.Enabled = !EstEnErreur();
        }

        public void Closing()
        {
        }

        /// <summary>
        /// The designer wires both the HTTP and the HTTPS port boxes to this handler.
        /// </summary>
        private void textBoxPortHTTP_TextChanged(object sender, EventArgs e)
        {
            this.AfficherErreur(sender as TextBox);
        }



        private void textBoxPortServiceMobile_TextChanged(object sender, EventArgs e)
        {
            this.AfficherErreur(sender as TextBox);
        }



        private void buttonRestart_Click(object sender, EventArgs e)
        {
            buttonLancerDetection_Click(sender, e);
        }


        /// <summary>
        /// With false, it clears every field (each clear fires validation), then disables them, the
        /// settings group and the detection button. With true, it only enables them and keeps their
        /// values.
        /// </summary>
        private void RefreshChampsConfiguration(bool isEnable)
        {
            try
            {
                if (isEnable == false)
                {
                    this.textBoxPortHTTP.Text = "";
                    this.textBoxPortHTTPS.Text = "";
                    this.textBoxLogin.Text = "";
                    this.textBoxPassword.Text = "";
                    this.textBoxAdresseIP.Text = "";
                    this.textBoxMasqueSousReseau.Text = "";
                    this.textBoxPasserelle.Text = "";
                    this.textBoxDNS1.Text = "";
                    this.textBoxDNS2.Text = "";
                }

                textBoxAdresseIP.Enabled = isEnable;
                textBoxMasqueSousReseau.Enabled = isEnable;
                textBoxPasserelle.Enabled = isEnable;
                textBoxDNS1.Enabled = isEnable;
                textBoxDNS2.Enabled = isEnable;
                radioButtonDHCP.Enabled = isEnable;
                radioButtonIPFixe.Enabled = isEnable;
                radioButtonDNSAuto.Enabled = isEnable;
                radioButtonDNSPasAuto.Enabled = isEnable;
                textBoxPortHTTP.Enabled = isEnable;
                textBoxLogin.Enabled = isEnable;
                textBoxPassword.Enabled = isEnable;
                this.groupBoxParametresReseaux.Enabled = isEnable;
                buttonLancerDetection.Enabled = isEnable;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
