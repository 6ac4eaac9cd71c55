/*
 * Discovers network modules by UDP broadcast, lists them in a grid, and lets the user reconfigure
 * the selected one (IP, mask, gateway, password, mode, port) or give an IP to a MAC address; it
 * also offers a ping tool and an IP-range ping scanner. Detection runs on a background thread that
 * reaches controls only through Invoke with the delegate fields bound in ucConfigIP_Load, so that
 * handler must run before any worker starts. broadcastServer writes each batch of replies into
 * reponses through an out parameter, and MessageXPort.TraiterMessages turns them into the shared
 * units list that MettreAJourListe binds to the grid. Any configuration send sets attente, which
 * makes the next detection pass wait before broadcasting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace FenbeVex
{
    /// <summary>
    /// Worker-thread methods (ThreadActualiserListe, Pinger, Scanner) never set control properties
    /// directly; they go through the delegate fields, which marshal the call onto the UI thread.
    /// </summary>
    public class ucConfigIP : UserControl
    {
        /// <summary>
        /// Signatures for the UI-thread wrappers; ucConfigIP_Load binds each delegate type to one
        /// helper method such as MajTexte or SetProgressValue.
        /// </summary>
        private delegate void MettreAJourListeHandler();
        private delegate void AddTextHandler(TextBox textBox, string message);
        private delegate void EnableButtonHandler(Button btn, bool enabled);
        private delegate void MajTextHandler(TextBox textBox, string texte);
        private delegate void AddItemHandler(ListView liste, ListViewItem elem);
        private delegate void MajLabelHandler(Label label, string texte);
        private delegate void ControlVisibleHandler(Control control, bool visible);
        private delegate void ProgressValueHandler(ProgressBar progressBar, int valeur);

        public ucConfigIP()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Affiche le résultat en insérant les unités dans la liste
        /// </summary>
        void AfficherRésultat()
        {
            // Runs on the detection thread at the end of a pass; each Invoke blocks until the UI
            // thread has applied the change, so the list is bound before button1 is enabled again.
            Invoke(this.MajTextDelegate, new object[] { textBoxAvancement, "Viewing the list" });
            Invoke(this.mettreAJourListe);
            Invoke(this.EnableButtonDelegate, new object[] { button1, true });
            Invoke(this.ProgressValueDelegate, new object[] { progressBarAvancement, 100 });
            Invoke(this.MajTextDelegate, new object[] { textBoxAvancement, "Listing completed" });
            // Holds the worker for one second so "Listing completed" stays readable; the empty
            // text that follows makes MajTexte hide textBoxAvancement.
            Thread.Sleep(1000);
            Invoke(this.MajTextDelegate, new object[] { textBoxAvancement, "" });
            Invoke(this.ControlVisibleDelegate, new object[] { progressBarAvancement, false });
        }

        /// <summary>
        /// méthode de mise au jour de la liste
        /// </summary>
        void MettreAJourListe()
        {

            // Runs on the UI thread through mettreAJourListe. Units with an empty MAC or an
            // all-zero MAC are dropped, and Distinct compares the rest with XPort's own Equals and
            // GetHashCode.
            units = units.Where(x => x.AdresseMAC != "" && x.AdresseMAC != "00-00-00-00-00-00").Distinct().ToList();
            unitsSource.DataSource = units;
            // ResetBindings(false) tells the grid the items changed but not the schema; the
            // columns were fixed when the typed BindingSource was made in ucConfigIP_Load.
            unitsSource.ResetBindings(false);
            // Calling the selection handler with nulls re-reads the selected row, so the
            // configuration panel shows that unit or is cleared and disabled when no row is
            // selected.
            configurerToolStripMenuItem_Click(null, null);
            progressBarAvancement.Visible = false;
            textBoxAvancement.Visible = false;
            // Re-enables the grid that buttonConfigOK_Click disables while its configuration is
            // being applied.
            dataGridViewUnitsDetectees.Enabled = true;
        }


        /// <summary>
        /// Procédure de découverte des modules
        /// </summary>
        void DécouvrirModules()
        {
            // Sends the discovery frame with no target address and no interface; the replies land
            // in reponses, which ThreadActualiserListe hands to TraiterMessages next.
            Invoke(this.MajTextDelegate, new object[] { textBoxAvancement, "Finding IP addresses..." });
            Invoke(ProgressValueDelegate, new object[] { progressBarAvancement, 44 });

            byte[] message = { 0, 1, 0, 0xF8 };
            broadcastServer.SNCT_SendBroadcast(out reponses, message, null, null, 30718, 1000);
        }

        /// <summary>
        /// Procédure pour trouver les modules non réseau
        /// </summary>
        void ModulesHorsNetWork()
        {
            // Uses the same frame as AssignerAdressesMac but, like DécouvrirModules, without a
            // target address or interface.
            Invoke(this.MajTextDelegate, new object[] { textBoxAvancement, "Finding MAC addresses..." });
            Invoke(this.ProgressValueDelegate, new object[] { progressBarAvancement, 44 });
            byte[] message = { 0, 1, 0, 0xF6 };
            broadcastServer.SNCT_SendBroadcast(out reponses, message, null, null, 30718, 1000);

        }

        /// <summary>
        /// Procédure pour trouver les adresses MAC
        /// </summary>
        void AssignerAdressesMac(XPort objXport)
        {

            // IPAddress accepts only a 4- or 16-byte array; a unit whose IpAdress is empty makes
            // this throw, and the pass then ends in ThreadActualiserListe's catch, which still
            // binds whatever units holds.
            IPAddress adresseIpCourante = new IPAddress(objXport.IpAdress);
            Invoke(this.MajTextDelegate, new object[] { textBoxAvancement, "Finding MAC addresses..." });
            Invoke(this.ProgressValueDelegate, new object[] { progressBarAvancement, 77 });
            byte[] message = { 0, 1, 0, 0xF6 };
            // Unlike the two plain broadcasts, this request is aimed at the module's current IP
            // and its InterfaceIPAddress.
            broadcastServer.SNCT_SendBroadcast(out reponses, message, adresseIpCourante, objXport.InterfaceIPAddress, 30718, 1000);
        }

        /// <summary>
        /// Remet le module en mode configuration
        /// </summary>
        void ResetConfiguration(XPort objXport, string ipAdress)
        {
            byte[] trameWXport = MessageXPort.GetNewConfiguration(objXport, ipAdress, "0.0.0.0", "255.255.0.0", "", "RS 485", "10001");
            try
            {
                // When called from DéfinirAdresseIP, IpAdress already holds the newly typed
                // address, so this frame is sent to that new address; any exception is swallowed
                // and attente is then left unchanged.
                IPAddress adresse = new IPAddress(objXport.IpAdress);
                broadcastServer.SNCT_SendBroadcast(out reponses, trameWXport, adresse, objXport.InterfaceIPAddress, 30718, 1000);
                // The next ThreadActualiserListe pass will wait about nine seconds before
                // broadcasting.
                attente = true;
            }
            catch (Exception) { }
        }




        /// <summary>
        /// Cacher les panels
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Hides the three tool panels but leaves panelConfigurationAvancée as it is.
            panelPing.Visible = false;
            panelScanneIP.Visible = false;
            panelMatérielNonListé.Visible = false;
        }

        /// <summary>
        /// actualiser la liste des unités
        /// </summary>
        void ActualiserListe()
        {
            try
            {
                // Interrupt takes effect when the old thread blocks in Sleep or a wait (at once if
                // it is already blocked), raising ThreadInterruptedException there; the old thread
                // then returns quietly, and its finally sees that thDetection no longer points to
                // it.
                if (thDetection != null && thDetection.IsAlive)
                {
                    thDetection.Interrupt();
                    thDetection = null;
                }
            }
            catch (Exception)
            { }
            // button1 stays disabled until AfficherRésultat or the error path in
            // ThreadActualiserListe enables it again.
            button1.Enabled = false;
            // Called only from the UI thread (Load, StartDetection, DéfinirAdresseIP,
            // buttonConfigOK_Click); every call starts a new pass.
            ThreadStart ts = new ThreadStart(ThreadActualiserListe);
            thDetection = new Thread(ts);
            thDetection.Start();
        }

        /// <summary>
        /// Actualiser la liste (thread) 
        /// </summary>
        void ThreadActualiserListe()
        {
            // A pass runs in this order: optional wait after a configuration, untargeted
            // discovery, one targeted MAC query per unit found, an untargeted MAC query if any
            // unit has a real MAC, then display.
            try
            {
                // The grid keeps the previous list until MettreAJourListe binds this new one.
                reponses.Clear();
                units = new List<XPort>();
                ///Si on redémarre juste après une configuration, 
                ///attendre pour laisser à l'unité le temps de se re-connecter
                if (attente)
                {
                    // attente is cleared before sleeping, so one configuration causes one wait:
                    // three 3-second sleeps, about nine seconds, with the bar stepping 10, 20, 30.
                    attente = false;
                    Invoke(this.MajTextDelegate, new object[] { textBoxAvancement, "Updating current modules..." });
                    Invoke(this.ProgressValueDelegate, new object[] { progressBarAvancement, 10 });
                    Invoke(this.ControlVisibleDelegate, new object[] { progressBarAvancement, true });
                    Thread.Sleep(3000);
                    Invoke(this.ProgressValueDelegate, new object[] { progressBarAvancement, 20 });
                    Thread.Sleep(3000);
                    Invoke(this.ProgressValueDelegate, new object[] { progressBarAvancement, 30 });
                    Thread.Sleep(3000);

                }
                // The bar goes back to 10 here even when the wait had already taken it to 30.
                Invoke(this.MajTextDelegate, new object[] { textBoxAvancement, "Finding current modules..." });
                Invoke(this.ControlVisibleDelegate, new object[] { progressBarAvancement, true });
                Invoke(this.ProgressValueDelegate, new object[] { progressBarAvancement, 10 });
                DécouvrirModules();
                // units is passed by ref, so TraiterMessages may replace the list; null is passed
                // after each untargeted broadcast and the queried unit after each targeted one.
                MessageXPort.TraiterMessages(ref units, reponses, null);
                    foreach (XPort xp in units)
                    {
                        // Clearing before each unit keeps the replies of one targeted query apart
                        // from the next.
                        reponses.Clear();
                        AssignerAdressesMac(xp);
                        MessageXPort.TraiterMessages(ref units, reponses, xp);
                    }
                // Same MAC test as the filter in MettreAJourListe: non-empty and not all zeros.
                if (units.Any(x => x.AdresseMAC != "" && x.AdresseMAC != "00-00-00-00-00-00"))
                {
                    ModulesHorsNetWork();
                    MessageXPort.TraiterMessages(ref units, reponses, null);
                }
                AfficherRésultat();
            }
            catch (Exception ex)
            {
                // An interrupted pass leaves the list to the pass that replaced it.
                if (ex is ThreadInterruptedException || !IsHandleCreated) return;
                // For any other failure, MettreAJourListe binds units and hides the progress
                // controls, and MajTexte then shows textBoxAvancement again because the exception
                // message is not empty.
                Invoke(this.mettreAJourListe);
                Invoke(this.EnableButtonDelegate, new object[] { button1, true });
                Invoke(this.MajTextDelegate, new object[] { textBoxAvancement, ex.Message });
            }
            finally
            {

                // Clearing the reference lets buttonRestart_Click start a new detection, unless a
                // newer pass already holds it.
                if (thDetection == Thread.CurrentThread) thDetection = null;
            }
        }

        /// <summary>
        /// Read and replaced by both the detection thread and UI handlers (AssignerIpByAdresseMac,
        /// textBoxMacAdresse_Leave, StartDetection).
        /// </summary>
        List<XPort> units = new List<XPort>();
        /// <summary>
        /// Every SNCT_SendBroadcast call in this class writes this field through its out parameter,
        /// so it holds the replies of the latest send.
        /// </summary>
        List<UdpResponse> reponses = new List<UdpResponse>();
        /// <summary>
        /// Filled by buttonPing_Click before Pinger starts; Pinger reads only args[0], the target
        /// text.
        /// </summary>
        string[] args;

        /// <summary>
        /// Assigned once in ucConfigIP_Load; += on a null delegate field simply stores the one
        /// handler.
        /// </summary>
        AddTextHandler AddTextDelegate;
        EnableButtonHandler EnableButtonDelegate;
        MajTextHandler MajTextDelegate;
        AddItemHandler AddItemDelegate;
        MajLabelHandler MajLabelDelegate;
        ControlVisibleHandler ControlVisibleDelegate;
        ProgressValueHandler ProgressValueDelegate;
        /// <summary>
        /// Set after a configuration send (ResetConfiguration, DéfinirAdresseIP,
        /// buttonConfigOK_Click) and cleared by the next detection pass.
        /// </summary>
        bool attente;
        /// <summary>
        /// The grid row chosen in configurerToolStripMenuItem_Click; read by AfficherConfiguration
        /// and buttonConfigOK_Click.
        /// </summary>
        XPort xPortToConfigure;
        MettreAJourListeHandler mettreAJourListe;
        /// <summary>
        /// Kept so buttonArrêter_Click can stop the running scan.
        /// </summary>
        Thread threadScanner;
        BindingSource unitsSource;
        /// <summary>
        /// The current detection thread; ActualiserListe replaces it, and a pass clears it only if
        /// it still refers to that pass.
        /// </summary>
        Thread thDetection;

        BroadcastServer broadcastServer = new BroadcastServer();



        /// <summary>
        /// Wires the delegates, binds the grid, then starts the first detection; this order matters
        /// because the new thread invokes these delegates and MettreAJourListe writes to
        /// unitsSource.
        /// </summary>
        private void ucConfigIP_Load(object sender, EventArgs e)
        {
            AddTextDelegate += new AddTextHandler(AddText);
            EnableButtonDelegate += new EnableButtonHandler(EnableButton);
            MajTextDelegate += new MajTextHandler(MajTexte);
            AddItemDelegate += new AddItemHandler(AddItem);
            MajLabelDelegate += new MajLabelHandler(MajLabel);
            ControlVisibleDelegate += new ControlVisibleHandler(SetControlVisible);
            ProgressValueDelegate += new ProgressValueHandler(SetProgressValue);
            this.mettreAJourListe = new MettreAJourListeHandler(this.MettreAJourListe);
            // Typed from the start: Mono's grid binds its columns to the type known at this point.
            unitsSource = new BindingSource(typeof(XPort), "");
            // With generation off, only the designer columns appear, each bound by its
            // DataPropertyName (AdresseMAC, RealIPAddress, AdresseIP, portComm, AdresseMask).
            dataGridViewUnitsDetectees.AutoGenerateColumns = false;
            dataGridViewUnitsDetectees.DataSource = unitsSource;
            ActualiserListe();
        }

        /// <summary>
        /// This and the helpers below are the UI-thread targets of the delegate fields; workers
        /// reach them only through Invoke.
        /// </summary>
        void SetProgressValue(ProgressBar progressBar, int valeur)
        {
            progressBar.Value = valeur;
        }

        void SetControlVisible(Control control, bool visible)
        {
            control.Visible = visible;
        }

        void MajLabel(Label label, string texte)
        {
            label.Text = texte;
        }

        void AddItem(ListView liste, ListViewItem elem)
        {
            liste.Items.Add(elem);
        }
        void MajTexte(TextBox textBox, string texte)
        {
            // Visibility is set on textBoxAvancement whatever textBox is passed: an empty text
            // hides the progress line and any other text shows it.
            textBoxAvancement.Visible = !string.IsNullOrEmpty(texte);
            textBox.Text = texte;
        }


        void AddText(TextBox textBox, string message)
        {
            textBox.AppendText(message);
        }
        void EnableButton(Button btn, bool enabled)
        {
            btn.Enabled = enabled;
        }

        private void pingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows one tool panel at a time and, unlike toolStripButton1_Click, also hides the
            // advanced configuration panel.
            panelScanneIP.Visible = false;
            panelPing.Visible = true;
            panelMatérielNonListé.Visible = false;
            panelConfigurationAvancée.Visible = false;
            panelPing.Location = new Point(0, 0);
            panelPing.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Tester la connexion 
        /// </summary>
        public void Pinger()
        {
            // Runs on the thread started by buttonPing_Click and writes to textBoxResultatPing
            // only through AddTextDelegate.
            Ping pingSender = new Ping();

            // When we send a ping, we should specify some options.
            PingOptions options = new PingOptions();
            options.DontFragment = true;

            // Affichage des résultats de cette boucle
            Invoke(this.AddTextDelegate, new object[] { textBoxResultatPing, "Envoi d'une requête 'ping' sur " + args[0] + " avec 32 octets de données : \r\n\r\n" });
            Thread.Sleep(500);

            // Create a buffer of 32 bytes of data to be transmitted.
            string data = "aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa";
            // 32 ASCII bytes, matching the "32 octets" printed in the output lines.
            byte[] bmsg = Encoding.ASCII.GetBytes(data);

            //reçus est incrémenté de 1 si la boucle est un succès
            int reçus = 0;
            int perdus = 0;

            int timeout = 6000;

            // Wait 6 seconds for a reply.

            long roundTripTime;
            long maxTime = 0;
            // Starting at long.MaxValue means the first successful reply always becomes the
            // minimum.
            long minTime = long.MaxValue;
            long totalTime = 0;
            // Four attempts with 500 ms between them; the statistics below hard-code this count of
            // 4.
            for (int i = 0; i < 4; ++i)
            {
                // Send the ping.
                PingReply reply;
                try
                {
                    // The string overload resolves host names as well as addresses, which is where
                    // a resolution failure is thrown.
                    reply = pingSender.Send(args[0], timeout, bmsg, options);
                }
                catch (Exception ex)
                {
                    // For example a host name that cannot be resolved.
                    Invoke(this.AddTextDelegate, new object[] { textBoxResultatPing, (ex.InnerException ?? ex).Message + "\r\n" });
                    // The early return skips the statistics, so the button has to be enabled again
                    // here.
                    Invoke(this.EnableButtonDelegate, new object[] { buttonPing, true });
                    return;
                }

                // The reply if there is...
                if (reply.Status == IPStatus.Success)
                {
                    reçus++;
                    roundTripTime = reply.RoundtripTime; // calcul du temps de reception de la réponse à l'appel
                    maxTime = roundTripTime > maxTime ? roundTripTime : maxTime; //calcul du temps de réponse le plus long
                    minTime = roundTripTime < minTime ? roundTripTime : minTime; //calcul du temps de réponse le plus court
                    totalTime += roundTripTime;
                    // The TTL printed is the one set on the request's options, not one read from
                    // the reply.
                    Invoke(this.AddTextDelegate, new object[] { textBoxResultatPing, "Réponse de " + args[0] + " : octets=32 temps: " + roundTripTime.ToString() + "ms TTL=" + options.Ttl.ToString() + "\r\n" });

                }
                else
                {
                    perdus++;
                    Invoke(this.AddTextDelegate, new object[] { textBoxResultatPing, "Délai d'attente de la demande dépassé.\r\n" });
                }
                Thread.Sleep(500);
            }

            //Affichage des resultats de la boucle
            float pourcentage = ((float)perdus / 4) * 100;
            Invoke(this.AddTextDelegate, new object[] { textBoxResultatPing, "\r\n\r\nStatistiques Ping pour " + args[0] + ":\r\n" });
            Invoke(this.AddTextDelegate, new object[] { textBoxResultatPing, "\tPaquets : envoyés = 4, reçus = " + reçus.ToString() + ", perdus = " + perdus.ToString() + " (pertes " + pourcentage.ToString() + "%)," + "\r\n" });

            //Si toutes les réponses sont arrivées, calcul du temps maximum, minimum et moyen des réponses
            if (perdus == 0)
            {
                // Shown only when all four replied, so the average divides by 4; replies of 3, 4,
                // 5 and 6 ms give 18 / 4 = 4.5 ms.
                Invoke(this.AddTextDelegate, new object[] { textBoxResultatPing, "Durée approximative des boucles en millisecondes :" + "\r\n" });
                Invoke(this.AddTextDelegate, new object[] { textBoxResultatPing, "\tMinimum = " + minTime.ToString() + "ms, Maximum = " + maxTime.ToString() + "ms, Moyenne = " + (totalTime / 4f).ToString() + "ms" });
            }
            Invoke(this.EnableButtonDelegate, new object[] { buttonPing, true });
        }


        /// <summary>
        /// Faire une requête 'ping' sur une adresse IP (exemple : aide -> buttonPing ->2
        /// </summary>
        private void buttonPing_Click(object sender, EventArgs e)
        {
            // Both of Pinger's exits enable the button again; the target text is copied into args
            // here, on the UI thread.
            buttonPing.Enabled = false;
            textBoxResultatPing.ResetText();
            args = new string[] { textBoxPing.Text };

            Thread T = new Thread(Pinger);
            T.Start();
        }

        private void scanIPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            panelPing.Visible = false;
            panelScanneIP.Visible = true;
            panelMatérielNonListé.Visible = false;
            panelConfigurationAvancée.Visible = false;
            panelScanneIP.Location = new Point(0, 0);
            panelScanneIP.Dock = DockStyle.Fill;
        }


        private void buttonDémarrer_Click(object sender, EventArgs e)
        {
            // Arrêter is enabled for the length of the scan; Scanner swaps the two buttons back
            // when it reaches the end address.
            buttonDémarrer.Enabled = false;
            buttonArrêter.Enabled = true;
            ThreadStart ts = new ThreadStart(Scanner);
            threadScanner = new Thread(ts);
            threadScanner.Start();
        }

        /// <summary>
        /// Faire une requête 'ping' sur plusieurs adresses IP, l'une après l'autre
        /// </summary>
        void Scanner()
        {
            Invoke(this.MajTextDelegate, new object[] { textBoxDépart, FormaterIP(textBoxDépart.Text) });
            Invoke(this.MajTextDelegate, new object[] { textBoxArrivée, FormaterIP(textBoxArrivée.Text) });

            //comparer les chaines: la chaine de l'adresse de départ vs la chaine du premier ip
            while (textBoxDépart.Text.CompareTo(textBoxArrivée.Text) < 0)
            {
                Invoke(this.MajTextDelegate, new object[] { textBoxDépart, IncrémenterAdresseIP(textBoxDépart.Text) });

                Ping pingSender = new Ping();

                // When we send a ping, we should specify some options.
                PingOptions options = new PingOptions();
                options.DontFragment = true;

                // Create a buffer of 32 bytes of data to be transmitted.
                string data = "aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa";
                byte[] bmsg = Encoding.ASCII.GetBytes(data);

                int timeout = 500;

                byte[] octetsAdresse = new byte[4];
                // byte.Parse reads the zero-padded octets as decimal, so "010" gives 10, where a
                // string address would read it as octal.
                octetsAdresse[0] = byte.Parse(textBoxDépart.Text.Split('.')[0]);
                octetsAdresse[1] = byte.Parse(textBoxDépart.Text.Split('.')[1]);
                octetsAdresse[2] = byte.Parse(textBoxDépart.Text.Split('.')[2]);
                octetsAdresse[3] = byte.Parse(textBoxDépart.Text.Split('.')[3]);

                IPAddress address = new IPAddress(octetsAdresse);

                // Wait 0.5 seconds for a reply.
                // Send the ping.
                PingReply reply = pingSender.Send(address, timeout, bmsg, options);
                // Each pass creates and disposes its own Ping.
                pingSender.Dispose();

                // The reply if there is...
                if (reply.Status == IPStatus.Success)
                {
                    try
                    {
                        // A reverse lookup that throws is reported with [ECHEC] and the exception
                        // text even though the host answered the ping.
                        Invoke(this.AddTextDelegate, new object[] { textBoxRésultatScanner, "Poste:" + Dns.GetHostEntry(address).HostName + " " + textBoxDépart.Text + " [SUCCES]\r\n" });
                    }
                    catch (Exception ex)
                    {
                        //si l'adresse qui répond a un ping n'a pas su se faire identifier, affichage du message d'erreur

                        Invoke(this.AddTextDelegate, new object[] { textBoxRésultatScanner, ex.Message + " [ECHEC]" + "\r\n" });

                    }
                }
                else
                {
                    Invoke(this.AddTextDelegate, new object[] { textBoxRésultatScanner, "Délai d'attente de la demande dépassé. " + textBoxDépart.Text + " [ECHEC]" + "\r\n" });

                }


            }
            Invoke(this.EnableButtonDelegate, new object[] { buttonDémarrer, true });
            Invoke(this.EnableButtonDelegate, new object[] { buttonArrêter, false });
        }

        /// <summary>
        /// méthode de décompostion d'une chaine d'adresseIP pour l'incrémenter 
        /// </summary>
        private string IncrémenterAdresseIP(string AdresseIP)
        {
            string[] sAdresse_IP = AdresseIP.Split('.'); //décomposition de la chaine contenant l'adresse IP en tableau de chaines de 4 élèments
            int[] iAdresse_IP = new int[4]; //tableau de 4 entiers destiné à accueillir l'adresseIP de départ
            string AdresseRetour = "";

            for (int e = 0; e < 4; e++) //conversion de la chaine de l'adresse de départ en valeurs numériques
            {
                iAdresse_IP[e] = int.Parse(sAdresse_IP[e]);
            }

            iAdresse_IP[3]++; //incrément du dernier octet de l'adresse IP de départ
            for (int e = 3; e >= 0; e--) //boucle de vérification du calcul de l'incrément
            {
                if (iAdresse_IP[e] > 255)
                {
                    iAdresse_IP[e] = 0;
                    iAdresse_IP[e - 1]++;
                }
            }

            for (int e = 0; e < 4; e++)
            {
                sAdresse_IP[e] = iAdresse_IP[e].ToString();
                if (e != 3)
                {
                    // Padding each octet to three digits keeps the result in the same form
                    // FormaterIP gives, which the loop comparison in Scanner depends on.
                    AdresseRetour = AdresseRetour + sAdresse_IP[e].PadLeft(3, '0') + ".";
                }
                else
                {
                    AdresseRetour += sAdresse_IP[e].PadLeft(3, '0');
                }
            }

            return AdresseRetour;

        }

        private string FormaterIP(string adresseIP)
        {
            string[] AdresseIP = adresseIP.Split('.');
            string AdresseRetour = "";


            for (int e = 0; e < AdresseIP.Length; e++)
            {
                if (e != AdresseIP.Length - 1)
                {
                    AdresseRetour = AdresseRetour + AdresseIP[e].PadLeft(3, '0') + ".";
                }
                else
                {
                    AdresseRetour = AdresseRetour + AdresseIP[e].PadLeft(3, '0');
                }
            }


            return AdresseRetour;
        }

        private void buttonArrêter_Click(object sender, EventArgs e)
        {
            if (threadScanner != null)
            {
                // The buttons are reset here at once; Scanner does the same itself when it ends
                // normally.
                threadScanner.Abort();
            }
            buttonArrêter.Enabled = false;
            buttonDémarrer.Enabled = true;
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Toggles on panelConfigurationAvancée: while it shows, only the not-listed hardware
            // panel is left visible; otherwise the ping, scan and advanced panels are all shown.
            if (panelConfigurationAvancée.Visible)
            {
                panelPing.Visible = false;
                panelScanneIP.Visible = false;
                panelMatérielNonListé.Visible = true;
                panelConfigurationAvancée.Visible = false;
            }
            else
            {
                panelPing.Visible = true;
                panelScanneIP.Visible = true;
                panelMatérielNonListé.Visible = false;
                panelConfigurationAvancée.Visible = true;
            }
        }

        private void buttonAnnuler_Click(object sender, EventArgs e)
        {
            panelMatérielNonListé.Visible = false;
        }
        private void buttonEnvoyer_Click(object sender, EventArgs e)
        {
            AssignerIpByAdresseMac();
        }
        private void AssignerIpByAdresseMac()
        {
            // buttonEnvoyer is enabled only when EstAdresseMacValide accepts the text, so six
            // hyphen-separated pairs are expected here.
            string[] adresseMacTab = textBoxMacAdresse.Text.Split('-');
            XPort paramPort = null;
            // Only a six-part address is parsed; with any other count paramPort is still null when
            // DéfinirAdresseIP is called.
            if (adresseMacTab.Length == 6)
            {
                byte[] trameMac = new byte[6]; //tableau de 6 octets pour accueillir l'adresse MAC à assigner
                bool xportExist = false;

                for (int e = 0; e < adresseMacTab.Length; e++) //conversion de l'adresse qui s'affiche dans le champ texte en valeurs exploitables pour l'assignateur
                {
                    try
                    {
                        // Each pair is read as hexadecimal, so "0A" gives 10; a pair that fails to
                        // parse abandons the request before anything is sent.
                        trameMac[e] = byte.Parse(adresseMacTab[e], System.Globalization.NumberStyles.HexNumber);
                    }
                    catch
                    {
                        return; //si la chaine en paramètre de conversion n'est pas valide, abandon
                    }
                }
                foreach (XPort xp in units) //vérifie si l'adresse choisie par l'utilisateur ne correspond pas à l'adresse d'un module déja valide
                {
                    if (ComparerTableaux(xp.MacAdresse, trameMac)) //comparaison des donnnées de l'adresse
                    {
                        // A unit already in the list is reused so its known InterfaceIPAddress is used for
                        // the send.
                        paramPort = xp;
                        xportExist = true;
                        break;
                    }
                }

                if (!xportExist) //Si l'huissier n'a pas trouvé la correspondance entre l'adresse MAC rentrée et la liste des unitées courantes
                {
                    // An unknown MAC gets a new XPort holding only its MAC bytes; no
                    // InterfaceIPAddress is set on it here.
                    XPort newXport = new XPort();
                    for (int e = 0; e < 6; e++)
                    {
                        newXport.MacAdresse[e] = trameMac[e];
                    }
                    paramPort = newXport;

                    // The text comparison on AdresseMAC keeps a second entry for the same MAC out
                    // of units.
                    if (!units.Any(x => x.AdresseMAC == newXport.AdresseMAC))
                    {
                        units.Add(newXport);
                    }
                }

            }
            DéfinirAdresseIP(paramPort);
        }

        /// <summary>
        /// Equal only when both arrays have the same length and the same byte at every index.
        /// </summary>
        private bool ComparerTableaux(byte[] tableau1, byte[] tableau2)
        {
            // si les 2 tableaux ne font pas la même taille , renvoyer FALSE
            if (tableau1.Length != tableau2.Length)
            {
                return false;
            }
            for (int e = 0; e < tableau1.Length; e++) // comparaison des données des 2 tableaux
            {
                if (tableau1[e] != tableau2[e])
                {
                    return false;
                }
            }

            return true;
        }

        private void DéfinirAdresseIP(XPort xPortCourant)
        {
            // Sends the new-IP frame with no target address, on the unit's interface, before
            // anything else changes.
            byte[] message = MessageXPort.GetTrameIPAdress(xPortCourant, textBoxNouvelleAdresseIP.Text);
            broadcastServer.SNCT_SendBroadcast(out reponses, message, null, xPortCourant.InterfaceIPAddress, 30718, 1000);
            panelMatérielNonListé.Visible = false;
            attente = true;
            xPortCourant.IpAdress = new byte[4];
            string nouvelleAdresseIP = textBoxNouvelleAdresseIP.Text;
            xPortCourant.IpAdress[0] = byte.Parse(nouvelleAdresseIP.Split('.')[0]);
            xPortCourant.IpAdress[1] = byte.Parse(nouvelleAdresseIP.Split('.')[1]);
            xPortCourant.IpAdress[2] = byte.Parse(nouvelleAdresseIP.Split('.')[2]);
            xPortCourant.IpAdress[3] = byte.Parse(nouvelleAdresseIP.Split('.')[3]);

            // IpAdress must be updated first because ResetConfiguration sends its frame to that
            // address; the rescan that follows waits because attente is set.
            ResetConfiguration(xPortCourant, nouvelleAdresseIP);
            ActualiserListe();
        }

        /// <summary>
        /// Both a-f and A-F are in the class, and byte.Parse with HexNumber later accepts either
        /// case.
        /// </summary>
        private bool EstAdresseMacValide(string adresseMac)
        {
            // Six hyphen-separated pairs, the whole text.
            Regex adresseMacRegex = new Regex(@"^[a-f A-F 0-9][a-f A-F 0-9]-[a-f A-F 0-9][a-f A-F 0-9]-[a-f A-F 0-9][a-f A-F 0-9]-[a-f A-F 0-9][a-f A-F 0-9]-[a-f A-F 0-9][a-f A-F 0-9]-[a-f A-F 0-9][a-f A-F 0-9]$");
            return adresseMacRegex.IsMatch(adresseMac);
        }
        private bool EstAdresseIPValide(string adresseIP)
        {
            adresseIP = FormaterIP(adresseIP);
            Regex adresseIPRegex = new Regex(@"^[0-9][0-9][0-9]\.[0-9][0-9][0-9]\.[0-9][0-9][0-9]\.[0-9][0-9][0-9]$");
            return adresseIPRegex.IsMatch(adresseIP) && !adresseIP.EndsWith(".000") && adresseIP.Split('.').All(x => int.Parse(x) <= 255);
        }

        #region Textbox modif
        private void textBoxMacAdresse_TextChanged(object sender, EventArgs e)
        {
            // Send is enabled only while both the MAC and the new IP are valid; the handler below
            // applies the same rule.
            buttonEnvoyer.Enabled = EstAdresseMacValide(textBoxMacAdresse.Text) && EstAdresseIPValide(textBoxNouvelleAdresseIP.Text);
        }

        private void textBoxNouvelleAdresseIP_TextChanged(object sender, EventArgs e)
        {
            buttonEnvoyer.Enabled = EstAdresseMacValide(textBoxMacAdresse.Text) && EstAdresseIPValide(textBoxNouvelleAdresseIP.Text);
        }

        #endregion

        private void button1_Click(object sender, EventArgs e)
        {
            // Unlike buttonRestart_Click, this does not check for a running pass; ActualiserListe
            // interrupts it.
            StartDetection();
        }

        private void textBoxMacAdresse_Leave(object sender, EventArgs e)
        {

            // Fills in the new-IP box with the AdresseIP of a listed unit whose MAC matches the
            // typed text.
            string[] adresseMacTab = textBoxMacAdresse.Text.Split('-');
            {
                byte[] trameMac = new byte[6]; //tableau de 6 octets pour accueillir l'adresse MAC à assigner

                for (int e1 = 0; e1 < adresseMacTab.Length; e1++) //conversion de l'adresse qui s'affiche dans le champ texte en valeurs exploitables pour l'assignateur
                {
                    try
                    {
                        // A part that is not hex, or a seventh part past the end of trameMac,
                        // throws inside the try and ends the handler; fewer than six parts leave
                        // trailing zero bytes.
                        trameMac[e1] = byte.Parse(adresseMacTab[e1], System.Globalization.NumberStyles.HexNumber);
                    }
                    catch
                    {
                        return; //si la chaine en paramètre de conversion n'est pas valide, abandon
                    }
                }
                foreach (XPort xp in units) //vérifie si l'adresse choisie par l'utilisateur ne correspond pas à l'adresse d'un module déja valide
                {
                    if (ComparerTableaux(trameMac, xp.MacAdresse)) //comparaison des donnnées de l'adresse
                    {
                        // Every matching unit overwrites the box, so the last match wins.
                        textBoxNouvelleAdresseIP.Text = xp.AdresseIP;
                    }
                }
            }
        }

        private void contextMenuStripConfiguration_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                // The menu opens only when at least one grid cell is selected; any exception is
                // swallowed.
                if (dataGridViewUnitsDetectees.SelectedCells.Count == 0)
                {
                    e.Cancel = true;
                }
            }
            catch { }

        }

        /// <summary>
        /// Reached from grid selection and cell clicks, the context menu, and MettreAJourListe
        /// after each binding.
        /// </summary>
        private void configurerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                //la première ligne
                if (dataGridViewUnitsDetectees.SelectedRows.Count == 0 || !(dataGridViewUnitsDetectees.SelectedRows[0].DataBoundItem is XPort))
                {
                    // No selected row, or a row not bound to an XPort, clears and disables the
                    // panel.
                    RefreshChampsConfiguration(false, true);
                    return;
                }
                panelConfigurationAvancée.Enabled = true;
                xPortToConfigure = dataGridViewUnitsDetectees.SelectedRows[0].DataBoundItem as XPort;
                textBoxOldPassword.Enabled = false;
                labelOldPassword.Enabled = false;
                // An empty IpAdress marks a unit known only by its MAC; the not-listed panel is
                // opened with that MAC filled in instead of the advanced panel.
                if (xPortToConfigure.IpAdress.Length == 0)
                {
                    //Ne peut s'exécuter que des hardware qui sont sans IP
                    //La première fois que l'on va selectionner ce hardware
                    panelPing.Visible = false;
                    panelScanneIP.Visible = false;
                    panelMatérielNonListé.Visible = true;
                    panelConfigurationAvancée.Visible = false;
                    textBoxMacAdresse.Text = xPortToConfigure.AdresseMAC;
                }
                else
                {
                    panelConfigurationAvancée.Visible = true;
                }
                AfficherConfiguration();
            }
            catch { }
        }

        private void AfficherConfiguration()
        {
            try
            {
                textBoxOldPassword.Text = "";
                textBoxOldPassword.Enabled = false;
                labelOldPassword.Enabled = false;
                if (xPortToConfigure == null) return;
                // configUtile is Configuration without its first four bytes; the offsets below
                // index this shorter copy, and a Configuration too short for them throws into the
                // silent catch.
                byte[] configUtile = new byte[xPortToConfigure.Configuration.Length - 4];
                buttonConfigOK.Enabled = true;
                this.comboBoxCommunication.Text = "Filaire";
                Array.Copy(xPortToConfigure.Configuration, 4, configUtile, 0, configUtile.Length);
                textBoxConfigAdresseIP.Text = xPortToConfigure.AdresseIP;
                this.textBoxConfigMasque.Text = xPortToConfigure.AdresseMask;
                // Bytes 12 to 15 give the gateway, shown in dotted decimal.
                textBoxConfigPasserelle.Text = configUtile[12] + "." + configUtile[13] + "." + configUtile[14] + "." + configUtile[15];
                if (configUtile[16] == 'O')
                {
                    comboBoxConfigMode.Text = "RS 485";
                }
                else
                {
                    comboBoxConfigMode.Text = "RS 232";
                }
                textBoxConfigPasserelle.Enabled = true;
                if (this.textBoxConfigPasserelle.Text == "0.0.0.0") textBoxConfigPasserelle.Text = "";
                // Port is stored low byte first: byte 20 = 0x11 and byte 21 = 0x27 give 256 * 39 +
                // 17 = 10001.
                textBoxConfigPort.Text = (256 * configUtile[21] + configUtile[20]).ToString();
                // The stored password is placed in textBoxMotDePasse, which
                // textBoxOldPassword_TextChanged compares against.
                textBoxMotDePasse.Text = Encoding.ASCII.GetString(xPortToConfigure.Password);
                if (xPortToConfigure.TypeWXPort == 0xFF)
                {
                    comboBoxConfigMode.Enabled = true;
                    comboBoxCommunication.Enabled = false;
                }
                // The old-password box is enabled only for a stored password of at least four
                // bytes other than four zero bytes; the editing fields then stay locked until the
                // typed old password matches.
                if (xPortToConfigure.Password.Length > 3
                    && Encoding.ASCII.GetString(xPortToConfigure.Password) != ""
                    && Encoding.ASCII.GetString(xPortToConfigure.Password) != Encoding.ASCII.GetString(new byte[4]))
                {
                    textBoxOldPassword.Enabled = true;
                    labelOldPassword.Enabled = true;
                }
                RefreshChampsConfiguration(!textBoxOldPassword.Enabled);
            }
            catch { }
        }

        /// <summary>
        /// isLanceDetect also clears every field and disables the whole panel; then the six editing
        /// fields follow isEnable.
        /// </summary>
        private void RefreshChampsConfiguration(bool isEnable, bool isLanceDetect = false)
        {
            try
            {
                if (isLanceDetect)
                {
                    textBoxOldPassword.Text = "";
                    textBoxMotDePasse.Text = "";
                    textBoxConfigAdresseIP.Text = "";
                    this.textBoxConfigMasque.Text = "";
                    textBoxConfigPasserelle.Text = "";
                    textBoxConfigPort.Text = "";
                    panelConfigurationAvancée.Enabled = false;
                    // Both callers that pass isLanceDetect also pass isEnable false, so this box
                    // is enabled but sits in a disabled panel.
                    textBoxOldPassword.Enabled = !isEnable;
                }

                textBoxConfigAdresseIP.Enabled = isEnable;
                textBoxConfigMasque.Enabled = isEnable;
                textBoxMotDePasse.Enabled = isEnable;
                textBoxConfigPort.Enabled = isEnable;
                textBoxConfigPasserelle.Enabled = isEnable;
                comboBoxConfigMode.Enabled = isEnable;


            }
            catch { }
        }

        private void buttonConfigAnnuler_Click(object sender, EventArgs e)
        {

        }

        private void buttonConfigOK_Click(object sender, EventArgs e)
        {
            // Stops before anything is sent when a stored password exists and the old password
            // typed differs.
            if (!CheckPassword(xPortToConfigure))
            {
                return;
            }
            // MettreAJourListe enables the grid again once the rescan has bound its list.
            dataGridViewUnitsDetectees.Enabled = false;
            // The frame goes to the unit's current address while carrying the new values typed in
            // the panel.
            byte[] ipDest = xPortToConfigure.IpAdress;
            byte[] trameConfiguration = MessageXPort.GetNewConfiguration(xPortToConfigure, textBoxConfigAdresseIP.Text, textBoxConfigPasserelle.Text, textBoxConfigMasque.Text, textBoxMotDePasse.Text, comboBoxConfigMode.Text, textBoxConfigPort.Text);
            IPAddress adresse = new IPAddress(ipDest);
            try
            {
                broadcastServer.SNCT_SendBroadcast(out reponses, trameConfiguration, adresse, xPortToConfigure.InterfaceIPAddress, 30718, 1000);
                // Only a send that does not throw sets attente and starts the rescan.
                attente = true;
                ActualiserListe();
            }
            catch (Exception) { }

        }

        private bool CheckPassword(XPort xPortToConfigure)
        {
            // Same password test as AfficherConfiguration, plus the comparison with the typed old
            // password; units without such a password always pass.
            if (xPortToConfigure.Password.Length > 3
                    && Encoding.ASCII.GetString(xPortToConfigure.Password) != ""
                    && Encoding.ASCII.GetString(xPortToConfigure.Password) != this.textBoxOldPassword.Text
                    && Encoding.ASCII.GetString(xPortToConfigure.Password) != Encoding.ASCII.GetString(new byte[4]))
            {
                MessageBox.Show("The password is incorrect. Try again", "Error password");
                return false;
            }
            return true;
        }

        private void textBoxConfigAdresseIP_TextChanged(object sender, EventArgs e)
        {
            AfficherErreur(textBoxConfigAdresseIP);
        }

        private void comboBoxCommunication_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Wifi group is enabled only when the communication text is "Wifi";
            // AfficherConfiguration sets "Filaire".
            groupBox1.Enabled = comboBoxCommunication.Text == "Wifi";
        }

        private void buttonHardwareNotlisted_Click(object sender, EventArgs e)
        {
            toolStripButton2_Click(sender, e);
        }

        private void dataGridViewUnitsDetectees_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            configurerToolStripMenuItem_Click(sender, e);
        }

        private void textBoxConfigMasque_TextChanged(object sender, EventArgs e)
        {
            IPAddress scan = null;
            // Looser than EstAdresseIPValide: IPAddress.TryParse also accepts shortened forms such
            // as "255.255".
            if (!IPAddress.TryParse(textBoxConfigMasque.Text, out scan))
                errorProvider1.SetError(textBoxConfigMasque, "Invalid address");
            else
            {
                errorProvider1.SetError(textBoxConfigMasque, "");
            }

            ValidateButtonAssignment();
        }

        private void textBoxConfigPasserelle_TextChanged(object sender, EventArgs e)
        {
            // An empty gateway is allowed; any other text must pass EstAdresseIPValide.
            if (!string.IsNullOrEmpty(textBoxConfigPasserelle.Text) && !EstAdresseIPValide(textBoxConfigPasserelle.Text))
                errorProvider1.SetError(textBoxConfigPasserelle, "Invalid address");
            else
            {
                errorProvider1.SetError(textBoxConfigPasserelle, "");
            }

            ValidateButtonAssignment();
        }
        private void AfficherErreur(TextBox textBox)
        {
            if (!EstAdresseIPValide(textBox.Text))
                errorProvider1.SetError(textBox, "Invalid address");
            else
            {
                errorProvider1.SetError(textBox, "");
            }
            ValidateButtonAssignment();
        }
        private void ValidateButtonAssignment()
        {
            // Every IP, mask, gateway and port change comes back here, so OK follows the current
            // error state.
            buttonConfigOK.Enabled = !EstEnErreur();
        }

        private bool EstEnErreur()
        {
            // The port only needs to be non-empty; its content is not checked here.
            return
                errorProvider1.GetError(textBoxConfigAdresseIP) != string.Empty
                || errorProvider1.GetError(textBoxConfigMasque) != string.Empty
                || !string.IsNullOrEmpty(errorProvider1.GetError(textBoxConfigPasserelle))
                || string.IsNullOrEmpty(textBoxConfigPort.Text);
        }

        private void textBoxConfigPort_TextChanged(object sender, EventArgs e)
        {
            ValidateButtonAssignment();
        }

        private void dataGridViewUnitsDetectees_SelectionChanged(object sender, EventArgs e)
        {
            configurerToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Handling DataError keeps the grid from showing its default error dialog for bad cell
        /// values.
        /// </summary>
        private void dataGridViewUnitsDetectees_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void buttonRestart_Click(object sender, EventArgs e)
        {
            // A click is ignored while a detection pass is alive.
            if (thDetection != null && thDetection.IsAlive)
            {
                return;
            }
            StartDetection();
        }

        /// <summary>
        /// Lance la détection des modules
        /// </summary>
        internal void StartDetection()
        {
            // units is emptied and the configuration fields cleared before the new pass starts.
            units = new List<XPort>();
            RefreshChampsConfiguration(false, true);
            panelPing.Visible = false;
            panelScanneIP.Visible = false;
            panelMatérielNonListé.Visible = false;
            panelConfigurationAvancée.Visible = true;
            ActualiserListe();
        }

        private void textBoxOldPassword_TextChanged(object sender, EventArgs e)
        {
            // The editing fields unlock only while the typed old password equals the stored one
            // shown in textBoxMotDePasse.
            RefreshChampsConfiguration(textBoxOldPassword.Text == textBoxMotDePasse.Text);
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the context menu and the error provider created with it in
            // InitializeComponent.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Texts, sizes and positions come from the ucConfigIP resources through ApplyResources;
        /// this is also where every event handler above is attached.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucConfigIP));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.pingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scanIPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSplitButton2 = new System.Windows.Forms.ToolStripSplitButton();
            this.aideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripConfiguration = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.configurerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.labelAdresseLocale = new System.Windows.Forms.Label();
            this.panelPing = new System.Windows.Forms.Panel();
            this.textBoxResultatPing = new System.Windows.Forms.TextBox();
            this.buttonPing = new System.Windows.Forms.Button();
            this.textBoxPing = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panelMatérielNonListé = new System.Windows.Forms.Panel();
            this.buttonAnnuler = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxNouvelleAdresseIP = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.buttonEnvoyer = new System.Windows.Forms.Button();
            this.textBoxMacAdresse = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.panelScanneIP = new System.Windows.Forms.Panel();
            this.textBoxRésultatScanner = new System.Windows.Forms.TextBox();
            this.buttonArrêter = new System.Windows.Forms.Button();
            this.buttonDémarrer = new System.Windows.Forms.Button();
            this.textBoxArrivée = new System.Windows.Forms.TextBox();
            this.textBoxDépart = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.progressBarAvancement = new System.Windows.Forms.ProgressBar();
            this.textBoxAvancement = new System.Windows.Forms.TextBox();
            this.panelConfigurationAvancée = new System.Windows.Forms.Panel();
            this.textBoxOldPassword = new System.Windows.Forms.TextBox();
            this.labelOldPassword = new System.Windows.Forms.Label();
            this.buttonConfigOK = new System.Windows.Forms.Button();
            this.textBoxConfigMasque = new System.Windows.Forms.TextBox();
            this.comboBoxCommunication = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxMotDePasse = new System.Windows.Forms.TextBox();
            this.comboBoxConfigMode = new System.Windows.Forms.ComboBox();
            this.textBoxConfigPasserelle = new System.Windows.Forms.TextBox();
            this.buttonConfigAnnuler = new System.Windows.Forms.Button();
            this.textBoxConfigPort = new System.Windows.Forms.TextBox();
            this.textBoxConfigAdresseIP = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.labelPasserelle = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBoxTxKey = new System.Windows.Forms.ComboBox();
            this.textBoxConfirmationClé = new System.Windows.Forms.TextBox();
            this.textBoxClé = new System.Windows.Forms.TextBox();
            this.radioButtonPassePhrase = new System.Windows.Forms.RadioButton();
            this.radioButtonHex = new System.Windows.Forms.RadioButton();
            this.comboBoxWifiCryptage = new System.Windows.Forms.ComboBox();
            this.comboBoxWifiAuthentification = new System.Windows.Forms.ComboBox();
            this.comboBoxWifiSécurité = new System.Windows.Forms.ComboBox();
            this.textBoxWifiSSID = new System.Windows.Forms.TextBox();
            this.comboBoxWifiCanal = new System.Windows.Forms.ComboBox();
            this.comboBoxWifiTypeRéseau = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.buttonHardwareNotlisted = new System.Windows.Forms.Button();
            this.dataGridViewUnitsDetectees = new System.Windows.Forms.DataGridView();
            this.ColumnAdresseMAC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnRealIPAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAdresseIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPortComm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAdresseMask = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            this.contextMenuStripConfiguration.SuspendLayout();
            this.panelPing.SuspendLayout();
            this.panelMatérielNonListé.SuspendLayout();
            this.panelScanneIP.SuspendLayout();
            this.panelConfigurationAvancée.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewUnitsDetectees)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripButton2,
            this.toolStripSeparator3,
            this.toolStripSplitButton1,
            this.toolStripSeparator2,
            this.toolStripSplitButton2});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            // 
            // toolStripButton1
            // 
            resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // toolStripButton2
            // 
            resources.ApplyResources(this.toolStripButton2, "toolStripButton2");
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pingToolStripMenuItem,
            this.scanIPToolStripMenuItem});
            resources.ApplyResources(this.toolStripSplitButton1, "toolStripSplitButton1");
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            // 
            // pingToolStripMenuItem
            // 
            this.pingToolStripMenuItem.Name = "pingToolStripMenuItem";
            resources.ApplyResources(this.pingToolStripMenuItem, "pingToolStripMenuItem");
            this.pingToolStripMenuItem.Click += new System.EventHandler(this.pingToolStripMenuItem_Click);
            // 
            // scanIPToolStripMenuItem
            // 
            this.scanIPToolStripMenuItem.Name = "scanIPToolStripMenuItem";
            resources.ApplyResources(this.scanIPToolStripMenuItem, "scanIPToolStripMenuItem");
            this.scanIPToolStripMenuItem.Click += new System.EventHandler(this.scanIPToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // toolStripSplitButton2
            // 
            this.toolStripSplitButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripSplitButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aideToolStripMenuItem});
            resources.ApplyResources(this.toolStripSplitButton2, "toolStripSplitButton2");
            this.toolStripSplitButton2.Name = "toolStripSplitButton2";
            // 
            // aideToolStripMenuItem
            // 
            this.aideToolStripMenuItem.Name = "aideToolStripMenuItem";
            resources.ApplyResources(this.aideToolStripMenuItem, "aideToolStripMenuItem");
            // 
            // contextMenuStripConfiguration
            // 
            this.contextMenuStripConfiguration.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.configurerToolStripMenuItem});
            this.contextMenuStripConfiguration.Name = "contextMenuStripConfiguration";
            this.contextMenuStripConfiguration.ShowImageMargin = false;
            resources.ApplyResources(this.contextMenuStripConfiguration, "contextMenuStripConfiguration");
            this.contextMenuStripConfiguration.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripConfiguration_Opening);
            // 
            // configurerToolStripMenuItem
            // 
            this.configurerToolStripMenuItem.Name = "configurerToolStripMenuItem";
            resources.ApplyResources(this.configurerToolStripMenuItem, "configurerToolStripMenuItem");
            this.configurerToolStripMenuItem.Click += new System.EventHandler(this.configurerToolStripMenuItem_Click);
            // 
            // labelAdresseLocale
            // 
            resources.ApplyResources(this.labelAdresseLocale, "labelAdresseLocale");
            this.labelAdresseLocale.Name = "labelAdresseLocale";
            // 
            // panelPing
            // 
            this.panelPing.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelPing.Controls.Add(this.textBoxResultatPing);
            this.panelPing.Controls.Add(this.buttonPing);
            this.panelPing.Controls.Add(this.textBoxPing);
            this.panelPing.Controls.Add(this.label2);
            resources.ApplyResources(this.panelPing, "panelPing");
            this.panelPing.Name = "panelPing";
            // 
            // textBoxResultatPing
            // 
            resources.ApplyResources(this.textBoxResultatPing, "textBoxResultatPing");
            this.textBoxResultatPing.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxResultatPing.ForeColor = System.Drawing.Color.Black;
            this.textBoxResultatPing.Name = "textBoxResultatPing";
            this.textBoxResultatPing.ReadOnly = true;
            // 
            // buttonPing
            // 
            resources.ApplyResources(this.buttonPing, "buttonPing");
            this.buttonPing.Name = "buttonPing";
            this.buttonPing.UseVisualStyleBackColor = true;
            this.buttonPing.Click += new System.EventHandler(this.buttonPing_Click);
            // 
            // textBoxPing
            // 
            resources.ApplyResources(this.textBoxPing, "textBoxPing");
            this.textBoxPing.Name = "textBoxPing";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // panelMatérielNonListé
            // 
            this.panelMatérielNonListé.BackColor = System.Drawing.Color.Transparent;
            this.panelMatérielNonListé.Controls.Add(this.buttonAnnuler);
            this.panelMatérielNonListé.Controls.Add(this.label8);
            this.panelMatérielNonListé.Controls.Add(this.textBoxNouvelleAdresseIP);
            this.panelMatérielNonListé.Controls.Add(this.label7);
            this.panelMatérielNonListé.Controls.Add(this.label6);
            this.panelMatérielNonListé.Controls.Add(this.buttonEnvoyer);
            this.panelMatérielNonListé.Controls.Add(this.textBoxMacAdresse);
            this.panelMatérielNonListé.Controls.Add(this.label5);
            resources.ApplyResources(this.panelMatérielNonListé, "panelMatérielNonListé");
            this.panelMatérielNonListé.Name = "panelMatérielNonListé";
            // 
            // buttonAnnuler
            // 
            resources.ApplyResources(this.buttonAnnuler, "buttonAnnuler");
            this.buttonAnnuler.Name = "buttonAnnuler";
            this.buttonAnnuler.UseVisualStyleBackColor = true;
            this.buttonAnnuler.Click += new System.EventHandler(this.buttonAnnuler_Click);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // textBoxNouvelleAdresseIP
            // 
            resources.ApplyResources(this.textBoxNouvelleAdresseIP, "textBoxNouvelleAdresseIP");
            this.textBoxNouvelleAdresseIP.Name = "textBoxNouvelleAdresseIP";
            this.textBoxNouvelleAdresseIP.TextChanged += new System.EventHandler(this.textBoxNouvelleAdresseIP_TextChanged);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // buttonEnvoyer
            // 
            resources.ApplyResources(this.buttonEnvoyer, "buttonEnvoyer");
            this.buttonEnvoyer.Name = "buttonEnvoyer";
            this.buttonEnvoyer.UseVisualStyleBackColor = true;
            this.buttonEnvoyer.Click += new System.EventHandler(this.buttonEnvoyer_Click);
            // 
            // textBoxMacAdresse
            // 
            resources.ApplyResources(this.textBoxMacAdresse, "textBoxMacAdresse");
            this.textBoxMacAdresse.Name = "textBoxMacAdresse";
            this.textBoxMacAdresse.TextChanged += new System.EventHandler(this.textBoxMacAdresse_TextChanged);
            this.textBoxMacAdresse.Leave += new System.EventHandler(this.textBoxMacAdresse_Leave);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // panelScanneIP
            // 
            this.panelScanneIP.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelScanneIP.Controls.Add(this.textBoxRésultatScanner);
            this.panelScanneIP.Controls.Add(this.buttonArrêter);
            this.panelScanneIP.Controls.Add(this.buttonDémarrer);
            this.panelScanneIP.Controls.Add(this.textBoxArrivée);
            this.panelScanneIP.Controls.Add(this.textBoxDépart);
            this.panelScanneIP.Controls.Add(this.label4);
            this.panelScanneIP.Controls.Add(this.label3);
            resources.ApplyResources(this.panelScanneIP, "panelScanneIP");
            this.panelScanneIP.Name = "panelScanneIP";
            // 
            // textBoxRésultatScanner
            // 
            resources.ApplyResources(this.textBoxRésultatScanner, "textBoxRésultatScanner");
            this.textBoxRésultatScanner.Name = "textBoxRésultatScanner";
            this.textBoxRésultatScanner.ReadOnly = true;
            // 
            // buttonArrêter
            // 
            resources.ApplyResources(this.buttonArrêter, "buttonArrêter");
            this.buttonArrêter.Name = "buttonArrêter";
            this.buttonArrêter.UseVisualStyleBackColor = true;
            this.buttonArrêter.Click += new System.EventHandler(this.buttonArrêter_Click);
            // 
            // buttonDémarrer
            // 
            resources.ApplyResources(this.buttonDémarrer, "buttonDémarrer");
            this.buttonDémarrer.Name = "buttonDémarrer";
            this.buttonDémarrer.UseVisualStyleBackColor = true;
            this.buttonDémarrer.Click += new System.EventHandler(this.buttonDémarrer_Click);
            // 
            // textBoxArrivée
            // 
            resources.ApplyResources(this.textBoxArrivée, "textBoxArrivée");
            this.textBoxArrivée.Name = "textBoxArrivée";
            // 
            // textBoxDépart
            // 
            resources.ApplyResources(this.textBoxDépart, "textBoxDépart");
            this.textBoxDépart.Name = "textBoxDépart";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // progressBarAvancement
            // 
            this.progressBarAvancement.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            resources.ApplyResources(this.progressBarAvancement, "progressBarAvancement");
            this.progressBarAvancement.Name = "progressBarAvancement";
            // 
            // textBoxAvancement
            // 
            resources.ApplyResources(this.textBoxAvancement, "textBoxAvancement");
            this.textBoxAvancement.BackColor = System.Drawing.SystemColors.ControlLight;
            this.textBoxAvancement.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxAvancement.Name = "textBoxAvancement";
            this.textBoxAvancement.ReadOnly = true;
            this.textBoxAvancement.TabStop = false;
            // 
            // panelConfigurationAvancée
            // 
            this.panelConfigurationAvancée.Controls.Add(this.textBoxOldPassword);
            this.panelConfigurationAvancée.Controls.Add(this.labelOldPassword);
            this.panelConfigurationAvancée.Controls.Add(this.buttonConfigOK);
            this.panelConfigurationAvancée.Controls.Add(this.textBoxConfigMasque);
            this.panelConfigurationAvancée.Controls.Add(this.comboBoxCommunication);
            this.panelConfigurationAvancée.Controls.Add(this.label12);
            this.panelConfigurationAvancée.Controls.Add(this.textBoxMotDePasse);
            this.panelConfigurationAvancée.Controls.Add(this.comboBoxConfigMode);
            this.panelConfigurationAvancée.Controls.Add(this.textBoxConfigPasserelle);
            this.panelConfigurationAvancée.Controls.Add(this.buttonConfigAnnuler);
            this.panelConfigurationAvancée.Controls.Add(this.textBoxConfigPort);
            this.panelConfigurationAvancée.Controls.Add(this.textBoxConfigAdresseIP);
            this.panelConfigurationAvancée.Controls.Add(this.label14);
            this.panelConfigurationAvancée.Controls.Add(this.label13);
            this.panelConfigurationAvancée.Controls.Add(this.labelPasserelle);
            this.panelConfigurationAvancée.Controls.Add(this.label11);
            this.panelConfigurationAvancée.Controls.Add(this.label10);
            this.panelConfigurationAvancée.Controls.Add(this.label9);
            this.panelConfigurationAvancée.Controls.Add(this.groupBox2);
            resources.ApplyResources(this.panelConfigurationAvancée, "panelConfigurationAvancée");
            this.panelConfigurationAvancée.Name = "panelConfigurationAvancée";
            // 
            // textBoxOldPassword
            // 
            resources.ApplyResources(this.textBoxOldPassword, "textBoxOldPassword");
            this.textBoxOldPassword.Name = "textBoxOldPassword";
            this.textBoxOldPassword.UseSystemPasswordChar = true;
            this.textBoxOldPassword.TextChanged += new System.EventHandler(this.textBoxOldPassword_TextChanged);
            // 
            // labelOldPassword
            // 
            resources.ApplyResources(this.labelOldPassword, "labelOldPassword");
            this.labelOldPassword.Name = "labelOldPassword";
            // 
            // buttonConfigOK
            // 
            resources.ApplyResources(this.buttonConfigOK, "buttonConfigOK");
            this.buttonConfigOK.Name = "buttonConfigOK";
            this.buttonConfigOK.UseVisualStyleBackColor = true;
            this.buttonConfigOK.Click += new System.EventHandler(this.buttonConfigOK_Click);
            // 
            // textBoxConfigMasque
            // 
            resources.ApplyResources(this.textBoxConfigMasque, "textBoxConfigMasque");
            this.textBoxConfigMasque.Name = "textBoxConfigMasque";
            this.textBoxConfigMasque.TextChanged += new System.EventHandler(this.textBoxConfigMasque_TextChanged);
            // 
            // comboBoxCommunication
            // 
            this.comboBoxCommunication.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBoxCommunication, "comboBoxCommunication");
            this.comboBoxCommunication.FormattingEnabled = true;
            this.comboBoxCommunication.Items.AddRange(new object[] {
            resources.GetString("comboBoxCommunication.Items"),
            resources.GetString("comboBoxCommunication.Items1")});
            this.comboBoxCommunication.Name = "comboBoxCommunication";
            this.comboBoxCommunication.SelectedIndexChanged += new System.EventHandler(this.comboBoxCommunication_SelectedIndexChanged);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // textBoxMotDePasse
            // 
            resources.ApplyResources(this.textBoxMotDePasse, "textBoxMotDePasse");
            this.textBoxMotDePasse.Name = "textBoxMotDePasse";
            this.textBoxMotDePasse.UseSystemPasswordChar = true;
            // 
            // comboBoxConfigMode
            // 
            this.comboBoxConfigMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxConfigMode.FormattingEnabled = true;
            this.comboBoxConfigMode.Items.AddRange(new object[] {
            resources.GetString("comboBoxConfigMode.Items"),
            resources.GetString("comboBoxConfigMode.Items1")});
            resources.ApplyResources(this.comboBoxConfigMode, "comboBoxConfigMode");
            this.comboBoxConfigMode.Name = "comboBoxConfigMode";
            // 
            // textBoxConfigPasserelle
            // 
            resources.ApplyResources(this.textBoxConfigPasserelle, "textBoxConfigPasserelle");
            this.textBoxConfigPasserelle.Name = "textBoxConfigPasserelle";
            this.textBoxConfigPasserelle.TextChanged += new System.EventHandler(this.textBoxConfigPasserelle_TextChanged);
            // 
            // buttonConfigAnnuler
            // 
            resources.ApplyResources(this.buttonConfigAnnuler, "buttonConfigAnnuler");
            this.buttonConfigAnnuler.Name = "buttonConfigAnnuler";
            this.buttonConfigAnnuler.UseVisualStyleBackColor = true;
            this.buttonConfigAnnuler.Click += new System.EventHandler(this.buttonConfigAnnuler_Click);
            // 
            // textBoxConfigPort
            // 
            resources.ApplyResources(this.textBoxConfigPort, "textBoxConfigPort");
            this.textBoxConfigPort.Name = "textBoxConfigPort";
            this.textBoxConfigPort.TextChanged += new System.EventHandler(this.textBoxConfigPort_TextChanged);
            // 
            // textBoxConfigAdresseIP
            // 
            resources.ApplyResources(this.textBoxConfigAdresseIP, "textBoxConfigAdresseIP");
            this.textBoxConfigAdresseIP.Name = "textBoxConfigAdresseIP";
            this.textBoxConfigAdresseIP.TextChanged += new System.EventHandler(this.textBoxConfigAdresseIP_TextChanged);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // labelPasserelle
            // 
            resources.ApplyResources(this.labelPasserelle, "labelPasserelle");
            this.labelPasserelle.Name = "labelPasserelle";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.groupBox1);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBoxTxKey);
            this.groupBox1.Controls.Add(this.textBoxConfirmationClé);
            this.groupBox1.Controls.Add(this.textBoxClé);
            this.groupBox1.Controls.Add(this.radioButtonPassePhrase);
            this.groupBox1.Controls.Add(this.radioButtonHex);
            this.groupBox1.Controls.Add(this.comboBoxWifiCryptage);
            this.groupBox1.Controls.Add(this.comboBoxWifiAuthentification);
            this.groupBox1.Controls.Add(this.comboBoxWifiSécurité);
            this.groupBox1.Controls.Add(this.textBoxWifiSSID);
            this.groupBox1.Controls.Add(this.comboBoxWifiCanal);
            this.groupBox1.Controls.Add(this.comboBoxWifiTypeRéseau);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label15);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // comboBoxTxKey
            // 
            this.comboBoxTxKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTxKey.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxTxKey, "comboBoxTxKey");
            this.comboBoxTxKey.Name = "comboBoxTxKey";
            // 
            // textBoxConfirmationClé
            // 
            resources.ApplyResources(this.textBoxConfirmationClé, "textBoxConfirmationClé");
            this.textBoxConfirmationClé.Name = "textBoxConfirmationClé";
            // 
            // textBoxClé
            // 
            resources.ApplyResources(this.textBoxClé, "textBoxClé");
            this.textBoxClé.Name = "textBoxClé";
            // 
            // radioButtonPassePhrase
            // 
            resources.ApplyResources(this.radioButtonPassePhrase, "radioButtonPassePhrase");
            this.radioButtonPassePhrase.Name = "radioButtonPassePhrase";
            this.radioButtonPassePhrase.TabStop = true;
            this.radioButtonPassePhrase.UseVisualStyleBackColor = true;
            // 
            // radioButtonHex
            // 
            resources.ApplyResources(this.radioButtonHex, "radioButtonHex");
            this.radioButtonHex.Name = "radioButtonHex";
            this.radioButtonHex.TabStop = true;
            this.radioButtonHex.UseVisualStyleBackColor = true;
            // 
            // comboBoxWifiCryptage
            // 
            this.comboBoxWifiCryptage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWifiCryptage.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxWifiCryptage, "comboBoxWifiCryptage");
            this.comboBoxWifiCryptage.Name = "comboBoxWifiCryptage";
            // 
            // comboBoxWifiAuthentification
            // 
            this.comboBoxWifiAuthentification.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWifiAuthentification.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxWifiAuthentification, "comboBoxWifiAuthentification");
            this.comboBoxWifiAuthentification.Name = "comboBoxWifiAuthentification";
            // 
            // comboBoxWifiSécurité
            // 
            this.comboBoxWifiSécurité.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWifiSécurité.FormattingEnabled = true;
            this.comboBoxWifiSécurité.Items.AddRange(new object[] {
            resources.GetString("comboBoxWifiSécurité.Items"),
            resources.GetString("comboBoxWifiSécurité.Items1"),
            resources.GetString("comboBoxWifiSécurité.Items2"),
            resources.GetString("comboBoxWifiSécurité.Items3")});
            resources.ApplyResources(this.comboBoxWifiSécurité, "comboBoxWifiSécurité");
            this.comboBoxWifiSécurité.Name = "comboBoxWifiSécurité";
            // 
            // textBoxWifiSSID
            // 
            resources.ApplyResources(this.textBoxWifiSSID, "textBoxWifiSSID");
            this.textBoxWifiSSID.Name = "textBoxWifiSSID";
            // 
            // comboBoxWifiCanal
            // 
            this.comboBoxWifiCanal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWifiCanal.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxWifiCanal, "comboBoxWifiCanal");
            this.comboBoxWifiCanal.Name = "comboBoxWifiCanal";
            // 
            // comboBoxWifiTypeRéseau
            // 
            this.comboBoxWifiTypeRéseau.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWifiTypeRéseau.FormattingEnabled = true;
            this.comboBoxWifiTypeRéseau.Items.AddRange(new object[] {
            resources.GetString("comboBoxWifiTypeRéseau.Items"),
            resources.GetString("comboBoxWifiTypeRéseau.Items1")});
            resources.ApplyResources(this.comboBoxWifiTypeRéseau, "comboBoxWifiTypeRéseau");
            this.comboBoxWifiTypeRéseau.Name = "comboBoxWifiTypeRéseau";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // buttonHardwareNotlisted
            // 
            resources.ApplyResources(this.buttonHardwareNotlisted, "buttonHardwareNotlisted");
            this.buttonHardwareNotlisted.Name = "buttonHardwareNotlisted";
            this.buttonHardwareNotlisted.UseVisualStyleBackColor = true;
            this.buttonHardwareNotlisted.Click += new System.EventHandler(this.buttonHardwareNotlisted_Click);
            // 
            // dataGridViewUnitsDetectees
            // 
            this.dataGridViewUnitsDetectees.AllowUserToAddRows = false;
            this.dataGridViewUnitsDetectees.AllowUserToDeleteRows = false;
            this.dataGridViewUnitsDetectees.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewUnitsDetectees.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridViewUnitsDetectees.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewUnitsDetectees.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnAdresseMAC,
            this.ColumnRealIPAddress,
            this.ColumnAdresseIP,
            this.ColumnPortComm,
            this.ColumnAdresseMask});
            resources.ApplyResources(this.dataGridViewUnitsDetectees, "dataGridViewUnitsDetectees");
            this.dataGridViewUnitsDetectees.Name = "dataGridViewUnitsDetectees";
            this.dataGridViewUnitsDetectees.ReadOnly = true;
            this.dataGridViewUnitsDetectees.RowHeadersVisible = false;
            this.dataGridViewUnitsDetectees.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewUnitsDetectees.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewUnitsDetectees_CellContentClick);
            this.dataGridViewUnitsDetectees.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewUnitsDetectees_DataError);
            this.dataGridViewUnitsDetectees.SelectionChanged += new System.EventHandler(this.dataGridViewUnitsDetectees_SelectionChanged);
            // 
            // ColumnAdresseMAC
            // 
            this.ColumnAdresseMAC.DataPropertyName = "AdresseMAC";
            this.ColumnAdresseMAC.FillWeight = 143.2745F;
            resources.ApplyResources(this.ColumnAdresseMAC, "ColumnAdresseMAC");
            this.ColumnAdresseMAC.Name = "ColumnAdresseMAC";
            this.ColumnAdresseMAC.ReadOnly = true;
            // 
            // ColumnRealIPAddress
            // 
            this.ColumnRealIPAddress.DataPropertyName = "RealIPAddress";
            resources.ApplyResources(this.ColumnRealIPAddress, "ColumnRealIPAddress");
            this.ColumnRealIPAddress.Name = "ColumnRealIPAddress";
            this.ColumnRealIPAddress.ReadOnly = true;
            // 
            // ColumnAdresseIP
            // 
            this.ColumnAdresseIP.DataPropertyName = "AdresseIP";
            this.ColumnAdresseIP.FillWeight = 95.10952F;
            resources.ApplyResources(this.ColumnAdresseIP, "ColumnAdresseIP");
            this.ColumnAdresseIP.Name = "ColumnAdresseIP";
            this.ColumnAdresseIP.ReadOnly = true;
            // 
            // ColumnPortComm
            // 
            this.ColumnPortComm.DataPropertyName = "portComm";
            this.ColumnPortComm.FillWeight = 38.6869F;
            resources.ApplyResources(this.ColumnPortComm, "ColumnPortComm");
            this.ColumnPortComm.Name = "ColumnPortComm";
            this.ColumnPortComm.ReadOnly = true;
            // 
            // ColumnAdresseMask
            // 
            this.ColumnAdresseMask.DataPropertyName = "AdresseMask";
            this.ColumnAdresseMask.FillWeight = 103.9951F;
            resources.ApplyResources(this.ColumnAdresseMask, "ColumnAdresseMask");
            this.ColumnAdresseMask.Name = "ColumnAdresseMask";
            this.ColumnAdresseMask.ReadOnly = true;
            this.ColumnAdresseMask.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ucConfigIP
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.progressBarAvancement);
            this.Controls.Add(this.dataGridViewUnitsDetectees);
            this.Controls.Add(this.panelConfigurationAvancée);
            this.Controls.Add(this.buttonHardwareNotlisted);
            this.Controls.Add(this.labelAdresseLocale);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.textBoxAvancement);
            this.Controls.Add(this.panelMatérielNonListé);
            this.Controls.Add(this.panelScanneIP);
            this.Controls.Add(this.panelPing);
            this.Controls.Add(this.toolStrip1);
            this.Name = "ucConfigIP";
            this.Load += new System.EventHandler(this.ucConfigIP_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contextMenuStripConfiguration.ResumeLayout(false);
            this.panelPing.ResumeLayout(false);
            this.panelPing.PerformLayout();
            this.panelMatérielNonListé.ResumeLayout(false);
            this.panelMatérielNonListé.PerformLayout();
            this.panelScanneIP.ResumeLayout(false);
            this.panelScanneIP.PerformLayout();
            this.panelConfigurationAvancée.ResumeLayout(false);
            this.panelConfigurationAvancée.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewUnitsDetectees)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Container passed to the components that need disposal; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitButton1;
        private System.Windows.Forms.ToolStripMenuItem pingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem scanIPToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitButton2;
        private System.Windows.Forms.ToolStripMenuItem aideToolStripMenuItem;
        private System.Windows.Forms.Label labelAdresseLocale;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.Panel panelPing;
        private System.Windows.Forms.TextBox textBoxResultatPing;
        private System.Windows.Forms.Button buttonPing;
        private System.Windows.Forms.TextBox textBoxPing;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panelScanneIP;
        private System.Windows.Forms.Button buttonDémarrer;
        private System.Windows.Forms.TextBox textBoxArrivée;
        private System.Windows.Forms.TextBox textBoxDépart;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button buttonArrêter;
        private System.Windows.Forms.TextBox textBoxRésultatScanner;
        private System.Windows.Forms.Panel panelMatérielNonListé;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button buttonEnvoyer;
        private System.Windows.Forms.TextBox textBoxMacAdresse;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxNouvelleAdresseIP;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button buttonAnnuler;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ProgressBar progressBarAvancement;
        private System.Windows.Forms.TextBox textBoxAvancement;
        private System.Windows.Forms.Panel panelConfigurationAvancée;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label labelPasserelle;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button buttonConfigAnnuler;
        private System.Windows.Forms.Button buttonConfigOK;
        private System.Windows.Forms.TextBox textBoxConfigPort;
        private System.Windows.Forms.TextBox textBoxConfigAdresseIP;
        private System.Windows.Forms.TextBox textBoxConfigPasserelle;
        private System.Windows.Forms.TextBox textBoxMotDePasse;
        private System.Windows.Forms.ComboBox comboBoxConfigMode;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripConfiguration;
        private System.Windows.Forms.ToolStripMenuItem configurerToolStripMenuItem;
        /// <summary>
        /// Its per-control error strings are the state EstEnErreur reads; an empty string means no
        /// error.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboBoxCommunication;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBoxWifiSSID;
        private System.Windows.Forms.ComboBox comboBoxWifiCanal;
        private System.Windows.Forms.ComboBox comboBoxWifiTypeRéseau;
        private System.Windows.Forms.TextBox textBoxConfirmationClé;
        private System.Windows.Forms.TextBox textBoxClé;
        private System.Windows.Forms.RadioButton radioButtonPassePhrase;
        private System.Windows.Forms.RadioButton radioButtonHex;
        private System.Windows.Forms.ComboBox comboBoxWifiCryptage;
        private System.Windows.Forms.ComboBox comboBoxWifiAuthentification;
        private System.Windows.Forms.ComboBox comboBoxWifiSécurité;
        private System.Windows.Forms.ComboBox comboBoxTxKey;
        private System.Windows.Forms.Button buttonHardwareNotlisted;
        private System.Windows.Forms.TextBox textBoxConfigMasque;
        /// <summary>
        /// Read-only, full-row selection; its SelectionChanged and CellContentClick both lead to
        /// configurerToolStripMenuItem_Click.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridViewUnitsDetectees;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAdresseMAC;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnRealIPAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAdresseIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPortComm;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAdresseMask;
        /// <summary>
        /// Masked input compared with textBoxMotDePasse by textBoxOldPassword_TextChanged and with
        /// the stored password by CheckPassword.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxOldPassword;
        private System.Windows.Forms.Label labelOldPassword;
        private System.Windows.Forms.GroupBox groupBox2;
    }
}
