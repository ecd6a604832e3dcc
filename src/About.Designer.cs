namespace Piskvorky
{
    partial class About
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
            this.lbNazev = new System.Windows.Forms.Label();
            this.lbPopis = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbNazev
            // 
            this.lbNazev.AutoSize = true;
            this.lbNazev.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lbNazev.Location = new System.Drawing.Point(12, 12);
            this.lbNazev.Name = "lbNazev";
            this.lbNazev.TabIndex = 0;
            this.lbNazev.Text = "Piškvorky";
            // 
            // lbPopis
            // 
            this.lbPopis.AutoSize = true;
            this.lbPopis.Location = new System.Drawing.Point(12, 42);
            this.lbPopis.Name = "lbPopis";
            this.lbPopis.TabIndex = 1;
            this.lbPopis.Text = "Pět v řadě pro dva hráče na jednom počítači nebo po síti.";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(122, 70);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            // 
            // About
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 105);
            this.Controls.Add(this.lbNazev);
            this.Controls.Add(this.lbPopis);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "About";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "O programu";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbNazev;
        private System.Windows.Forms.Label lbPopis;
        private System.Windows.Forms.Button btnOK;
    }
}
