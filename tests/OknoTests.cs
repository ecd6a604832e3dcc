/*
 * Runs the real main window and reaches its private handlers by reflection, while SitTests.pole
 * fetches its private fields by name. spust answers the settings dialog expected during
 * construction, and the tests check how the countdown, the pause menu item and the board panel
 * react to pausing, opponent messages and received moves.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Piskvorky
{
    //hlavni okno tak, jak ho spousti program (potrebuje displej, testy bezi pod xvfb-run)
    public class OknoTests
    {
        //otevre okno a v jeho nastaveni zaskrtne dane volby a potvrdi OK
        private static Piskvorky spust(int port, params string[] volby)
        {
            // This is a Windows Forms timer, which ticks only while a message loop runs, such as
            // the one of a modal dialog.
            Timer potvrzeni = new Timer();
            potvrzeni.Interval = 50;
            potvrzeni.Tick += (s, e) =>
            {
                Nastaveni f = Application.OpenForms.OfType<Nastaveni>().FirstOrDefault();
                // The dialog is not open yet, so the next tick 50 ms later tries again.
                if (f == null)
                {
                    return;
                }
                // Stopped before the dialog is changed, so it is filled and confirmed only once.
                potvrzeni.Stop();
                foreach (string volba in volby)
                {
                    // The search includes child controls, because the radio buttons sit inside
                    // group boxes.
                    Control c = f.Controls.Find(volba, true)[0];
                    if (c is RadioButton) ((RadioButton)c).Checked = true;
                    else ((CheckBox)c).Checked = true;
                }
                ((NumericUpDown)f.Controls.Find("nudPort", true)[0]).Value = port;
                ((Button)f.Controls.Find("btnOK", true)[0]).PerformClick();
            };
            // Armed before the window is created, because the dialog is expected to open during
            // construction.
            potvrzeni.Start();
            return new Piskvorky();
        }

        private static void zavolej(Piskvorky o, string metoda, EventArgs e)
        {
            // The handlers are private instance methods, called here with a null sender.
            typeof(Piskvorky).GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, e });
        }

        private static Timer odpocet(Piskvorky o)
        {
            return SitTests.pole<Timer>(o, "tmTah");
        }

        private static ToolStripMenuItem pauza(Piskvorky o)
        {
            return SitTests.pole<ToolStripMenuItem>(o, "pauseResumeToolStripMenuItem");
        }

        [Fact]
        public void pauzaZastaviOdpocet()
        {
            using (Piskvorky o = spust(5555, "chbCas", "chbPauza"))
            {
                // The timed game with pause allowed is expected to start its move countdown right
                // away.
                Assert.True(odpocet(o).Enabled);
                pauza(o).PerformClick();
                Assert.False(odpocet(o).Enabled);
                Assert.False(SitTests.pole<Panel>(o, "pnlHra").Enabled);
                pauza(o).PerformClick();
                Assert.True(odpocet(o).Enabled);
                Assert.True(SitTests.pole<Panel>(o, "pnlHra").Enabled);
            }
            //hra bez casu: pokracovani odpocet nespusti
            using (Piskvorky o = spust(5555))
            {
                // Without a time limit the menu item is forced on, to show that resuming does not
                // start a countdown.
                pauza(o).Enabled = true;
                pauza(o).PerformClick();
                pauza(o).PerformClick();
                Assert.False(odpocet(o).Enabled);
            }
        }

        [Fact]
        public void zpravySoupere()
        {
            //klient na tahu: pauza soupere zastavi jeho odpocet, obnoveni ho pusti
            using (Piskvorky o = spust(5555, "rbSit", "rbKlient", "chbPauza"))
            {
                // Setting Zprava directly stands in for a line from the reader thread; the tick
                // handler then processes it.
                o.Zprava = "pause";
                zavolej(o, "tmCheckMessage_Tick", EventArgs.Empty);
                Assert.False(odpocet(o).Enabled);
                o.Zprava = "resume";
                zavolej(o, "tmCheckMessage_Tick", EventArgs.Empty);
                Assert.True(odpocet(o).Enabled);
            }
            //server ve hre bez casu: prijaty tah ho pusti na tah bez odpoctu
            using (Piskvorky o = spust(5555, "rbSit"))
            {
                // Nastaveni always turns on the time limit for network games, so it is turned off
                // here after setup.
                SitTests.pole<Hra>(o, "hra").Timed = false;
                // The server is player 2 and moves second, so a received move gives it the turn.
                o.TahNetwork = new Point(3, 3);
                zavolej(o, "tmCheckMessage_Tick", EventArgs.Empty);
                Assert.True(SitTests.pole<Panel>(o, "pnlHra").Enabled);
                Assert.False(odpocet(o).Enabled);
            }
        }

        [Fact]
        public void pokracovaniMimoTahNeodemkneDesku()
        {
            // Port 0 lets the system pick a free port; the client's connection is taken by the
            // listen backlog without being accepted.
            TcpListener server = new TcpListener(IPAddress.Loopback, 0);
            server.Start();
            using (Piskvorky o = spust(((IPEndPoint)server.LocalEndpoint).Port, "rbSit", "rbKlient", "chbPauza"))
            {
                // After the wait handler has run, a left click at pixel (8, 8), cell (0, 0), plays
                // the client's first move, since player 1 starts.
                zavolej(o, "tmWait_Tick", EventArgs.Empty);
                zavolej(o, "pnlHra_MouseClick", new MouseEventArgs(MouseButtons.Left, 1, 8, 8, 0));
                //server obnovil hru, klient mimo tah da pauzu a pokracuje
                o.Zprava = "resume";
                zavolej(o, "tmCheckMessage_Tick", EventArgs.Empty);
                pauza(o).PerformClick();
                pauza(o).PerformClick();
                Assert.False(SitTests.pole<Panel>(o, "pnlHra").Enabled);
                // Closed before the window is disposed, so the reader does not report the
                // connection as lost.
                SitTests.pole<Hra>(o, "hra").closeNetwork();
            }
            server.Stop();
        }
    }
}
