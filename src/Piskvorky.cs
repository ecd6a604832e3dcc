/*
 * Runs a turn-based board game on a form, either with both players sharing the mouse or over a
 * network when hra.Typ is 2. The constructor sets up an off-screen buffer for the board and a
 * second Hra used only to draw the on-move symbol, then nastav shows the settings dialog and
 * resets the state. A click is turned into a board cell and passed to tah, which checks for a win
 * and switches hracNaTahuId between 1 and 2. The public setters Zprava and TahNetwork store
 * incoming values, which tmCheckMessage_Tick later reads on the UI thread. That tick applies any
 * pending move, reacts to the exact message text and then clears the message.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;

namespace Piskvorky
{
    public partial class Piskvorky : Form
    {
        /// <summary>
        /// The order matters: pnlHra must exist before the buffer is allocated, and nastaveni must
        /// exist before nastav runs, because nastav disposes it first.
        /// </summary>
        public Piskvorky()
        {
            InitializeComponent();

            // The buffer is sized once to the panel's current client rectangle. The board is drawn
            // into buffer.Graphics and appears on screen only when Render is called.
            buffer = context.Allocate(this.pnlHra.CreateGraphics(), this.pnlHra.ClientRectangle);
            // This keeps pbTah.Value = cas within range, because cas is always set between 0 and
            // CAS_HRA.
            pbTah.Maximum = CAS_HRA;

            //graphics inicializace
            hra = new Hra(buffer.Graphics, this);
            
            // g2 draws straight onto pnlHrac. hracNaTahuZnak uses it only to draw the symbol of
            // the player on move, and its init is called with false, unlike the board's init.
            g2 = pnlHrac.CreateGraphics();
            g2.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            hracNaTahuZnak = new Hra(g2);
            hracNaTahuZnak.init(pnlHrac.Width, pnlHrac.Height,false);
            nastaveni = new Nastaveni(hra);
            //nastaveni hry 
            nastav();
        }

        private void konecToolStripMenuItem_Click(object sender, EventArgs e)
        {
            konec();
        }

        //konec programu
        private void konec()
        {
            Application.Exit();
        }

        //human tah
        private void pnlHra_MouseClick(object sender, MouseEventArgs e)
        {
            timeout = false;
            // A click always plays as hracNaTahuId. In local play both players therefore use the
            // same mouse, and turns alternate through tah.
            Point souradnice = hra.prevedNaTah(new Point(e.X, e.Y));
            tah(true,hracNaTahuId,souradnice.X,souradnice.Y);
            
            
        }

        //vypise text
        public void addText(String text)
        {
            // New lines are added at the top, so the newest entry comes first, for example
            // "12:03:05 - Hráč hrál na C, 4".
            tbText.Text = DateTime.Now.ToLongTimeString() + " - " + text + "\n" +tbText.Text;

        }
        
        //Nova hra
        private void nováToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The countdown is paused while the question is open and, if it was running, resumes if the
            // answer is No.
            bool odpocetBezel = tmTah.Enabled;
            tmTah.Stop();
            if (MessageBox.Show("Obravdu začit novou hru?", "Nová hra", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                nastav();
            }
            else if (odpocetBezel)
            {
                tmTah.Start();
            }
        }

        //informace o programu
        private void oProgramuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new About().ShowDialog();
        }

        //repaint panelu herniho plana
        private void pnlHra_Paint(object sender, PaintEventArgs e)
        {
            // Without Clear, old drawings would stay in the buffer. Render then copies the whole
            // redrawn board to the panel in one step.
            buffer.Graphics.Clear(SystemColors.Control);
            hra.kresliPole(true);
            buffer.Render();
        }

        //repaint panelu kdo je na tahu
        private void pnlHrac_Paint(object sender, PaintEventArgs e)
        {

            g2.Clear(SystemColors.Control);
            // hra.Hrac is the local player's id. When that player is on move their own symbol
            // hra.Znak is shown; otherwise the other of the two symbols, 1 or 2, is shown.
            lbHrac.Text = hra.Hrac == hracNaTahuId ? "Hráč" : "Soupeř";
            if (hra.Hrac == hracNaTahuId)
            {
                hracNaTahuZnak.nakresliZnaky(hra.Znak, 4, 2);
            }
            else
            {
                if(hra.Znak == 2)
                    hracNaTahuZnak.nakresliZnaky(1, 4, 2);
                else
                    hracNaTahuZnak.nakresliZnaky(2, 4, 2);
            }
        }

        //obnoveni textu
        private void obnovTexty()
        {
            pbTah.Value = cas;
            lbCas.Text = cas.ToString()+ " s";
        }

        //nastaveni hry
        private void nastav()
        {

            // The previous dialog is disposed and a new one is built around the same hra, which
            // the dialog configures directly.
            nastaveni.Dispose();
            nastaveni = new Nastaveni(hra);
            // Cancelling the dialog ends the whole process, even in the middle of a game.
            if (nastaveni.ShowDialog() == DialogResult.OK)
            {
                //nastaveni času
                if (!hra.Timed)
                {
                    pbTah.Hide();
                    tmTah.Stop();
                    lbCas.Hide();
                }
                else
                {
                    // In network play the board is enabled only for the client (see the end of
                    // this method), so the client moves first and only the client starts its
                    // countdown here.
                    if (hra.Typ == 2)
                    {
                        if (!hra.Server)
                        {
                            tmTah.Start();
                        }
                    }
                    else
                    {
                        tmTah.Start();
                    }
                    cas = CAS_HRA;
                    pbTah.Value = cas;
                    lbCas.Text = cas.ToString() + " s";
                    pbTah.Show();
                    lbCas.Show();
                }
                // Network games do not enable pause here. Instead it is enabled through the
                // "allowpause" message and the checks in tmCheckMessage_Tick.
                pauseResumeToolStripMenuItem.Enabled = hra.AllowPause && hra.Typ != 2;
                hracNaTahuId = 1;
                timeout = false;
                zprava = "";
                // A new game always starts with player 1 on move, no timeout and an empty message,
                // before the board is re-initialised and repainted.
                hra.init(pnlHra.Width, pnlHra.Height,true);
                tbText.Clear();
                pnlHra.Invalidate();
                pnlHra.Enabled = true;                
            }
            else
            {
                Environment.Exit(0);
            }
            // tmWait stops itself after its first tick, so it opens the connection exactly once.
            // tmCheckMessage keeps polling for the rest of the game.
            if (hra.Typ == 2)
            {
                if (hra.Server)
                {
                    addText("Čekám na klienta (20 s)");
                }
                else
                {
                    addText("Připojuji se k serveru");
                }
                // The wait cursor is put back to the default in tmWait_Tick.
                Cursor =  System.Windows.Forms.Cursors.WaitCursor;
                tmWait.Start();
                tmCheckMessage.Start();
                Text = "Piškvorky" + (hra.Server ? " server" : " klient");
                pnlHra.Enabled = !hra.Server;
            }
        }


        //funkce k tahu
        public Boolean tah(Boolean odeslat, int kdo, int x, int y)
        {
            // A local click, or a move received by the server, goes through provedTah. A move
            // received by the client goes through nastavTah. When either call returns false the
            // move was not accepted, nothing changes and the turn stays put.
            if (odeslat)
            {
                if (hra.provedTah(kdo, x, y))
                {
                    if (hra.Typ == 2)
                    {
                        // After a network move the local countdown and pause stay off until the
                        // opponent's move arrives.
                        pauseResumeToolStripMenuItem.Enabled = false;
                        tmTah.Stop();
                    }
                    //přenastavení timeu
                    cas = CAS_HRA;
                    obnovTexty();
                    //zpráva o tahu
                    addText((kdo == hra.Hrac ? "Hráč" : "Soupeř") + " hrál na " + ((char)(65 + x)) + ", " + (y + 1));
                    pnlHra.Invalidate();
                    pnlHrac.Invalidate();

                    // In a network game every accepted move flips the board lock. The player who
                    // just moved is locked, and the lock flips back when the reply is applied.
                    // While timeout is set, this flip is skipped.
                    if(hra.Typ == 2 && !timeout) pnlHra.Enabled = !pnlHra.Enabled;
                    
                    //kontrola hraní
                    if (hra.zkontrolujTah(kdo, x, y))
                    {
                        tmTah.Stop();
                        tmCheckMessage.Stop();
                        timeout = true; //zastavení i pro 2 hráče
                        pauseResumeToolStripMenuItem.Enabled = false;

                        //zpráva o vítězství
                        addText((kdo == hra.Hrac ? "Hráč" : "Soupeř") + " vyhrál!");
                        pnlHra.Enabled = false;
                        MessageBox.Show((kdo == hra.Hrac ? "Hráč" : "Soupeř") + " vyhrál!", "Výhra", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    pnlHrac.Invalidate();
                    // The turn switches even after a win. The switch comes last so that the texts
                    // above still name the player who moved.
                    hracNaTahuId = hracNaTahuId == 1 ? 2 : 1;
                    return true;
                }
                return false;
            }
            else
            {
                // This mirrors the branch above but leaves the countdown and pause menu alone,
                // because it applies a move received from the server.
                if (hra.nastavTah(kdo, x, y))
                {
                    //přenastavení timeu
                    cas = CAS_HRA;
                    obnovTexty();
                    //zpráva o tahu
                    addText((kdo == hra.Hrac ? "Hráč" : "Soupeř") + " hrál na " + ((char)(65 + x)) + ", " + (y + 1));
                    pnlHra.Invalidate();
                    pnlHrac.Invalidate();

                    if (hra.Typ == 2 && !timeout) pnlHra.Enabled = !pnlHra.Enabled;
                    
                    //kontrola hraní
                    if (hra.zkontrolujTah(kdo, x, y))
                    {
                        tmTah.Stop();
                        tmCheckMessage.Stop();
                        timeout = true; //zastavení i pro 2 hráče
                        pauseResumeToolStripMenuItem.Enabled = false;
                        //zpráva o vítězství
                        addText((kdo == hra.Hrac ? "Hráč" : "Soupeř") + " vyhrál!");
                        pnlHra.Enabled = false;
                        MessageBox.Show((kdo == hra.Hrac ? "Hráč" : "Soupeř") + " vyhrál!", "Výhra", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    pnlHrac.Invalidate();
                    hracNaTahuId = hracNaTahuId == 1 ? 2 : 1;
                    return true;
                }
                return false;
            }
            
        }

        //vynuceny repaint vsech panelu
        public void invalidate()
        {
            this.pnlHra.Invalidate();
            this.pnlHrac.Invalidate();
        }

        public String Zprava
        {
            set
            {
                zprava = value;
            }
        }


        public Point TahNetwork
        {
            set
            {
                tahNetwork = value;
            }
        }

        //Časovač
        private void tmTah_Tick(object sender, EventArgs e)
        {
            // With an Interval of 1000 ms, cas drops by one each second. When it reaches 0 the
            // turn passes without a move and cas goes back to CAS_HRA.
            if(cas > 0)
            {
                cas--;
            }
            else
            {
                hracNaTahuId = hracNaTahuId == 1 ? 2 : 1;
                pnlHrac.Invalidate();
                if (hra.Typ == 2)
                {
                    pnlHra.Enabled = false;
                    // In network play the local player tells the opponent about the missed move
                    // and locks their own board until the opponent's move arrives.
                    hra.odesliZpravu("timeout");
                    tmTah.Stop();
                }
                cas = CAS_HRA;
                // The turn has already switched, so if the local player is now on move it was the
                // opponent who missed.
                addText((hra.Hrac == hracNaTahuId ? "Soupeř" : "Hráč") + " nestihl odehrát tah");
            }
            obnovTexty();
        }


        //časovač pro čekání na klienta
        private void tmWait_Tick(object sender, EventArgs e)
        {
            if (hra.Typ == 2)
            {
                // Going by the log texts, 0 means a client connected to the server, 1 means the
                // wait for a client timed out, 2 means the client connected to the server and 3
                // means the connection failed.
                switch (hra.openNetwork())
                {
                    case 0:
                        addText("Klient připojen");
                        addText("Čekám na tah klienta");
                        // The server announces the start and, if enabled, pause permission. Its
                        // board stays locked for the client's first move.
                        hra.odesliZpravu("start");
                        if (hra.AllowPause)
                        {
                            hra.odesliZpravu("allowpause");
                        }
                        pnlHra.Enabled = false;
                        break;
                    case 1:
                        addText("Timeout v čekání na klienta");
                        tmWait.Stop();
                        tmTah.Stop();
                        pnlHra.Enabled = false;
                        new Vyjimka("Timeout v čekání na klienta");
                        break;
                    case 2:
                        addText("Připojen k serveru");
                        break;
                    case 3:
                        addText("Chyba v připojovaní k serveru");
                        tmWait.Stop();
                        tmTah.Stop();
                        pnlHra.Enabled = false;
                        new Vyjimka("Chyba v připojovaní k serveru");
                        break;
                }
                tmWait.Stop();
                Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        //časovač pro zjištění, jestli nenastala zpráva
        private void tmCheckMessage_Tick(object sender, EventArgs e)
        {
            
            if (hra.AllowPause && hra.Server)
            {
                pauseResumeToolStripMenuItem.Enabled = hra.Hrac == hracNaTahuId;
            }

            // An X of -1 means no move is waiting. A waiting move is always credited to
            // hracNaTahuId: the server applies it with tah(true, …) and the client with tah(false,
            // …).
            if (tahNetwork.X != -1)
            {
                invalidate();
                if (hra.Server)
                {
                    tah(true, hracNaTahuId, tahNetwork.X, tahNetwork.Y);
                }
                else {
                    tah(false, hracNaTahuId, tahNetwork.X, tahNetwork.Y);
                }
                // Resetting to -1 stops the same move from being applied again on the next tick.
                tahNetwork = new Point(-1, -1);
                // The countdown restarts only in a timed game when the local player is now on move
                // and no timeout or win is recorded.
                if (hra.Timed && !timeout && hra.Hrac == hracNaTahuId) {
                    tmTah.Start();
                }
            }
            // Messages are matched by exact text, and each one is handled once because zprava is
            // cleared at the end of the tick.
            if (zprava == "Klient se odpojil" || zprava =="Server se odpojil")
            {
                addText(zprava);
                tmTah.Stop();
                pnlHra.Enabled = false;
            }
            else if (zprava == "timeout")
            {
                // The opponent ran out of time, so the local side gets the move. The board is
                // unlocked, the countdown starts and timeout is set, which stops tah from flipping
                // the board lock until the next click clears it.
                tmTah.Start();
                timeout = true;
                pnlHra.Enabled = true;
                addText((hra.Hrac == hracNaTahuId ? "Hráč" : "Soupeř") + " nestihl odehrát tah");
                hracNaTahuId = hracNaTahuId == 1 ? 2 : 1;
                pnlHrac.Invalidate();
            }
            else if (zprava == "start")
            {
                if (hra.Timed) tmTah.Start();
            }
            else if (zprava == "allowpause")
            {
                pauseResumeToolStripMenuItem.Enabled = true;
                hra.AllowPause = true;
            }
            else if (zprava == "resume")
            {
                if (hra.Timed && hra.Hrac == hracNaTahuId)
                {
                    tmTah.Start();
                }
                pauseResumeToolStripMenuItem.Text = "Pause";
                pauseResumeToolStripMenuItem.Enabled = true;
                addText((hra.Hrac == hracNaTahuId ? "Hráč" : "Soupeř") + " obnovil hru");
            }
            else if (zprava == "pause")
            {
                // Only the side on move has a running countdown, so only that side stops it. The
                // receiving side's menu stays disabled, which leaves resuming to the side that
                // paused.
                if( hra.Hrac == hracNaTahuId)
                {
                    tmTah.Stop();
                }
                pauseResumeToolStripMenuItem.Text = "Resume";
                pauseResumeToolStripMenuItem.Enabled = false;
                addText((hra.Hrac == hracNaTahuId ? "Hráč" : "Soupeř") + " pozastavil hru");
            }
            zprava = "";
        }

        //formular se uzavira
        private void Piskvorky_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The network is closed on every form close, whatever the game type.
            hra.closeNetwork();
        }

        //pausa hry
        private void pauseResumeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu text itself records whether the game is paused.
            if (pauseResumeToolStripMenuItem.Text == "Pause")
            {
                pnlHra.Enabled = false;
                tmTah.Stop();
                pauseResumeToolStripMenuItem.Text = "Resume";
                if (hra.Typ == 2)
                {
                    if (hra.Hrac == hracNaTahuId)
                    {
                        tmTah.Stop();
                    }
                    hra.odesliZpravu("pause");
                }
                else
                {
                    tmTah.Stop();
                }

            }
            else
            {
                //v síťové hře se deska odemkne jen hráči na tahu
                pnlHra.Enabled = hra.Typ != 2 || hra.Hrac == hracNaTahuId;
                pauseResumeToolStripMenuItem.Text = "Pause";
                if (hra.Typ == 2)
                {
                    if (hra.Timed && hra.Hrac == hracNaTahuId)
                    {
                        tmTah.Start();
                    }
                    // The opponent is told about the resume so that it can restart its countdown
                    // and re-enable its own menu.
                    hra.odesliZpravu("resume");
                }
                else if (hra.Timed)
                {
                    tmTah.Start();
                }
            }
            
        }
        

    }
}
