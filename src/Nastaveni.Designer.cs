namespace Piskvorky
{
    partial class Nastaveni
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
            this.gbTyp = new System.Windows.Forms.GroupBox();
            this.rbLokalni = new System.Windows.Forms.RadioButton();
            this.rbSit = new System.Windows.Forms.RadioButton();
            this.gbSit = new System.Windows.Forms.GroupBox();
            this.rbServer = new System.Windows.Forms.RadioButton();
            this.rbKlient = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.tbAdresa = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.nudPort = new System.Windows.Forms.NumericUpDown();
            this.gbZnak = new System.Windows.Forms.GroupBox();
            this.rbX = new System.Windows.Forms.RadioButton();
            this.rbO = new System.Windows.Forms.RadioButton();
            this.chbCas = new System.Windows.Forms.CheckBox();
            this.chbPauza = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnStorno = new System.Windows.Forms.Button();
            this.gbTyp.SuspendLayout();
            this.gbSit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPort)).BeginInit();
            this.gbZnak.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbTyp
            // 
            this.gbTyp.Controls.Add(this.rbLokalni);
            this.gbTyp.Controls.Add(this.rbSit);
            this.gbTyp.Location = new System.Drawing.Point(12, 12);
            this.gbTyp.Name = "gbTyp";
            this.gbTyp.Size = new System.Drawing.Size(236, 68);
            this.gbTyp.TabIndex = 0;
            this.gbTyp.TabStop = false;
            this.gbTyp.Text = "Typ hry";
            // 
            // rbLokalni
            // 
            this.rbLokalni.AutoSize = true;
            this.rbLokalni.Checked = true;
            this.rbLokalni.Location = new System.Drawing.Point(10, 19);
            this.rbLokalni.Name = "rbLokalni";
            this.rbLokalni.TabIndex = 0;
            this.rbLokalni.TabStop = true;
            this.rbLokalni.Text = "Dva hráči na jednom počítači";
            // 
            // rbSit
            // 
            this.rbSit.AutoSize = true;
            this.rbSit.Location = new System.Drawing.Point(10, 42);
            this.rbSit.Name = "rbSit";
            this.rbSit.TabIndex = 1;
            this.rbSit.Text = "Hra po síti";
            this.rbSit.CheckedChanged += new System.EventHandler(this.zmena);
            // 
            // gbSit
            // 
            this.gbSit.Controls.Add(this.rbServer);
            this.gbSit.Controls.Add(this.rbKlient);
            this.gbSit.Controls.Add(this.label1);
            this.gbSit.Controls.Add(this.tbAdresa);
            this.gbSit.Controls.Add(this.label2);
            this.gbSit.Controls.Add(this.nudPort);
            this.gbSit.Enabled = false;
            this.gbSit.Location = new System.Drawing.Point(12, 86);
            this.gbSit.Name = "gbSit";
            this.gbSit.Size = new System.Drawing.Size(236, 100);
            this.gbSit.TabIndex = 1;
            this.gbSit.TabStop = false;
            this.gbSit.Text = "Síť";
            // 
            // rbServer
            // 
            this.rbServer.AutoSize = true;
            this.rbServer.Checked = true;
            this.rbServer.Location = new System.Drawing.Point(10, 19);
            this.rbServer.Name = "rbServer";
            this.rbServer.TabIndex = 0;
            this.rbServer.TabStop = true;
            this.rbServer.Text = "Server";
            // 
            // rbKlient
            // 
            this.rbKlient.AutoSize = true;
            this.rbKlient.Location = new System.Drawing.Point(120, 19);
            this.rbKlient.Name = "rbKlient";
            this.rbKlient.TabIndex = 1;
            this.rbKlient.Text = "Klient";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 48);
            this.label1.Name = "label1";
            this.label1.TabIndex = 2;
            this.label1.Text = "Adresa serveru:";
            // 
            // tbAdresa
            // 
            this.tbAdresa.Location = new System.Drawing.Point(100, 45);
            this.tbAdresa.Name = "tbAdresa";
            this.tbAdresa.Size = new System.Drawing.Size(126, 20);
            this.tbAdresa.TabIndex = 3;
            this.tbAdresa.Text = "localhost";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 74);
            this.label2.Name = "label2";
            this.label2.TabIndex = 4;
            this.label2.Text = "Port:";
            // 
            // nudPort
            // 
            this.nudPort.Location = new System.Drawing.Point(100, 71);
            this.nudPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudPort.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPort.Name = "nudPort";
            this.nudPort.Size = new System.Drawing.Size(70, 20);
            this.nudPort.TabIndex = 5;
            this.nudPort.Value = new decimal(new int[] { 5555, 0, 0, 0 });
            // 
            // gbZnak
            // 
            this.gbZnak.Controls.Add(this.rbX);
            this.gbZnak.Controls.Add(this.rbO);
            this.gbZnak.Location = new System.Drawing.Point(12, 192);
            this.gbZnak.Name = "gbZnak";
            this.gbZnak.Size = new System.Drawing.Size(236, 45);
            this.gbZnak.TabIndex = 2;
            this.gbZnak.TabStop = false;
            this.gbZnak.Text = "Můj znak";
            // 
            // rbX
            // 
            this.rbX.AutoSize = true;
            this.rbX.Checked = true;
            this.rbX.Location = new System.Drawing.Point(10, 19);
            this.rbX.Name = "rbX";
            this.rbX.TabIndex = 0;
            this.rbX.TabStop = true;
            this.rbX.Text = "X";
            // 
            // rbO
            // 
            this.rbO.AutoSize = true;
            this.rbO.Location = new System.Drawing.Point(120, 19);
            this.rbO.Name = "rbO";
            this.rbO.TabIndex = 1;
            this.rbO.Text = "O";
            // 
            // chbCas
            // 
            this.chbCas.AutoSize = true;
            this.chbCas.Location = new System.Drawing.Point(15, 245);
            this.chbCas.Name = "chbCas";
            this.chbCas.TabIndex = 3;
            this.chbCas.Text = "Hra na čas";
            this.chbCas.CheckedChanged += new System.EventHandler(this.zmena);
            // 
            // chbPauza
            // 
            this.chbPauza.AutoSize = true;
            this.chbPauza.Enabled = false;
            this.chbPauza.Location = new System.Drawing.Point(115, 245);
            this.chbPauza.Name = "chbPauza";
            this.chbPauza.TabIndex = 4;
            this.chbPauza.Text = "Povolit pauzu";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(92, 272);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnStorno
            // 
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(173, 272);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 23);
            this.btnStorno.TabIndex = 6;
            this.btnStorno.Text = "Storno";
            // 
            // Nastaveni
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(260, 307);
            this.Controls.Add(this.gbTyp);
            this.Controls.Add(this.gbSit);
            this.Controls.Add(this.gbZnak);
            this.Controls.Add(this.chbCas);
            this.Controls.Add(this.chbPauza);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnStorno);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Nastaveni";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nastavení hry";
            this.gbTyp.ResumeLayout(false);
            this.gbTyp.PerformLayout();
            this.gbSit.ResumeLayout(false);
            this.gbSit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPort)).EndInit();
            this.gbZnak.ResumeLayout(false);
            this.gbZnak.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox gbTyp;
        private System.Windows.Forms.RadioButton rbLokalni;
        private System.Windows.Forms.RadioButton rbSit;
        private System.Windows.Forms.GroupBox gbSit;
        private System.Windows.Forms.RadioButton rbServer;
        private System.Windows.Forms.RadioButton rbKlient;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbAdresa;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nudPort;
        private System.Windows.Forms.GroupBox gbZnak;
        private System.Windows.Forms.RadioButton rbX;
        private System.Windows.Forms.RadioButton rbO;
        private System.Windows.Forms.CheckBox chbCas;
        private System.Windows.Forms.CheckBox chbPauza;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnStorno;
    }
}
