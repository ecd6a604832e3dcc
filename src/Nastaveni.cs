using System;
using System.Windows.Forms;

namespace Piskvorky
{
    public partial class Nastaveni : Form
    {
        private Hra hra;

        public Nastaveni(Hra hra)
        {
            InitializeComponent();
            this.hra = hra;
        }

        //sitova hra je vzdy na cas, pauza jen u hry na cas
        private void zmena(object sender, EventArgs e)
        {
            gbSit.Enabled = rbSit.Checked;
            if (rbSit.Checked)
            {
                chbCas.Checked = true;
            }
            chbCas.Enabled = !rbSit.Checked;
            chbPauza.Enabled = chbCas.Checked;
            if (!chbCas.Checked)
            {
                chbPauza.Checked = false;
            }
        }

        //zapis nastaveni do hry
        private void btnOK_Click(object sender, EventArgs e)
        {
            hra.Typ = rbSit.Checked ? 2 : 1;
            hra.Server = rbSit.Checked && rbServer.Checked;
            //hrac 1 tahne prvni: klient, nebo hrac na jednom pocitaci
            hra.Hrac = hra.Server ? 2 : 1;
            hra.Znak = rbX.Checked ? 1 : 2;
            hra.Timed = chbCas.Checked;
            hra.AllowPause = chbPauza.Checked;
            hra.Adresa = tbAdresa.Text;
            hra.Port = (int)nudPort.Value;
        }
    }
}
