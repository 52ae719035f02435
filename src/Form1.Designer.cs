namespace WindowsFormsApplication1
{
    partial class Form1
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.maskedTextBox_S1 = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBox_S2 = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBox_P = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBox_StartR = new System.Windows.Forms.MaskedTextBox();
            this.label_s1 = new System.Windows.Forms.Label();
            this.label_s2 = new System.Windows.Forms.Label();
            this.label_p = new System.Windows.Forms.Label();
            this.label_SR = new System.Windows.Forms.Label();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.maskedTextBox_StopR = new System.Windows.Forms.MaskedTextBox();
            this.label_ST = new System.Windows.Forms.Label();
            this.label_hzs = new System.Windows.Forms.Label();
            this.label_g = new System.Windows.Forms.Label();
            this.label_hz2 = new System.Windows.Forms.Label();
            this.label_hz1 = new System.Windows.Forms.Label();
            this.button_BetriebsstundenReset = new System.Windows.Forms.Button();
            this.textBox_WH = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.button_verbinden = new System.Windows.Forms.Button();
            this.button_Info = new System.Windows.Forms.Button();
            this.button_Einstellungen = new System.Windows.Forms.Button();
            this.button_empfangen = new System.Windows.Forms.Button();
            this.button_senden = new System.Windows.Forms.Button();
            this.checkBox_PowerOn = new System.Windows.Forms.CheckBox();
            this.checkBox_LEDFlash = new System.Windows.Forms.CheckBox();
            this.checkBox_Drehrichtungsumkehr = new System.Windows.Forms.CheckBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel_PORT = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_connectionImage = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_Status = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_statusImage = new System.Windows.Forms.ToolStripStatusLabel();
            this.timer_TimeOut = new System.Windows.Forms.Timer(this.components);
            this.timer_ClearStatusStrip = new System.Windows.Forms.Timer(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // maskedTextBox_S1
            // 
            this.maskedTextBox_S1.Location = new System.Drawing.Point(125, 30);
            this.maskedTextBox_S1.Mask = "000,00";
            this.maskedTextBox_S1.Name = "maskedTextBox_S1";
            this.maskedTextBox_S1.Size = new System.Drawing.Size(54, 20);
            this.maskedTextBox_S1.TabIndex = 0;
            this.maskedTextBox_S1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.maskedTextBox_S1, "Frequenz Stufe 1");
            // 
            // maskedTextBox_S2
            // 
            this.maskedTextBox_S2.Location = new System.Drawing.Point(125, 56);
            this.maskedTextBox_S2.Mask = "000,00";
            this.maskedTextBox_S2.Name = "maskedTextBox_S2";
            this.maskedTextBox_S2.Size = new System.Drawing.Size(54, 20);
            this.maskedTextBox_S2.TabIndex = 1;
            this.maskedTextBox_S2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.maskedTextBox_S2, "Frequenz Stufe 2");
            // 
            // maskedTextBox_P
            // 
            this.maskedTextBox_P.Location = new System.Drawing.Point(125, 82);
            this.maskedTextBox_P.Mask = "000,0";
            this.maskedTextBox_P.Name = "maskedTextBox_P";
            this.maskedTextBox_P.Size = new System.Drawing.Size(54, 20);
            this.maskedTextBox_P.TabIndex = 2;
            this.maskedTextBox_P.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.maskedTextBox_P, "Phasenverschiebung Phase 2");
            // 
            // maskedTextBox_StartR
            // 
            this.maskedTextBox_StartR.Location = new System.Drawing.Point(125, 108);
            this.maskedTextBox_StartR.Mask = "00";
            this.maskedTextBox_StartR.Name = "maskedTextBox_StartR";
            this.maskedTextBox_StartR.Size = new System.Drawing.Size(54, 20);
            this.maskedTextBox_StartR.TabIndex = 3;
            this.maskedTextBox_StartR.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.maskedTextBox_StartR, "0= ohne Verzögerung 1...99=  Verzögerung  Hz/s");
            // 
            // label_s1
            // 
            this.label_s1.AutoSize = true;
            this.label_s1.Location = new System.Drawing.Point(15, 33);
            this.label_s1.Name = "label_s1";
            this.label_s1.Size = new System.Drawing.Size(41, 13);
            this.label_s1.TabIndex = 4;
            this.label_s1.Text = "Stufe 1";
            // 
            // label_s2
            // 
            this.label_s2.AutoSize = true;
            this.label_s2.Location = new System.Drawing.Point(15, 59);
            this.label_s2.Name = "label_s2";
            this.label_s2.Size = new System.Drawing.Size(41, 13);
            this.label_s2.TabIndex = 5;
            this.label_s2.Text = "Stufe 2";
            // 
            // label_p
            // 
            this.label_p.AutoSize = true;
            this.label_p.Location = new System.Drawing.Point(15, 85);
            this.label_p.Name = "label_p";
            this.label_p.Size = new System.Drawing.Size(107, 13);
            this.label_p.TabIndex = 6;
            this.label_p.Text = "Phasenverschiebung";
            // 
            // label_SR
            // 
            this.label_SR.AutoSize = true;
            this.label_SR.Location = new System.Drawing.Point(15, 111);
            this.label_SR.Name = "label_SR";
            this.label_SR.Size = new System.Drawing.Size(58, 13);
            this.label_SR.TabIndex = 7;
            this.label_SR.Text = "Startrampe";
            // 
            // serialPort1
            // 
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.maskedTextBox_StopR);
            this.groupBox1.Controls.Add(this.label_ST);
            this.groupBox1.Controls.Add(this.label_hzs);
            this.groupBox1.Controls.Add(this.label_g);
            this.groupBox1.Controls.Add(this.label_hz2);
            this.groupBox1.Controls.Add(this.label_hz1);
            this.groupBox1.Controls.Add(this.maskedTextBox_StartR);
            this.groupBox1.Controls.Add(this.maskedTextBox_S1);
            this.groupBox1.Controls.Add(this.maskedTextBox_S2);
            this.groupBox1.Controls.Add(this.maskedTextBox_P);
            this.groupBox1.Controls.Add(this.label_SR);
            this.groupBox1.Controls.Add(this.label_s1);
            this.groupBox1.Controls.Add(this.label_p);
            this.groupBox1.Controls.Add(this.label_s2);
            this.groupBox1.Location = new System.Drawing.Point(6, 65);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(234, 168);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Parameter";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(185, 142);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 18;
            this.label2.Text = "Hz / s";
            // 
            // maskedTextBox_StopR
            // 
            this.maskedTextBox_StopR.Location = new System.Drawing.Point(125, 135);
            this.maskedTextBox_StopR.Mask = "00";
            this.maskedTextBox_StopR.Name = "maskedTextBox_StopR";
            this.maskedTextBox_StopR.Size = new System.Drawing.Size(54, 20);
            this.maskedTextBox_StopR.TabIndex = 17;
            this.maskedTextBox_StopR.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.maskedTextBox_StopR, "0= ohne Verzögerung 1...99=  Verzögerung  Hz/s");
            // 
            // label_ST
            // 
            this.label_ST.AutoSize = true;
            this.label_ST.Location = new System.Drawing.Point(15, 138);
            this.label_ST.Name = "label_ST";
            this.label_ST.Size = new System.Drawing.Size(64, 13);
            this.label_ST.TabIndex = 16;
            this.label_ST.Text = "Stopprampe";
            // 
            // label_hzs
            // 
            this.label_hzs.AutoSize = true;
            this.label_hzs.Location = new System.Drawing.Point(185, 111);
            this.label_hzs.Name = "label_hzs";
            this.label_hzs.Size = new System.Drawing.Size(36, 13);
            this.label_hzs.TabIndex = 15;
            this.label_hzs.Text = "Hz / s";
            // 
            // label_g
            // 
            this.label_g.AutoSize = true;
            this.label_g.Location = new System.Drawing.Point(185, 85);
            this.label_g.Name = "label_g";
            this.label_g.Size = new System.Drawing.Size(11, 13);
            this.label_g.TabIndex = 14;
            this.label_g.Text = "°";
            // 
            // label_hz2
            // 
            this.label_hz2.AutoSize = true;
            this.label_hz2.Location = new System.Drawing.Point(185, 59);
            this.label_hz2.Name = "label_hz2";
            this.label_hz2.Size = new System.Drawing.Size(20, 13);
            this.label_hz2.TabIndex = 13;
            this.label_hz2.Text = "Hz";
            // 
            // label_hz1
            // 
            this.label_hz1.AutoSize = true;
            this.label_hz1.Location = new System.Drawing.Point(185, 33);
            this.label_hz1.Name = "label_hz1";
            this.label_hz1.Size = new System.Drawing.Size(20, 13);
            this.label_hz1.TabIndex = 12;
            this.label_hz1.Text = "Hz";
            // 
            // button_BetriebsstundenReset
            // 
            this.button_BetriebsstundenReset.Location = new System.Drawing.Point(18, 28);
            this.button_BetriebsstundenReset.Name = "button_BetriebsstundenReset";
            this.button_BetriebsstundenReset.Size = new System.Drawing.Size(54, 23);
            this.button_BetriebsstundenReset.TabIndex = 18;
            this.button_BetriebsstundenReset.Text = "Reset";
            this.toolTip1.SetToolTip(this.button_BetriebsstundenReset, "Betriebsstundenzähler Rücksetzen");
            this.button_BetriebsstundenReset.UseVisualStyleBackColor = true;
            this.button_BetriebsstundenReset.Click += new System.EventHandler(this.button_BetriebsstundenReset_Click);
            // 
            // textBox_WH
            // 
            this.textBox_WH.Location = new System.Drawing.Point(87, 30);
            this.textBox_WH.Name = "textBox_WH";
            this.textBox_WH.ReadOnly = true;
            this.textBox_WH.Size = new System.Drawing.Size(108, 20);
            this.textBox_WH.TabIndex = 16;
            this.textBox_WH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.textBox_WH, "Betriebsstunden in Tage / Stunden / Minuten");
            // 
            // button_verbinden
            // 
            this.button_verbinden.Image = global::WindowsFormsApplication1.Properties.Resources.disconnect32;
            this.button_verbinden.Location = new System.Drawing.Point(6, 1);
            this.button_verbinden.Name = "button_verbinden";
            this.button_verbinden.Size = new System.Drawing.Size(84, 48);
            this.button_verbinden.TabIndex = 18;
            this.toolTip1.SetToolTip(this.button_verbinden, "Verbinden");
            this.button_verbinden.UseVisualStyleBackColor = true;
            this.button_verbinden.Click += new System.EventHandler(this.button_verbinden_Click);
            // 
            // button_Info
            // 
            this.button_Info.Image = global::WindowsFormsApplication1.Properties.Resources.Info;
            this.button_Info.Location = new System.Drawing.Point(398, 1);
            this.button_Info.Name = "button_Info";
            this.button_Info.Size = new System.Drawing.Size(84, 48);
            this.button_Info.TabIndex = 17;
            this.toolTip1.SetToolTip(this.button_Info, "Info");
            this.button_Info.UseVisualStyleBackColor = true;
            this.button_Info.Click += new System.EventHandler(this.button_Info_Click);
            // 
            // button_Einstellungen
            // 
            this.button_Einstellungen.Image = global::WindowsFormsApplication1.Properties.Resources.settings;
            this.button_Einstellungen.Location = new System.Drawing.Point(300, 1);
            this.button_Einstellungen.Name = "button_Einstellungen";
            this.button_Einstellungen.Size = new System.Drawing.Size(84, 48);
            this.button_Einstellungen.TabIndex = 16;
            this.toolTip1.SetToolTip(this.button_Einstellungen, "Einstellungen");
            this.button_Einstellungen.UseVisualStyleBackColor = true;
            this.button_Einstellungen.Click += new System.EventHandler(this.button_Einstellungen_Click);
            // 
            // button_empfangen
            // 
            this.button_empfangen.Image = global::WindowsFormsApplication1.Properties.Resources.upload;
            this.button_empfangen.Location = new System.Drawing.Point(104, 1);
            this.button_empfangen.Name = "button_empfangen";
            this.button_empfangen.Size = new System.Drawing.Size(84, 48);
            this.button_empfangen.TabIndex = 11;
            this.toolTip1.SetToolTip(this.button_empfangen, "Daten Laden");
            this.button_empfangen.UseVisualStyleBackColor = true;
            this.button_empfangen.Click += new System.EventHandler(this.button_empfangen_Click);
            // 
            // button_senden
            // 
            this.button_senden.Image = global::WindowsFormsApplication1.Properties.Resources.download;
            this.button_senden.Location = new System.Drawing.Point(202, 1);
            this.button_senden.Name = "button_senden";
            this.button_senden.Size = new System.Drawing.Size(84, 48);
            this.button_senden.TabIndex = 8;
            this.toolTip1.SetToolTip(this.button_senden, "Daten Senden");
            this.button_senden.UseVisualStyleBackColor = true;
            this.button_senden.Click += new System.EventHandler(this.button_senden_Click);
            // 
            // checkBox_PowerOn
            // 
            this.checkBox_PowerOn.AutoSize = true;
            this.checkBox_PowerOn.Location = new System.Drawing.Point(18, 41);
            this.checkBox_PowerOn.Name = "checkBox_PowerOn";
            this.checkBox_PowerOn.Size = new System.Drawing.Size(128, 17);
            this.checkBox_PowerOn.TabIndex = 1;
            this.checkBox_PowerOn.Text = "Signal Steuerung EIN";
            this.toolTip1.SetToolTip(this.checkBox_PowerOn, "Signalisierung (5 Min.Intervall) bei Steuerung EIN ");
            this.checkBox_PowerOn.UseVisualStyleBackColor = true;
            // 
            // checkBox_LEDFlash
            // 
            this.checkBox_LEDFlash.AutoSize = true;
            this.checkBox_LEDFlash.Location = new System.Drawing.Point(18, 19);
            this.checkBox_LEDFlash.Name = "checkBox_LEDFlash";
            this.checkBox_LEDFlash.Size = new System.Drawing.Size(87, 17);
            this.checkBox_LEDFlash.TabIndex = 0;
            this.checkBox_LEDFlash.Text = "LED blinken ";
            this.toolTip1.SetToolTip(this.checkBox_LEDFlash, "LED blinken bei Sollfrequenz ungleich Istfrequenz");
            this.checkBox_LEDFlash.UseVisualStyleBackColor = true;
            // 
            // checkBox_Drehrichtungsumkehr
            // 
            this.checkBox_Drehrichtungsumkehr.AutoSize = true;
            this.checkBox_Drehrichtungsumkehr.Location = new System.Drawing.Point(18, 63);
            this.checkBox_Drehrichtungsumkehr.Name = "checkBox_Drehrichtungsumkehr";
            this.checkBox_Drehrichtungsumkehr.Size = new System.Drawing.Size(127, 17);
            this.checkBox_Drehrichtungsumkehr.TabIndex = 2;
            this.checkBox_Drehrichtungsumkehr.Text = "Drehrichtungsumkehr";
            this.toolTip1.SetToolTip(this.checkBox_Drehrichtungsumkehr, "Drehrichtungsumkehr");
            this.checkBox_Drehrichtungsumkehr.UseVisualStyleBackColor = true;
            // 
            // statusStrip1
            // 
            this.statusStrip1.AllowMerge = false;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel_PORT,
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel_connectionImage,
            this.toolStripStatusLabel_Status,
            this.toolStripStatusLabel_statusImage});
            this.statusStrip1.Location = new System.Drawing.Point(0, 250);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(489, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 20;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel_PORT
            // 
            this.toolStripStatusLabel_PORT.Name = "toolStripStatusLabel_PORT";
            this.toolStripStatusLabel_PORT.Size = new System.Drawing.Size(40, 17);
            this.toolStripStatusLabel_PORT.Text = "COMx";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabel_connectionImage
            // 
            this.toolStripStatusLabel_connectionImage.Image = global::WindowsFormsApplication1.Properties.Resources.disconnect;
            this.toolStripStatusLabel_connectionImage.Name = "toolStripStatusLabel_connectionImage";
            this.toolStripStatusLabel_connectionImage.Size = new System.Drawing.Size(16, 17);
            // 
            // toolStripStatusLabel_Status
            // 
            this.toolStripStatusLabel_Status.Name = "toolStripStatusLabel_Status";
            this.toolStripStatusLabel_Status.Size = new System.Drawing.Size(402, 17);
            this.toolStripStatusLabel_Status.Spring = true;
            this.toolStripStatusLabel_Status.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStripStatusLabel_statusImage
            // 
            this.toolStripStatusLabel_statusImage.Image = global::WindowsFormsApplication1.Properties.Resources.cancel;
            this.toolStripStatusLabel_statusImage.Name = "toolStripStatusLabel_statusImage";
            this.toolStripStatusLabel_statusImage.Size = new System.Drawing.Size(16, 17);
            // 
            // timer_TimeOut
            // 
            this.timer_TimeOut.Interval = 3000;
            this.timer_TimeOut.Tick += new System.EventHandler(this.timer_TimeOut_Tick);
            // 
            // timer_ClearStatusStrip
            // 
            this.timer_ClearStatusStrip.Interval = 3000;
            this.timer_ClearStatusStrip.Tick += new System.EventHandler(this.timer_ClearStatusStrip_Tick);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button_BetriebsstundenReset);
            this.groupBox2.Controls.Add(this.textBox_WH);
            this.groupBox2.Location = new System.Drawing.Point(246, 65);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(234, 76);
            this.groupBox2.TabIndex = 21;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Betriebsstunden";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.checkBox_Drehrichtungsumkehr);
            this.groupBox3.Controls.Add(this.checkBox_PowerOn);
            this.groupBox3.Controls.Add(this.checkBox_LEDFlash);
            this.groupBox3.Location = new System.Drawing.Point(246, 147);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(234, 86);
            this.groupBox3.TabIndex = 22;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Einstellungen";
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(489, 272);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.button_verbinden);
            this.Controls.Add(this.button_Info);
            this.Controls.Add(this.button_Einstellungen);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button_empfangen);
            this.Controls.Add(this.button_senden);
            this.Controls.Add(this.statusStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(505, 310);
            this.MinimumSize = new System.Drawing.Size(505, 310);
            this.Name = "Form1";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MConfig";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MaskedTextBox maskedTextBox_S1;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_S2;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_P;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_StartR;
        private System.Windows.Forms.Label label_s1;
        private System.Windows.Forms.Label label_s2;
        private System.Windows.Forms.Label label_p;
        private System.Windows.Forms.Label label_SR;
        private System.Windows.Forms.Button button_senden;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Button button_empfangen;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label_hzs;
        private System.Windows.Forms.Label label_g;
        private System.Windows.Forms.Label label_hz2;
        private System.Windows.Forms.Label label_hz1;        
        private System.Windows.Forms.Button button_Einstellungen;
        private System.Windows.Forms.Button button_Info;
        private System.Windows.Forms.Button button_verbinden;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_PORT;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Status;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_connectionImage;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_statusImage;
        private System.Windows.Forms.Timer timer_TimeOut;
        private System.Windows.Forms.Timer timer_ClearStatusStrip;
        private System.Windows.Forms.Button button_BetriebsstundenReset;
        private System.Windows.Forms.TextBox textBox_WH;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_StopR;
        private System.Windows.Forms.Label label_ST;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox checkBox_PowerOn;
        private System.Windows.Forms.CheckBox checkBox_LEDFlash;
        private System.Windows.Forms.CheckBox checkBox_Drehrichtungsumkehr;
    }
}
