namespace FenbeVex
{
    partial class UserControlBoxs
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.radioButtonDHCP = new System.Windows.Forms.RadioButton();
            this.radioButtonIPFixe = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxMasqueSousReseau = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxPasserelle = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxLogin = new System.Windows.Forms.TextBox();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxAdresseIP = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxDNS2 = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.textBoxPortHTTPS = new System.Windows.Forms.TextBox();
            this.textBoxPortHTTP = new System.Windows.Forms.TextBox();
            this.labelPortWeb = new System.Windows.Forms.Label();
            this.textBoxDNS1 = new System.Windows.Forms.TextBox();
            this.panelServeurDNS = new System.Windows.Forms.Panel();
            this.buttonLancerDetection = new System.Windows.Forms.Button();
            this.buttonAffecterParamètres = new System.Windows.Forms.Button();
            this.radioButtonDNSPasAuto = new System.Windows.Forms.RadioButton();
            this.dataGridViewBoxesDetectees = new System.Windows.Forms.DataGridView();
            this.ColumnSerialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAdresseIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnRealIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnWebPort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnHttps = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBoxParametresReseaux = new System.Windows.Forms.GroupBox();
            this.panelAdresseIPFixe = new System.Windows.Forms.Panel();
            this.radioButtonDNSAuto = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelServeurDNS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBoxesDetectees)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBoxParametresReseaux.SuspendLayout();
            this.panelAdresseIPFixe.SuspendLayout();
            this.SuspendLayout();
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // radioButtonDHCP
            // 
            this.radioButtonDHCP.AutoSize = true;
            this.radioButtonDHCP.Location = new System.Drawing.Point(3, 3);
            this.radioButtonDHCP.Name = "radioButtonDHCP";
            this.radioButtonDHCP.Size = new System.Drawing.Size(188, 17);
            this.radioButtonDHCP.TabIndex = 3;
            this.radioButtonDHCP.TabStop = true;
            this.radioButtonDHCP.Text = "Obtain an IP address automatically";
            this.radioButtonDHCP.UseVisualStyleBackColor = true;
            this.radioButtonDHCP.CheckedChanged += new System.EventHandler(this.radioButtonDHCP_CheckedChanged);
            // 
            // radioButtonIPFixe
            // 
            this.radioButtonIPFixe.AutoSize = true;
            this.radioButtonIPFixe.Location = new System.Drawing.Point(3, 26);
            this.radioButtonIPFixe.Name = "radioButtonIPFixe";
            this.radioButtonIPFixe.Size = new System.Drawing.Size(162, 17);
            this.radioButtonIPFixe.TabIndex = 4;
            this.radioButtonIPFixe.TabStop = true;
            this.radioButtonIPFixe.Text = "Use the following IP address:";
            this.radioButtonIPFixe.UseVisualStyleBackColor = true;
            this.radioButtonIPFixe.CheckedChanged += new System.EventHandler(this.radioButtonIPFixe_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "IP address:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Subnet mask:";
            // 
            // textBoxMasqueSousReseau
            // 
            this.textBoxMasqueSousReseau.Location = new System.Drawing.Point(142, 32);
            this.textBoxMasqueSousReseau.Name = "textBoxMasqueSousReseau";
            this.textBoxMasqueSousReseau.Size = new System.Drawing.Size(194, 20);
            this.textBoxMasqueSousReseau.TabIndex = 6;
            this.textBoxMasqueSousReseau.TextChanged += new System.EventHandler(this.textBoxMasqueSousReseau_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(87, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Default gateway:";
            // 
            // textBoxPasserelle
            // 
            this.textBoxPasserelle.Location = new System.Drawing.Point(142, 61);
            this.textBoxPasserelle.Name = "textBoxPasserelle";
            this.textBoxPasserelle.Size = new System.Drawing.Size(194, 20);
            this.textBoxPasserelle.TabIndex = 7;
            this.textBoxPasserelle.TextChanged += new System.EventHandler(this.textBoxPasserelle_TextChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.textBoxLogin);
            this.panel3.Controls.Add(this.textBoxPassword);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Location = new System.Drawing.Point(384, 201);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(261, 77);
            this.panel3.TabIndex = 19;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 21);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(36, 13);
            this.label9.TabIndex = 6;
            this.label9.Text = "Login:";
            // 
            // textBoxLogin
            // 
            this.textBoxLogin.Location = new System.Drawing.Point(81, 14);
            this.textBoxLogin.Name = "textBoxLogin";
            this.textBoxLogin.Size = new System.Drawing.Size(161, 20);
            this.textBoxLogin.TabIndex = 12;
            this.textBoxLogin.Text = "Administrator";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new System.Drawing.Point(81, 44);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.Size = new System.Drawing.Size(161, 20);
            this.textBoxPassword.TabIndex = 13;
            this.textBoxPassword.UseSystemPasswordChar = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 49);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "Password:";
            // 
            // textBoxAdresseIP
            // 
            this.textBoxAdresseIP.Location = new System.Drawing.Point(142, 3);
            this.textBoxAdresseIP.Name = "textBoxAdresseIP";
            this.textBoxAdresseIP.Size = new System.Drawing.Size(194, 20);
            this.textBoxAdresseIP.TabIndex = 5;
            this.textBoxAdresseIP.TextChanged += new System.EventHandler(this.textBoxAdresseIP_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(106, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "Favorite DNS server:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 47);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(119, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "Secondary DNS server:";
            // 
            // textBoxDNS2
            // 
            this.textBoxDNS2.Location = new System.Drawing.Point(143, 44);
            this.textBoxDNS2.Name = "textBoxDNS2";
            this.textBoxDNS2.Size = new System.Drawing.Size(194, 20);
            this.textBoxDNS2.TabIndex = 9;
            this.textBoxDNS2.TextChanged += new System.EventHandler(this.textBoxDNS2_TextChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.textBoxPortHTTPS);
            this.panel2.Controls.Add(this.textBoxPortHTTP);
            this.panel2.Controls.Add(this.labelPortWeb);
            this.panel2.Location = new System.Drawing.Point(384, 69);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(261, 87);
            this.panel2.TabIndex = 18;
            // 
            // textBoxPortHTTPS
            // 
            this.textBoxPortHTTPS.Enabled = false;
            this.textBoxPortHTTPS.Location = new System.Drawing.Point(142, 5);
            this.textBoxPortHTTPS.Name = "textBoxPortHTTPS";
            this.textBoxPortHTTPS.Size = new System.Drawing.Size(100, 20);
            this.textBoxPortHTTPS.TabIndex = 11;
            this.textBoxPortHTTPS.TextChanged += new System.EventHandler(this.textBoxPortHTTP_TextChanged);
            // 
            // textBoxPortHTTP
            // 
            this.textBoxPortHTTP.Location = new System.Drawing.Point(142, 4);
            this.textBoxPortHTTP.Name = "textBoxPortHTTP";
            this.textBoxPortHTTP.Size = new System.Drawing.Size(100, 20);
            this.textBoxPortHTTP.TabIndex = 10;
            this.textBoxPortHTTP.TextChanged += new System.EventHandler(this.textBoxPortHTTP_TextChanged);
            // 
            // labelPortWeb
            // 
            this.labelPortWeb.AutoSize = true;
            this.labelPortWeb.Location = new System.Drawing.Point(5, 6);
            this.labelPortWeb.Name = "labelPortWeb";
            this.labelPortWeb.Size = new System.Drawing.Size(57, 13);
            this.labelPortWeb.TabIndex = 1;
            this.labelPortWeb.Text = "Web port :";
            // 
            // textBoxDNS1
            // 
            this.textBoxDNS1.Location = new System.Drawing.Point(143, 16);
            this.textBoxDNS1.Name = "textBoxDNS1";
            this.textBoxDNS1.Size = new System.Drawing.Size(194, 20);
            this.textBoxDNS1.TabIndex = 8;
            this.textBoxDNS1.TextChanged += new System.EventHandler(this.textBoxDNS1_TextChanged);
            // 
            // panelServeurDNS
            // 
            this.panelServeurDNS.Controls.Add(this.textBoxDNS1);
            this.panelServeurDNS.Controls.Add(this.label4);
            this.panelServeurDNS.Controls.Add(this.label5);
            this.panelServeurDNS.Controls.Add(this.textBoxDNS2);
            this.panelServeurDNS.Location = new System.Drawing.Point(22, 203);
            this.panelServeurDNS.Name = "panelServeurDNS";
            this.panelServeurDNS.Size = new System.Drawing.Size(356, 89);
            this.panelServeurDNS.TabIndex = 17;
            // 
            // buttonLancerDetection
            // 
            this.buttonLancerDetection.Location = new System.Drawing.Point(14, 6);
            this.buttonLancerDetection.Name = "buttonLancerDetection";
            this.buttonLancerDetection.Size = new System.Drawing.Size(170, 23);
            this.buttonLancerDetection.TabIndex = 3;
            this.buttonLancerDetection.Text = "Start detection";
            this.buttonLancerDetection.UseVisualStyleBackColor = true;
            this.buttonLancerDetection.Visible = false;
            this.buttonLancerDetection.Click += new System.EventHandler(this.buttonLancerDetection_Click);
            // 
            // buttonAffecterParamètres
            // 
            this.buttonAffecterParamètres.Location = new System.Drawing.Point(504, 284);
            this.buttonAffecterParamètres.Name = "buttonAffecterParamètres";
            this.buttonAffecterParamètres.Size = new System.Drawing.Size(138, 23);
            this.buttonAffecterParamètres.TabIndex = 0;
            this.buttonAffecterParamètres.Text = "Apply settings";
            this.buttonAffecterParamètres.UseVisualStyleBackColor = true;
            this.buttonAffecterParamètres.Click += new System.EventHandler(this.buttonAffecterParamètres_Click);
            // 
            // radioButtonDNSPasAuto
            // 
            this.radioButtonDNSPasAuto.AutoSize = true;
            this.radioButtonDNSPasAuto.Location = new System.Drawing.Point(27, 180);
            this.radioButtonDNSPasAuto.Name = "radioButtonDNSPasAuto";
            this.radioButtonDNSPasAuto.Size = new System.Drawing.Size(207, 17);
            this.radioButtonDNSPasAuto.TabIndex = 10;
            this.radioButtonDNSPasAuto.TabStop = true;
            this.radioButtonDNSPasAuto.Text = "Use the following DNS server address:";
            this.radioButtonDNSPasAuto.UseVisualStyleBackColor = true;
            this.radioButtonDNSPasAuto.CheckedChanged += new System.EventHandler(this.radioButtonDNSPasAuto_CheckedChanged);
            // 
            // dataGridViewBoxesDetectees
            // 
            this.dataGridViewBoxesDetectees.AllowUserToAddRows = false;
            this.dataGridViewBoxesDetectees.AllowUserToDeleteRows = false;
            this.dataGridViewBoxesDetectees.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewBoxesDetectees.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridViewBoxesDetectees.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewBoxesDetectees.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnSerialNumber,
            this.ColumnAdresseIP,
            this.ColumnRealIP,
            this.ColumnWebPort,
            this.ColumnHttps});
            this.dataGridViewBoxesDetectees.Location = new System.Drawing.Point(14, 6);
            this.dataGridViewBoxesDetectees.Name = "dataGridViewBoxesDetectees";
            this.dataGridViewBoxesDetectees.ReadOnly = true;
            this.dataGridViewBoxesDetectees.RowHeadersVisible = false;
            this.dataGridViewBoxesDetectees.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewBoxesDetectees.Size = new System.Drawing.Size(656, 239);
            this.dataGridViewBoxesDetectees.TabIndex = 4;
            this.dataGridViewBoxesDetectees.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewBoxesDetectees_CellContentClick);
            this.dataGridViewBoxesDetectees.SelectionChanged += new System.EventHandler(this.dataGridViewBoxesDetectees_SelectionChanged);
            // 
            // ColumnSerialNumber
            // 
            this.ColumnSerialNumber.DataPropertyName = "serialNumber";
            this.ColumnSerialNumber.HeaderText = "MAC Address";
            this.ColumnSerialNumber.Name = "ColumnSerialNumber";
            this.ColumnSerialNumber.ReadOnly = true;
            // 
            // ColumnAdresseIP
            // 
            this.ColumnAdresseIP.DataPropertyName = "adresseIP";
            this.ColumnAdresseIP.HeaderText = "IP address in network settings";
            this.ColumnAdresseIP.Name = "ColumnAdresseIP";
            this.ColumnAdresseIP.ReadOnly = true;
            // 
            // ColumnRealIP
            // 
            this.ColumnRealIP.DataPropertyName = "adresseIPRéelle";
            this.ColumnRealIP.HeaderText = "Real IP address";
            this.ColumnRealIP.Name = "ColumnRealIP";
            this.ColumnRealIP.ReadOnly = true;
            // 
            // ColumnWebPort
            // 
            this.ColumnWebPort.DataPropertyName = "portWebView";
            this.ColumnWebPort.HeaderText = "Web Port";
            this.ColumnWebPort.Name = "ColumnWebPort";
            this.ColumnWebPort.ReadOnly = true;
            // 
            // ColumnHttps
            // 
            this.ColumnHttps.DataPropertyName = "isHttps";
            this.ColumnHttps.FillWeight = 50F;
            this.ColumnHttps.HeaderText = "HTTPS enabled";
            this.ColumnHttps.Name = "ColumnHttps";
            this.ColumnHttps.ReadOnly = true;
            this.ColumnHttps.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButtonDHCP);
            this.panel1.Controls.Add(this.radioButtonIPFixe);
            this.panel1.Location = new System.Drawing.Point(27, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(247, 51);
            this.panel1.TabIndex = 15;
            // 
            // groupBoxParametresReseaux
            // 
            this.groupBoxParametresReseaux.Controls.Add(this.panel3);
            this.groupBoxParametresReseaux.Controls.Add(this.panel2);
            this.groupBoxParametresReseaux.Controls.Add(this.panelServeurDNS);
            this.groupBoxParametresReseaux.Controls.Add(this.panelAdresseIPFixe);
            this.groupBoxParametresReseaux.Controls.Add(this.panel1);
            this.groupBoxParametresReseaux.Controls.Add(this.buttonAffecterParamètres);
            this.groupBoxParametresReseaux.Controls.Add(this.radioButtonDNSPasAuto);
            this.groupBoxParametresReseaux.Controls.Add(this.radioButtonDNSAuto);
            this.groupBoxParametresReseaux.Enabled = false;
            this.groupBoxParametresReseaux.Location = new System.Drawing.Point(14, 261);
            this.groupBoxParametresReseaux.Name = "groupBoxParametresReseaux";
            this.groupBoxParametresReseaux.Size = new System.Drawing.Size(656, 318);
            this.groupBoxParametresReseaux.TabIndex = 5;
            this.groupBoxParametresReseaux.TabStop = false;
            this.groupBoxParametresReseaux.Text = "Network settings";
            // 
            // panelAdresseIPFixe
            // 
            this.panelAdresseIPFixe.Controls.Add(this.textBoxAdresseIP);
            this.panelAdresseIPFixe.Controls.Add(this.label1);
            this.panelAdresseIPFixe.Controls.Add(this.label2);
            this.panelAdresseIPFixe.Controls.Add(this.textBoxMasqueSousReseau);
            this.panelAdresseIPFixe.Controls.Add(this.label3);
            this.panelAdresseIPFixe.Controls.Add(this.textBoxPasserelle);
            this.panelAdresseIPFixe.Location = new System.Drawing.Point(22, 68);
            this.panelAdresseIPFixe.Name = "panelAdresseIPFixe";
            this.panelAdresseIPFixe.Size = new System.Drawing.Size(356, 87);
            this.panelAdresseIPFixe.TabIndex = 16;
            // 
            // radioButtonDNSAuto
            // 
            this.radioButtonDNSAuto.AutoSize = true;
            this.radioButtonDNSAuto.Enabled = false;
            this.radioButtonDNSAuto.Location = new System.Drawing.Point(27, 156);
            this.radioButtonDNSAuto.Name = "radioButtonDNSAuto";
            this.radioButtonDNSAuto.Size = new System.Drawing.Size(177, 17);
            this.radioButtonDNSAuto.TabIndex = 9;
            this.radioButtonDNSAuto.TabStop = true;
            this.radioButtonDNSAuto.Text = "Automatically obtain DNS server";
            this.radioButtonDNSAuto.UseVisualStyleBackColor = true;
            this.radioButtonDNSAuto.CheckedChanged += new System.EventHandler(this.radioButtonDNSAuto_CheckedChanged);
            // 
            // UserControlBoxs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridViewBoxesDetectees);
            this.Controls.Add(this.groupBoxParametresReseaux);
            this.Controls.Add(this.buttonLancerDetection);
            this.Name = "UserControlBoxs";
            this.Size = new System.Drawing.Size(698, 636);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panelServeurDNS.ResumeLayout(false);
            this.panelServeurDNS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBoxesDetectees)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBoxParametresReseaux.ResumeLayout(false);
            this.groupBoxParametresReseaux.PerformLayout();
            this.panelAdresseIPFixe.ResumeLayout(false);
            this.panelAdresseIPFixe.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Button buttonLancerDetection;
        private System.Windows.Forms.DataGridView dataGridViewBoxesDetectees;
        private System.Windows.Forms.GroupBox groupBoxParametresReseaux;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBoxLogin;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox textBoxPortHTTPS;
        private System.Windows.Forms.TextBox textBoxPortHTTP;
        private System.Windows.Forms.Label labelPortWeb;
        private System.Windows.Forms.Panel panelServeurDNS;
        private System.Windows.Forms.TextBox textBoxDNS1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxDNS2;
        private System.Windows.Forms.Panel panelAdresseIPFixe;
        private System.Windows.Forms.TextBox textBoxAdresseIP;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxMasqueSousReseau;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxPasserelle;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton radioButtonDHCP;
        private System.Windows.Forms.RadioButton radioButtonIPFixe;
        private System.Windows.Forms.Button buttonAffecterParamètres;
        private System.Windows.Forms.RadioButton radioButtonDNSPasAuto;
        private System.Windows.Forms.RadioButton radioButtonDNSAuto;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSerialNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAdresseIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnRealIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnWebPort;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnHttps;
    }
}
