/*
 * Keeps the five-in-a-row board as a grid of player numbers, turns panel pixels into cells,
 * accepts or rejects moves, detects a win and draws everything onto the Graphics it was given.
 * init with novaHra true must run before any move or drawing, because it allocates the board. In a
 * network game, openNetwork connects and starts a background reader through pripoj. provedTah
 * sends the local player's moves as "x;y" lines, and the reader hands the opponent's moves and
 * other lines to the window. closeNetwork clears spojeni before closing it, which is how the
 * reader tells a local close from the opponent leaving.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Piskvorky
{
    public class Hra
    {
        //velikost policka v pixelech
        private const int VELIKOST = 16;

        /// <summary>
        /// Every drawing call goes here; the tests pass a bitmap's Graphics.
        /// </summary>
        private Graphics g;
        /// <summary>
        /// Target of the reader thread's TahNetwork and Zprava writes; the one-argument constructor
        /// leaves it null.
        /// </summary>
        private Piskvorky okno;
        /// <summary>
        /// Board size in whole cells, taken from the panel size in init.
        /// </summary>
        private int sloupcu;
        private int radku;
        //kdo hral na policko (0 = volne)
        private int[,] pole;

        /// <summary>
        /// Exists only while a server waits for its client, or until closeNetwork.
        /// </summary>
        private TcpListener listener;
        /// <summary>
        /// The current connection; the reader thread compares its own client with it before
        /// reporting a disconnect.
        /// </summary>
        private TcpClient spojeni;
        private StreamWriter zapisovac;

        public Hra(Graphics g, Piskvorky okno)
        {
            this.g = g;
            this.okno = okno;
        }

        public Hra(Graphics g) : this(g, null)
        {
        }

        //nastaveni hry (zapisuje okno Nastaveni)
        public int Typ { get; set; }
        /// <summary>
        /// Player number of the local side, stored in pole for its moves; Nastaveni gives the
        /// server 2 and everyone else 1.
        /// </summary>
        public int Hrac { get; set; }
        /// <summary>
        /// Mark of the local player as passed to nakresliZnaky, so 1 draws X and 2 draws O; the
        /// opponent gets the other one.
        /// </summary>
        public int Znak { get; set; }
        public bool Timed { get; set; }
        public bool AllowPause { get; set; }
        public bool Server { get; set; }
        public string Adresa { get; set; }
        public int Port { get; set; }

        //rozmery pole podle panelu, pripadne nova hra
        public void init(int sirka, int vyska, bool novaHra)
        {
            // Integer division drops partial cells: a 269 x 267 panel gives 16 columns and 16
            // rows.
            sloupcu = sirka / VELIKOST;
            radku = vyska / VELIKOST;
            // With novaHra false the old array and its moves stay and only the cell counts change.
            if (novaHra)
            {
                pole = new int[sloupcu, radku];
            }
        }

        //pixel na policko
        public Point prevedNaTah(Point bod)
        {
            // Example: pixel (72, 8) gives cell (4, 0); every pixel of a 16-pixel cell maps to the
            // same cell.
            return new Point(bod.X / VELIKOST, bod.Y / VELIKOST);
        }

        //vykresleni mrizky a vsech tahu
        public void kresliPole(bool mrizka)
        {
            if (mrizka)
            {
                // Using <= draws count + 1 lines, so both outer edges are closed: 17 lines for 16
                // columns.
                for (int i = 0; i <= sloupcu; i++)
                {
                    g.DrawLine(Pens.Gray, i * VELIKOST, 0, i * VELIKOST, radku * VELIKOST);
                }
                for (int i = 0; i <= radku; i++)
                {
                    g.DrawLine(Pens.Gray, 0, i * VELIKOST, sloupcu * VELIKOST, i * VELIKOST);
                }
            }
            for (int x = 0; x < sloupcu; x++)
            {
                for (int y = 0; y < radku; y++)
                {
                    if (pole[x, y] != 0)
                    {
                        // The board stores players, not marks, so marks are mapped here: with Znak
                        // 2 the local player draws O and the opponent gets 3 - 2 = 1, an X.
                        nakresliZnaky(pole[x, y] == Hrac ? Znak : 3 - Znak, x, y);
                    }
                }
            }
        }

        //nakresli znak (1 = X, 2 = O) na policko
        public void nakresliZnaky(int znak, int x, int y)
        {
            // A 3-pixel inset on each side leaves a 10 x 10 mark inside the 16-pixel cell.
            int px = x * VELIKOST + 3;
            int py = y * VELIKOST + 3;
            int d = VELIKOST - 6;
            // Any value other than 1 is drawn as O.
            if (znak == 1)
            {
                using (Pen pero = new Pen(Color.Red, 2))
                {
                    g.DrawLine(pero, px, py, px + d, py + d);
                    g.DrawLine(pero, px + d, py, px, py + d);
                }
            }
            else
            {
                using (Pen pero = new Pen(Color.Blue, 2))
                {
                    g.DrawEllipse(pero, px, py, d, d);
                }
            }
        }

        //tah hrace, v sitove hre se vlastni tah posila souperi
        public bool provedTah(int kdo, int x, int y)
        {
            // A rejected move is neither stored nor sent.
            if (!nastavTah(kdo, x, y))
            {
                return false;
            }
            // Typ 2 is the network game set by Nastaveni; a move recorded for the other player
            // number is not echoed back to the opponent.
            if (Typ == 2 && kdo == Hrac)
            {
                // The reader thread reads any line of two integers joined by ';' as a move, so
                // this format must match that parsing.
                odesliZpravu(x + ";" + y);
            }
            return true;
        }

        //ulozeni tahu, mimo pole nebo na obsazene policko nelze
        public bool nastavTah(int kdo, int x, int y)
        {
            // Bounds are tested before pole is indexed, so an out-of-range cell returns false
            // instead of throwing.
            if (x < 0 || y < 0 || x >= sloupcu || y >= radku || pole[x, y] != 0)
            {
                return false;
            }
            pole[x, y] = kdo;
            return true;
        }

        //pet a vic v rade vodorovne, svisle nebo na diagonale
        public bool zkontrolujTah(int kdo, int x, int y)
        {
            // Four axes are enough, because each one is also walked backwards by negating dx and
            // dy.
            int[,] smery = { { 1, 0 }, { 0, 1 }, { 1, 1 }, { 1, -1 } };
            for (int i = 0; i < 4; i++)
            {
                int dx = smery[i, 0];
                int dy = smery[i, 1];
                // The new cell counts as 1 without being checked, so call this only after the move
                // is stored. Example: marks at x 0..3 plus a new one at 4 give 4 backwards and 0
                // forwards, so 1 + 4 + 0 = 5 wins. Lines longer than five also win.
                if (1 + spocitej(kdo, x, y, dx, dy) + spocitej(kdo, x, y, -dx, -dy) >= 5)
                {
                    return true;
                }
            }
            return false;
        }

        //pocet znaku hrace za sebou v jednom smeru
        private int spocitej(int kdo, int x, int y, int dx, int dy)
        {
            int pocet = 0;
            // The walk starts at the neighbour and stops at the edge, an empty cell or the other
            // player's mark.
            for (x += dx, y += dy; x >= 0 && y >= 0 && x < sloupcu && y < radku && pole[x, y] == kdo; x += dx, y += dy)
            {
                pocet++;
            }
            return pocet;
        }

        //server: 0 klient pripojen, 1 timeout; klient: 2 pripojen, 3 chyba
        public int openNetwork()
        {
            // Any earlier connection or listener is dropped first, so a repeated call starts from
            // nothing.
            closeNetwork();
            try
            {
                if (Server)
                {
                    listener = new TcpListener(IPAddress.Any, Port);
                    listener.Start();
                    //cekani na klienta max. 20 s
                    for (int i = 0; !listener.Pending(); i++)
                    {
                        if (i == 200)
                        {
                            closeNetwork();
                            return 1;
                        }
                        Thread.Sleep(100);
                    }
                    // Only one opponent is accepted; the listener is stopped once it has
                    // connected.
                    pripoj(listener.AcceptTcpClient(), "Klient se odpojil");
                    listener.Stop();
                    return 0;
                }
                // The TcpClient constructor connects at once, so a refused or unresolved address
                // ends in the SocketException handler below.
                pripoj(new TcpClient(Adresa, Port), "Server se odpojil");
                return 2;
            }
            catch (SocketException)
            {
                closeNetwork();
                // A socket error on the server side, such as a port already in use, is reported
                // with the same code as a timeout.
                return Server ? 1 : 3;
            }
        }

        //spojeni a cteni zprav od soupere na pozadi
        private void pripoj(TcpClient klient, string odpojeni)
        {
            // Set before the reader starts, so its klient == spojeni test already sees this
            // connection.
            spojeni = klient;
            zapisovac = new StreamWriter(klient.GetStream());
            // Each WriteLine reaches the opponent at once, without an explicit Flush.
            zapisovac.AutoFlush = true;
            StreamReader ctenar = new StreamReader(klient.GetStream());
            // The reader only sets window properties and never touches controls from this thread.
            // Lines that are not a move, such as "pause" or "resume", are passed on whole as
            // Zprava.
            Thread cteni = new Thread(() =>
            {
                try
                {
                    string radek;
                    // ReadLine returns null when the peer closes normally; a local Close instead
                    // ends in one of the caught exceptions. Either way the loop ends without an
                    // error.
                    while ((radek = ctenar.ReadLine()) != null)
                    {
                        string[] tah = radek.Split(';');
                        int x, y;
                        if (tah.Length == 2 && int.TryParse(tah[0], out x) && int.TryParse(tah[1], out y))
                        {
                            okno.TahNetwork = new Point(x, y);
                        }
                        else
                        {
                            okno.Zprava = radek;
                        }
                    }
                }
                catch (IOException) { }
                catch (ObjectDisposedException) { }
                //vlastni odpojeni se nehlasi
                if (klient == spojeni)
                {
                    okno.Zprava = odpojeni;
                }
            });
            // A background thread does not keep the process alive after the window closes.
            cteni.IsBackground = true;
            cteni.Start();
        }

        //odeslani zpravy souperi
        public void odesliZpravu(string zprava)
        {
            // Needs a connection made through pripoj first, because zapisovac is created there.
            zapisovac.WriteLine(zprava);
        }

        //uzavreni spojeni
        public void closeNetwork()
        {
            if (spojeni != null)
            {
                // Clearing the field before Close is what lets the reader thread tell this local
                // close from a remote one.
                TcpClient klient = spojeni;
                spojeni = null;
                klient.Close();
            }
            if (listener != null)
            {
                // This also covers a close that happens while the server is still waiting for its
                // client.
                listener.Stop();
                listener = null;
            }
        }
    }
}
