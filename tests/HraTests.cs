/*
 * Tests the board logic of Hra without a window or network: clicking to a win and checking the
 * drawn mark, rejecting invalid moves, five in a row on every axis, and broken lines.
 */
using System.Drawing;
using Xunit;

namespace Piskvorky
{
    public class HraTests
    {
        //hra pro dva na jednom pocitaci na desce 269x267 jako v okne
        private static Hra novaHra(Bitmap obraz)
        {
            Hra hra = new Hra(Graphics.FromImage(obraz));
            hra.Typ = 1;
            hra.Hrac = 1;
            hra.Znak = 1;
            // 269 x 267 pixels give 16 x 16 cells, so valid indices are 0 to 15, as odmitnuteTahy
            // checks.
            hra.init(269, 267, true);
            return hra;
        }

        [Fact]
        public void hraDoVyhry()
        {
            Bitmap obraz = new Bitmap(269, 267);
            Hra hra = novaHra(obraz);
            //hrac 1 klika do prvni rady, hrac 2 do druhe
            for (int i = 0; i < 4; i++)
            {
                // Pixel i * 16 + 8 is the centre of column i in row 0, so the click maps to cell
                // (i, 0).
                Point tah = hra.prevedNaTah(new Point(i * 16 + 8, 8));
                Assert.True(hra.provedTah(1, tah.X, tah.Y));
                Assert.False(hra.zkontrolujTah(1, tah.X, tah.Y));
                // Player 2 fills row 1 below and stops at four, so no one has won before the fifth
                // X.
                Assert.True(hra.provedTah(2, i, 1));
                Assert.False(hra.zkontrolujTah(2, i, 1));
            }
            Assert.Equal(new Point(4, 0), hra.prevedNaTah(new Point(4 * 16 + 8, 8)));
            Assert.True(hra.provedTah(1, 4, 0));
            Assert.True(hra.zkontrolujTah(1, 4, 0));

            //odehrany znak je videt na desce
            hra.kresliPole(true);
            // The X in cell (4, 0) runs from (67, 3) to (77, 13), and its two strokes cross at the
            // cell centre (72, 8). That pixel is therefore no longer transparent in the new
            // bitmap.
            Assert.NotEqual(0, obraz.GetPixel(4 * 16 + 8, 8).A);
        }

        [Fact]
        public void odmitnuteTahy()
        {
            Hra hra = novaHra(new Bitmap(1, 1));
            Assert.True(hra.provedTah(1, 3, 3));
            Assert.False(hra.provedTah(2, 3, 3));
            Assert.False(hra.nastavTah(2, 3, 3));
            Assert.False(hra.provedTah(2, -1, 0));
            Assert.False(hra.provedTah(2, 0, -1));
            // 16 is the first index past the 16 columns; 15 on the last line is the last valid
            // one.
            Assert.False(hra.provedTah(2, 16, 0));
            Assert.False(hra.provedTah(2, 0, 16));
            Assert.True(hra.provedTah(2, 15, 15));
        }

        [Fact]
        public void petVRadeVeVsechSmerech()
        {
            int[,] smery = { { 1, 0 }, { 0, 1 }, { 1, 1 }, { 1, -1 } };
            for (int s = 0; s < 4; s++)
            {
                Hra hra = novaHra(new Bitmap(1, 1));
                //posledni tah doprostred rady
                int[] poradi = { 0, 1, 3, 4, 2 };
                for (int i = 0; i < 5; i++)
                {
                    // For the anti-diagonal (1, -1), y runs 5, 4, 2, 1, 3, all inside the 16-row
                    // board.
                    int x = 5 + smery[s, 0] * poradi[i];
                    int y = 5 + smery[s, 1] * poradi[i];
                    Assert.True(hra.provedTah(1, x, y));
                    Assert.Equal(i == 4, hra.zkontrolujTah(1, x, y));
                }
            }
        }

        [Fact]
        public void prerusenaRadaNevyhrava()
        {
            Hra hra = novaHra(new Bitmap(1, 1));
            //mezera: 4 + 1 vodorovne
            foreach (int x in new[] { 0, 1, 2, 3, 5 })
            {
                hra.provedTah(1, x, 0);
            }
            // From (3, 0) the count is 3 backwards plus the cell itself, which is 4; the empty (4,
            // 0) stops the forward walk.
            Assert.False(hra.zkontrolujTah(1, 3, 0));
            //znak soupere: 4 + soupere + 1 svisle
            foreach (int y in new[] { 0, 1, 2, 3, 5 })
            {
                hra.provedTah(1, 10, y);
            }
            // The opponent's mark at (10, 4) splits column 10 into four and one.
            hra.provedTah(2, 10, 4);
            Assert.False(hra.zkontrolujTah(1, 10, 5));
            // Player 2 has a single mark, which counts only 1.
            Assert.False(hra.zkontrolujTah(2, 10, 4));
        }
    }
}
