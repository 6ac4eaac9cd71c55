namespace FenbeVex
{
    partial class FormMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControlDetection = new System.Windows.Forms.TabControl();
            this.tabPageBoxs = new System.Windows.Forms.TabPage();
            this.userControlBoxs = new FenbeVex.UserControlBoxs();
            this.tabPageUnits = new System.Windows.Forms.TabPage();
            this.ucConfigIP1 = new FenbeVex.ucConfigIP();
            this.buttonRestart = new System.Windows.Forms.Button();
            this.comboBoxNetworkInterfaces = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tabControlDetection.SuspendLayout();
            this.tabPageBoxs.SuspendLayout();
            this.tabPageUnits.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlDetection
            // 
            this.tabControlDetection.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlDetection.Controls.Add(this.tabPageBoxs);
            this.tabControlDetection.Controls.Add(this.tabPageUnits);
            this.tabControlDetection.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tabControlDetection.Location = new System.Drawing.Point(8, 49);
            this.tabControlDetection.Margin = new System.Windows.Forms.Padding(5);
            this.tabControlDetection.Multiline = true;
            this.tabControlDetection.Name = "tabControlDetection";
            this.tabControlDetection.Padding = new System.Drawing.Point(20, 8);
            this.tabControlDetection.SelectedIndex = 0;
            this.tabControlDetection.Size = new System.Drawing.Size(696, 627);
            this.tabControlDetection.TabIndex = 1;
            this.tabControlDetection.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControlDetection_Selected);
            // 
            // tabPageBoxs
            // 
            this.tabPageBoxs.BackColor = System.Drawing.Color.Silver;
            this.tabPageBoxs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabPageBoxs.Controls.Add(this.userControlBoxs);
            this.tabPageBoxs.Location = new System.Drawing.Point(4, 32);
            this.tabPageBoxs.Name = "tabPageBoxs";
            this.tabPageBoxs.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBoxs.Size = new System.Drawing.Size(688, 591);
            this.tabPageBoxs.TabIndex = 0;
            this.tabPageBoxs.Text = "List of PritenoBox";
            // 
            // userControlBoxs
            // 
            this.userControlBoxs.Location = new System.Drawing.Point(-1, 1);
            this.userControlBoxs.Name = "userControlBoxs";
            this.userControlBoxs.Size = new System.Drawing.Size(698, 578);
            this.userControlBoxs.TabIndex = 0;
            // 
            // tabPageUnits
            // 
            this.tabPageUnits.BackColor = System.Drawing.Color.Silver;
            this.tabPageUnits.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabPageUnits.Controls.Add(this.ucConfigIP1);
            this.tabPageUnits.Location = new System.Drawing.Point(4, 32);
            this.tabPageUnits.Name = "tabPageUnits";
            this.tabPageUnits.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageUnits.Size = new System.Drawing.Size(688, 591);
            this.tabPageUnits.TabIndex = 1;
            this.tabPageUnits.Text = "List of Units";
            // 
            // ucConfigIP1
            // 
            this.ucConfigIP1.Location = new System.Drawing.Point(2, 4);
            this.ucConfigIP1.Name = "ucConfigIP1";
            this.ucConfigIP1.Size = new System.Drawing.Size(679, 569);
            this.ucConfigIP1.TabIndex = 0;
            // 
            // buttonRestart
            // 
            this.buttonRestart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonRestart.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonRestart.Location = new System.Drawing.Point(513, 12);
            this.buttonRestart.Name = "buttonRestart";
            this.buttonRestart.Size = new System.Drawing.Size(176, 23);
            this.buttonRestart.TabIndex = 25;
            this.buttonRestart.Text = "Restart detection";
            this.buttonRestart.UseVisualStyleBackColor = true;
            this.buttonRestart.Click += new System.EventHandler(this.buttonRestart_Click);
            // 
            // comboBoxNetworkInterfaces
            // 
            this.comboBoxNetworkInterfaces.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.comboBoxNetworkInterfaces.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxNetworkInterfaces.FormattingEnabled = true;
            this.comboBoxNetworkInterfaces.Location = new System.Drawing.Point(122, 13);
            this.comboBoxNetworkInterfaces.Name = "comboBoxNetworkInterfaces";
            this.comboBoxNetworkInterfaces.Size = new System.Drawing.Size(385, 21);
            this.comboBoxNetworkInterfaces.TabIndex = 24;
            this.comboBoxNetworkInterfaces.SelectedIndexChanged += new System.EventHandler(this.comboBoxNetworkInterfaces_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label7.AutoSize = true;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(11, 16);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 13);
            this.label7.TabIndex = 23;
            this.label7.Text = "Network Interfaces ";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBoxNetworkInterfaces);
            this.groupBox1.Controls.Add(this.buttonRestart);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Location = new System.Drawing.Point(11, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(693, 43);
            this.groupBox1.TabIndex = 26;
            this.groupBox1.TabStop = false;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(712, 686);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tabControlDetection);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FenbeVex";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.tabControlDetection.ResumeLayout(false);
            this.tabPageBoxs.ResumeLayout(false);
            this.tabPageUnits.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControlDetection;
        private System.Windows.Forms.TabPage tabPageBoxs;
        private UserControlBoxs userControlBoxs;
        private System.Windows.Forms.TabPage tabPageUnits;
        private ucConfigIP ucConfigIP1;
        private System.Windows.Forms.Button buttonRestart;
        private System.Windows.Forms.ComboBox comboBoxNetworkInterfaces;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
