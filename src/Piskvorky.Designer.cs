namespace Piskvorky
{
    partial class Piskvorky
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private static int CAS_HRA = 45;
        private int hracNaTahuId = 1;
        private int cas = CAS_HRA;
        private string zprava ="";
        private System.Drawing.Point tahNetwork = new System.Drawing.Point(-1, -1);

        System.Drawing.BufferedGraphicsContext context =
        System.Drawing.BufferedGraphicsManager.Current;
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Piskvorky));
            this.pnlHra = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.souborToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nováToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.konecToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.napovědaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oProgramuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlHrac = new System.Windows.Forms.Panel();
            this.lbCas = new System.Windows.Forms.Label();
            this.pbTah = new System.Windows.Forms.ProgressBar();
            this.lbHrac = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbText = new System.Windows.Forms.RichTextBox();
            this.tmTah = new System.Windows.Forms.Timer(this.components);
            this.tmWait = new System.Windows.Forms.Timer(this.components);
            this.tmCheckMessage = new System.Windows.Forms.Timer(this.components);
            this.pauseResumeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.pnlHrac.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHra
            // 
            this.pnlHra.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHra.Location = new System.Drawing.Point(0, 0);
            this.pnlHra.Name = "pnlHra";
            this.pnlHra.Size = new System.Drawing.Size(269, 267);
            this.pnlHra.TabIndex = 0;
            this.pnlHra.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlHra_Paint);
            this.pnlHra.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlHra_MouseClick);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tbText);
            this.splitContainer1.Size = new System.Drawing.Size(269, 416);
            this.splitContainer1.SplitterDistance = 332;
            this.splitContainer1.TabIndex = 0;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.menuStrip1); 
            this.splitContainer2.Panel1.Controls.Add(this.pnlHrac); 
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.pnlHra);
            this.splitContainer2.Size = new System.Drawing.Size(269, 332);
            this.splitContainer2.SplitterDistance = 61;
            this.splitContainer2.TabIndex = 1;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.souborToolStripMenuItem,
            this.napovědaToolStripMenuItem, this.pauseResumeToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(269, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // souborToolStripMenuItem
            // 
            this.souborToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nováToolStripMenuItem,
            this.konecToolStripMenuItem});
            this.souborToolStripMenuItem.Name = "souborToolStripMenuItem";
            this.souborToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
            this.souborToolStripMenuItem.Text = "Soubor";
            // 
            // nováToolStripMenuItem
            // 
            this.nováToolStripMenuItem.Name = "nováToolStripMenuItem";
            this.nováToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.nováToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.nováToolStripMenuItem.Text = "Nová";
            this.nováToolStripMenuItem.Click += new System.EventHandler(this.nováToolStripMenuItem_Click);
            // 
            // konecToolStripMenuItem
            // 
            this.konecToolStripMenuItem.Name = "konecToolStripMenuItem";
            this.konecToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.konecToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.konecToolStripMenuItem.Text = "Konec";
            this.konecToolStripMenuItem.Click += new System.EventHandler(this.konecToolStripMenuItem_Click);
            // 
            // napovědaToolStripMenuItem
            // 
            this.napovědaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.oProgramuToolStripMenuItem});
            this.napovědaToolStripMenuItem.Name = "napovědaToolStripMenuItem";
            this.napovědaToolStripMenuItem.Size = new System.Drawing.Size(68, 20);
            this.napovědaToolStripMenuItem.Text = "Napověda";
            // 
            // oProgramuToolStripMenuItem
            // 
            this.oProgramuToolStripMenuItem.Name = "oProgramuToolStripMenuItem";
            this.oProgramuToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.oProgramuToolStripMenuItem.Text = "O programu";
            this.oProgramuToolStripMenuItem.Click += new System.EventHandler(this.oProgramuToolStripMenuItem_Click);
            // 
            // pnlHrac
            // 
            this.pnlHrac.Controls.Add(this.lbCas);
            this.pnlHrac.Controls.Add(this.pbTah);
            this.pnlHrac.Controls.Add(this.lbHrac);
            this.pnlHrac.Controls.Add(this.label1);
            this.pnlHrac.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHrac.Location = new System.Drawing.Point(0, 0);
            this.pnlHrac.Name = "pnlHrac";
            this.pnlHrac.Size = new System.Drawing.Size(269, 61);
            this.pnlHrac.TabIndex = 0;
            this.pnlHrac.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlHrac_Paint);
            // 
            // lbCas
            // 
            this.lbCas.AutoSize = true;
            this.lbCas.Location = new System.Drawing.Point(237, 37);
            this.lbCas.Name = "lbCas";
            this.lbCas.Size = new System.Drawing.Size(27, 13);
            this.lbCas.TabIndex = 3;
            this.lbCas.Text = "45 s";
            // 
            // pbTah
            // 
            this.pbTah.Location = new System.Drawing.Point(139, 37);
            this.pbTah.Maximum = 45;
            this.pbTah.Name = "pbTah";
            this.pbTah.Size = new System.Drawing.Size(93, 15);
            this.pbTah.Step = -1;
            this.pbTah.TabIndex = 2;
            // 
            // lbHrac
            // 
            this.lbHrac.AutoSize = true;
            this.lbHrac.Location = new System.Drawing.Point(84, 37);
            this.lbHrac.Name = "lbHrac";
            this.lbHrac.Size = new System.Drawing.Size(49, 13);
            this.lbHrac.TabIndex = 1;
            this.lbHrac.Text = "Protihráč";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Na tahu je:";
            // 
            // tbText
            // 
            this.tbText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbText.Location = new System.Drawing.Point(0, 0);
            this.tbText.Name = "tbText";
            this.tbText.Size = new System.Drawing.Size(269, 80);
            this.tbText.TabIndex = 0;
            this.tbText.Text = "";
            // 
            // tmTah
            // 
            this.tmTah.Interval = 1000;
            this.tmTah.Tick += new System.EventHandler(this.tmTah_Tick);
            // 
            // tmWait
            // 
            this.tmWait.Tick += new System.EventHandler(this.tmWait_Tick);
            // 
            // tmCheckMessage
            // 
            this.tmCheckMessage.Tick += new System.EventHandler(this.tmCheckMessage_Tick);
            // 
            // pauseResumeToolStripMenuItem
            // 
            this.pauseResumeToolStripMenuItem.Enabled = false;
            this.pauseResumeToolStripMenuItem.Name = "pauseResumeToolStripMenuItem";
            this.pauseResumeToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.pauseResumeToolStripMenuItem.Text = "Pause";
            this.pauseResumeToolStripMenuItem.Click += new System.EventHandler(this.pauseResumeToolStripMenuItem_Click);
            // 
            // Piskvorky
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(269, 416);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Piskvorky";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Piškvorky";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Piskvorky_FormClosing);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.pnlHrac.ResumeLayout(false);
            this.pnlHrac.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlHra;
        private Hra hra;
        private Hra hracNaTahuZnak;
        private Nastaveni nastaveni;
        private bool timeout;
        private System.Drawing.Graphics g2;
        private System.Drawing.BufferedGraphics buffer;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.RichTextBox tbText;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem souborToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem konecToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nováToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem napovědaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oProgramuToolStripMenuItem;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Panel pnlHrac;
        private System.Windows.Forms.Label lbHrac;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ProgressBar pbTah;
        private System.Windows.Forms.Timer tmTah;
        private System.Windows.Forms.Label lbCas;
        private System.Windows.Forms.Timer tmWait;
        private System.Windows.Forms.Timer tmCheckMessage;
        private System.Windows.Forms.ToolStripMenuItem pauseResumeToolStripMenuItem;
    }
}
