using System;
using System.Windows.Forms;

namespace Piskvorky
{
    //chyba, ktera se hned ukaze uzivateli
    public class Vyjimka : Exception
    {
        public Vyjimka(String text) : base(text)
        {
            MessageBox.Show(text, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
