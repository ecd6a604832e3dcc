/*
 * Enables visual styles, then runs the main Piskvorky window as the application until it closes.
 */
using System;
using System.Windows.Forms;

namespace Piskvorky
{
    static class Program
    {
        //vstupni bod programu
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Piskvorky());
        }
    }
}
