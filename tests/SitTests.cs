/*
 * Tests network play by running a server game and a client game against each other over loopback
 * TCP. The windows are built without their constructors and only receive messages; the tests read
 * their private fields through reflection, polling until an expected value arrives. The server
 * listens on a background task while the client keeps retrying until it connects; then a move, a
 * message and a disconnect are checked. A client with no server must report 3.
 */
using System;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace Piskvorky
{
    public class SitTests
    {
        //okno bez konstruktoru (ten otvira modalni nastaveni), jen prijima zpravy
        private static Piskvorky okno()
        {
            Piskvorky o = (Piskvorky)FormatterServices.GetUninitializedObject(typeof(Piskvorky));
            // Keeps the finalizer from running on an object whose constructor never ran.
            GC.SuppressFinalize(o);
            return o;
        }

        internal static T pole<T>(Piskvorky o, string nazev)
        {
            // An unknown field name makes GetField return null and GetValue then throws.
            return (T)typeof(Piskvorky).GetField(nazev, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        //cekani, az zprava dorazi do okna
        private static T pockej<T>(Piskvorky o, string nazev, T hodnota)
        {
            // Up to 50 tries of 100 ms, about five seconds; the last value is returned even
            // without a match, so the assert shows what arrived.
            for (int i = 0; i < 50 && !Equals(pole<T>(o, nazev), hodnota); i++)
            {
                Thread.Sleep(100);
            }
            return pole<T>(o, nazev);
        }

        private static int volnyPort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            // Port 0 lets the system pick a free port, which is released again by Stop.
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        private static Hra sitovaHra(Piskvorky o, bool server, int port)
        {
            Hra hra = new Hra(null, o);
            hra.Typ = 2;
            hra.Server = server;
            // The server plays as player 2 and the client as player 1.
            hra.Hrac = server ? 2 : 1;
            hra.Adresa = "localhost";
            hra.Port = port;
            hra.init(269, 267, true);
            return hra;
        }

        [Fact]
        public async Task serverAKlientHrajiSpolu()
        {
            int port = volnyPort();
            Piskvorky oknoServeru = okno();
            Piskvorky oknoKlienta = okno();
            Hra server = sitovaHra(oknoServeru, true, port);
            Hra klient = sitovaHra(oknoKlienta, false, port);

            Task<int> cekani = Task.Run(() => server.openNetwork());
            //klient to zkousi znovu, dokud server neposloucha
            int pripojeni = 3;
            for (int i = 0; i < 50 && pripojeni != 2; i++)
            {
                Thread.Sleep(100);
                pripojeni = klient.openNetwork();
            }
            Assert.Equal(2, pripojeni);
            Assert.Equal(0, await cekani);

            //tah klienta dorazi na server, zprava serveru ke klientovi
            Assert.True(klient.provedTah(1, 3, 4));
            Assert.Equal(new Point(3, 4), pockej(oknoServeru, "tahNetwork", new Point(3, 4)));
            server.odesliZpravu("start");
            Assert.Equal("start", pockej(oknoKlienta, "zprava", "start"));

            //odchod serveru se hlasi klientovi, vlastni odchod nic
            server.closeNetwork();
            Assert.Equal("Server se odpojil", pockej(oknoKlienta, "zprava", "Server se odpojil"));
            // Gives any stray message time to reach the server before checking it got none.
            Thread.Sleep(300);
            Assert.Null(pole<string>(oknoServeru, "zprava"));
        }

        [Fact]
        public void klientBezServeru()
        {
            Hra klient = sitovaHra(okno(), false, volnyPort());
            Assert.Equal(3, klient.openNetwork());
        }
    }
}
