/*
 * Drives the program's real Form1 through the Okno helper: each test types into text boxes, ticks
 * check boxes and clicks buttons, then checks the captions and messages of the dialogs collected
 * during the click and pixels of the images written to a fresh temporary folder. Okno fills the
 * base maps in that folder with known flat colours, so the pixel at 10,10 shows which map a run
 * loaded, while pixels inside a square's box show the shape and colour drawn there. Colours are
 * compared with a per-channel tolerance because JPEG saving shifts them. A successful run is
 * expected to end with one box captioned "Mapa UTM", and a stopped run with one "Error" box and no
 * output file.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MapaUTM.Tests
{
    public class Form1Tests
    {
        // Mono's Process.Start never opens the saved file, so every save ends with this box.
        static readonly string[] PoZapisie = { "Mapa UTM" };
        /// <summary>
        /// Caption list expected from a run that stops; ErrorAndNothingSaved pairs it with the
        /// exact message text.
        /// </summary>
        static readonly string[] Blad = { "Error" };

        /// <summary>
        /// Reads one pixel of a saved image and fails with the file, the point and the colour
        /// actually read, so drift beyond the tolerance is easy to diagnose.
        /// </summary>
        static void KolorPiksela(Okno okno, string plik, Color oczekiwany, int x, int y)
        {
            Color kolor = okno.Piksel(plik, x, y);
            Assert.True(Okno.Podobny(oczekiwany, kolor), plik + " (" + x + "," + y + "): " + kolor);
        }

        [Fact]
        public void WindowOpensWithBothLabelTexts()
        {
            using (Okno okno = new Okno())
            {
                Assert.True(okno.Form.Visible);
                // label2 must name both the sample entry format and the default output file.
                Assert.Contains("CA23-2-3", okno.Find<Label>("label2").Text);
                Assert.Contains("wynik.jpg", okno.Find<Label>("label2").Text);
                Assert.Contains("MapaUTM ver. 5.4", okno.Find<Label>("label3").Text);
            }
        }

        [Fact]
        public void GenerateDrawsEachSquareAndSavesJpgBmpAndLog()
        {
            using (Okno okno = new Okno())
            {
                // Two entries, comma and space separated; only the second carries the -2-3 suffix,
                // and its drawing shows that the suffix turns the default black circle into a red
                // triangle.
                Assert.Equal(PoZapisie, okno.Generuj("CA23, DB45-2-3"));

                // CA23: black circle in the 32 px box at 1379,2381, its corner left white
                KolorPiksela(okno, "wynik.jpg", Color.Black, 1395, 2397);
                // The point 1395,2397 checked above is 1379+16, 2381+16, the middle of the 32 px
                // box; 1380,2382 is one pixel inside the top-left corner, which a circle leaves in
                // the white of siatka_10x10.jpg.
                KolorPiksela(okno, "wynik.jpg", Okno.Kolor10x10, 1380, 2382);
                // The same drawing is also saved as BMP, so the same point is black there.
                KolorPiksela(okno, "wynik.bmp", Color.Black, 1395, 2397);
                // DB45-2-3: red triangle in the box at 1849,1889
                KolorPiksela(okno, "wynik.jpg", Color.Red, 1864, 1909);
                // 1864,1909 is 15 right of and 20 below the box corner, inside the triangle, while
                // 1850,1890 next to the corner stays white.
                KolorPiksela(okno, "wynik.jpg", Okno.Kolor10x10, 1850, 1890);

                // log.txt lands in the working folder; the log must record the start, the drawing
                // of a point and step 11, the end of saveJpeg.
                string log = File.ReadAllText(okno.Plik("log.txt"));
                Assert.Contains("1. Start procedury.", log);
                Assert.Contains("Rysowanie punktu 1", log);
                Assert.Contains("11. Koniec funkcji saveJpeg", log);
            }
        }

        [Fact]
        public void CommonColourAndShapeBoxesSetFourCharacterEntriesAndUntickTheOthers()
        {
            using (Okno okno = new Okno())
            {
                okno.Zaznacz("cbxWKczarny");
                okno.Zaznacz("cbxKolko");
                okno.Zaznacz("cbxWKczerwony");
                okno.Zaznacz("cbxKwadrat");
                // Ticking red after black and square after circle must untick the earlier box, so
                // each group allows one choice.
                Assert.False(okno.Find<CheckBox>("cbxWKczarny").Checked);
                Assert.False(okno.Find<CheckBox>("cbxKolko").Checked);

                Assert.Equal(PoZapisie, okno.Generuj("CA23"));
                // A bare four-character entry takes the common choices, so 1381,2383, two pixels
                // in from the corner that a circle leaves white, is red.
                KolorPiksela(okno, "wynik.jpg", Color.Red, 1381, 2383);
            }
        }

        [Fact]
        public void EachGridTypeBoxDrawsOnItsOwnMap()
        {
            using (Okno okno = new Okno())
            {
                okno.Zaznacz("cbxRSTylkoWojew");
                Assert.Equal(PoZapisie, okno.Generuj("CA23"));
                // Pixel 10,10 lies far from any square, so its colour tells which base map was
                // loaded: siatka_wojew.jpg here.
                KolorPiksela(okno, "wynik.jpg", Okno.KolorWojew, 10, 10);

                okno.Zaznacz("cbxRSWojew10x10");
                // Grid-type boxes untick each other too, and this choice switches to
                // siatka_wojew10x10.jpg.
                Assert.False(okno.Find<CheckBox>("cbxRSTylkoWojew").Checked);
                Assert.Equal(PoZapisie, okno.Generuj("CA23"));
                KolorPiksela(okno, "wynik.jpg", Okno.KolorWojew10x10, 10, 10);

                okno.Zaznacz("cbxRSTylko10x10");
                Assert.Equal(PoZapisie, okno.Generuj("CA23"));
                KolorPiksela(okno, "wynik.jpg", Okno.Kolor10x10, 10, 10);
            }
        }

        [Fact]
        public void TargetFileIsWrittenAndSourceMapIsUsedForOneRun()
        {
            using (Okno okno = new Okno())
            {
                okno.Tekst("txtMapaZrodlowa", "wlasna.jpg");
                okno.Tekst("txtPlikDocelowy", "cel.jpg");
                Assert.Equal(PoZapisie, okno.Generuj("CA23"));
                // The target name replaces the default one, so no wynik.jpg is written.
                Assert.False(File.Exists(okno.Plik("wynik.jpg")));
                // The corner pixel has the colour of wlasna.jpg, proving the source map was used,
                // and the square is still drawn on it.
                KolorPiksela(okno, "cel.jpg", Okno.KolorWlasnej, 10, 10);
                KolorPiksela(okno, "cel.jpg", Color.Black, 1395, 2397);

                // Clear empties both file boxes, so the next run goes back to the white grid and
                // wynik.jpg.
                okno.Kliknij("btnClear");
                Assert.Equal(PoZapisie, okno.Generuj("CA23"));
                KolorPiksela(okno, "wynik.jpg", Okno.Kolor10x10, 10, 10);
            }
        }

        [Fact]
        public void CaptionIsDrawnInGrayAroundItsPoint()
        {
            using (Okno okno = new Okno())
            {
                okno.Tekst("txtPodpisMapy", "Podpis");
                Assert.Equal(PoZapisie, okno.Generuj("CA23"));

                int szare = 0;
                // The BMP copy is read because BMP is stored without JPEG compression; more than
                // 100 near-gray pixels in the 400 by 100 area count as the caption.
                using (Bitmap b = new Bitmap(okno.Plik("wynik.bmp")))
                    for (int x = 400; x < 800; x++)
                        for (int y = 2400; y < 2500; y++)
                            if (Okno.Podobny(Color.Gray, b.GetPixel(x, y)))
                                szare++;
                Assert.True(szare > 100, szare.ToString());
            }
        }

        [Fact]
        public void PasteFillsTheCommandBox()
        {
            using (Okno okno = new Okno())
            {
                // The paste button must copy the clipboard text into txtKomenda unchanged.
                Clipboard.SetText("CA23,CB11");
                okno.Kliknij("btnPobierzZeSchowka");
                Assert.Equal("CA23,CB11", okno.Find<TextBox>("txtKomenda").Text);
            }
        }

        [Fact]
        public void LoadFromFileFillsTheCommandBoxTrimmed()
        {
            using (Okno okno = new Okno())
            {
                // Leading spaces and a trailing line break are written so that the result proves
                // the loaded text is trimmed.
                File.WriteAllText(okno.Plik("kwadraty.txt"), "  CA23,CB11\r\n");
                // Okno's timer types this path into the open dialog's file name box and clicks
                // Open once.
                okno.SciezkaDoWczytania = okno.Plik("kwadraty.txt");
                okno.Kliknij("btnOpen");
                Assert.Equal("CA23,CB11", okno.Find<TextBox>("txtKomenda").Text);
            }
        }

        [Fact]
        public void ClearEmptiesTheTextBoxesAndKeepsTheChoices()
        {
            using (Okno okno = new Okno())
            {
                okno.Zaznacz("cbxWKczerwony");
                foreach (string pole in new[] { "txtKomenda", "txtMapaZrodlowa", "txtPlikDocelowy", "txtPodpisMapy" })
                    okno.Tekst(pole, "x");
                okno.Kliknij("btnClear");
                foreach (string pole in new[] { "txtKomenda", "txtMapaZrodlowa", "txtPlikDocelowy", "txtPodpisMapy" })
                    Assert.Equal("", okno.Find<TextBox>(pole).Text);
                // Clear leaves check box choices as they were.
                Assert.True(okno.Find<CheckBox>("cbxWKczerwony").Checked);
            }
        }

        /// <summary>
        /// Sets both file boxes on every call, so an empty string resets a value left by the
        /// previous case, then requires exactly one "Error" box with exactly this message and no
        /// wynik.jpg, wynik.bmp or cel* file.
        /// </summary>
        static void ErrorAndNothingSaved(Okno okno, string komenda, string zrodlo, string cel, string komunikat)
        {
            okno.Tekst("txtMapaZrodlowa", zrodlo);
            okno.Tekst("txtPlikDocelowy", cel);
            Assert.Equal(Blad, okno.Generuj(komenda));
            Assert.Equal(new[] { komunikat }, okno.Komunikaty);
            Assert.False(File.Exists(okno.Plik("wynik.jpg")));
            Assert.False(File.Exists(okno.Plik("wynik.bmp")));
            Assert.Empty(Directory.GetFiles(okno.Folder, "cel*"));
        }

        [Fact]
        public void ErrorPathsShowAnErrorBoxAndSaveNothing()
        {
            using (Okno okno = new Okno())
            {
                // A blank command has no entries at all.
                ErrorAndNothingSaved(okno, " ", "", "", "Brak kwadratów UTM.");
                // Three characters are too short for an entry.
                ErrorAndNothingSaved(okno, "CA2", "", "", "Niepoprawny parametr: CA2");
                // Parts of an entry must be joined with "-", not "+".
                ErrorAndNothingSaved(okno, "CA23+2+3", "", "", "Niepoprawny parametr: CA23+2+3");
                // Digits where letters are expected are refused.
                ErrorAndNothingSaved(okno, "1223", "", "", "Niepoprawny parametr: 1223");
                ErrorAndNothingSaved(okno, "CA23", "wlasna.png", "", "Tylko pliki z rozszerzeniem .jpg");
                ErrorAndNothingSaved(okno, "CA23", "brak.jpg", "", "Brak pliku bazowego brak.jpg");
                // The target name is held to the same .jpg rule as the source.
                ErrorAndNothingSaved(okno, "CA23", "", "cel.png", "Tylko pliki z rozszerzeniem .jpg");
                okno.Zaznacz("cbxRSTylkoKrainy");
                // Okno creates no siatka_krainy.jpg, so this grid choice names its missing file.
                ErrorAndNothingSaved(okno, "CA23", "", "", "Brak pliku bazowego siatka_krainy.jpg");
                okno.Zaznacz("cbxRSTylko10x10");

                Okno.ZapiszMape(okno.Plik("siatka_10x10.jpg"), Color.White, 300, 200);
                // A 300 by 200 image in place of the 3131 by 2894 grid is refused even though its
                // name is right.
                ErrorAndNothingSaved(okno, "CA23", "", "", "Niewłaściwy plik bazowy: siatka_10x10.jpg");
                File.Delete(okno.Plik("siatka_wojew10x10.jpg"));
                // With the undersized siatka_10x10.jpg still present, the message names the
                // missing siatka_wojew10x10.jpg instead.
                ErrorAndNothingSaved(okno, "CA23", "", "", "Brak pliku bazowego siatka_wojew10x10.jpg");
            }
        }

        [Fact]
        public void EntryShapeCodeAppliesToItsOwnSquareOnly()
        {
            using (Okno okno = new Okno())
            {
                okno.Zaznacz("cbxKolko");
                Assert.Equal(PoZapisie, okno.Generuj("CA23-2-2,CB11"));
                // CA23-2-2 follows its own code and is filled red right up to 1381,2383, while the
                // common circle ticked above applies only to CB11.
                KolorPiksela(okno, "wynik.jpg", Color.Red, 1381, 2383);
                // CB11: circle in the box at 1329,2061, its corner left white
                KolorPiksela(okno, "wynik.jpg", Color.Black, 1345, 2077);
                KolorPiksela(okno, "wynik.jpg", Okno.Kolor10x10, 1330, 2062);

                // A second run without any coded entry must still draw CB11 with the common
                // circle.
                Assert.Equal(PoZapisie, okno.Generuj("CB11"));
                KolorPiksela(okno, "wynik.jpg", Color.Black, 1345, 2077);
                KolorPiksela(okno, "wynik.jpg", Okno.Kolor10x10, 1330, 2062);
            }
        }

        [Fact]
        public void OwnSourceMapIsDroppedAfterARunThatStopped()
        {
            using (Okno okno = new Okno())
            {
                // An undersized own map makes the run stop with a wrong-base-map message; the
                // Clear and run that follow must use the white grid again.
                Okno.ZapiszMape(okno.Plik("mala.jpg"), Okno.KolorWlasnej, 300, 200);
                okno.Tekst("txtMapaZrodlowa", "mala.jpg");
                Assert.Equal(Blad, okno.Generuj("CB11"));
                Assert.Equal(new[] { "Niewłaściwy plik bazowy: mala.jpg" }, okno.Komunikaty);
                okno.Kliknij("btnClear");
                Assert.Equal(PoZapisie, okno.Generuj("CB11"));
                KolorPiksela(okno, "wynik.jpg", Okno.Kolor10x10, 10, 10);

                // A text file with a .jpg name is not a readable image and is refused with the
                // same message.
                File.WriteAllText(okno.Plik("tekst.jpg"), "CB11");
                okno.Tekst("txtMapaZrodlowa", "tekst.jpg");
                Assert.Equal(Blad, okno.Generuj("CB11"));
                Assert.Equal(new[] { "Niewłaściwy plik bazowy: tekst.jpg" }, okno.Komunikaty);
                okno.Kliknij("btnClear");
                Assert.Equal(PoZapisie, okno.Generuj("CB11"));
                KolorPiksela(okno, "wynik.jpg", Okno.Kolor10x10, 10, 10);

                okno.Tekst("txtMapaZrodlowa", "wlasna.jpg");
                // A valid own map with an invalid entry stops the run too, and after Clear the
                // default grid must come back.
                Assert.Equal(Blad, okno.Generuj("CB11,XX"));
                okno.Kliknij("btnClear");
                Assert.Equal(PoZapisie, okno.Generuj("CB11"));
                KolorPiksela(okno, "wynik.jpg", Okno.Kolor10x10, 10, 10);
            }
        }
    }
}
