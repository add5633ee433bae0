/*
 * Turns a comma-separated list of square codes (two letters and two digits) into a marked map
 * image. btnKomenda_Click checks the base files and the input, loads a 3131×2894 base JPEG and
 * calls RysujUTM once per entry to draw a marker, then saves the result and opens it. RysujUTM
 * turns each code into a pixel position through a hand-fitted linear formula for each letter pair
 * and draws the shape held in the iFigura field. The checkbox handlers act as three radio groups
 * that store the chosen base map, common shape and common colour in fields the click handler and
 * RysujUTM read later. Progress is appended to the report field, and the whole text is rewritten
 * into log.txt after each stage.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Text.RegularExpressions;

namespace MapaUTM
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            // Builds the controls and attaches the CheckedChanged and Click handlers below. The
            // field initialisers that follow have already run by this point, so the defaults
            // (black, small circle, siatka_10x10.jpg) hold until a checkbox is ticked.
            InitializeComponent();
            
        }

        /// <summary>
        /// Common colour code used by every four-character entry. Codes 1 to 7 are single colours
        /// resolved by GetBrush. Codes 8 and 9 are two-colour markers, drawn black on top and red
        /// or blue below for the circle and square shapes.
        /// </summary>
        public int iWybranyKolor = 1; // domyslnie czarny
        public int iWybranyRozmiar = 1; // domyslnie maly
        /// <summary>
        /// Shape code read directly by RysujUTM rather than passed as a parameter. The shape
        /// checkboxes set it, and btnKomenda_Click overwrites it for each eight-character entry and
        /// then puts the saved common value back.
        /// </summary>
        public int iFigura = 1; // domyslnie kolko
        public string sNapis = "";
        /// <summary>
        /// Relative file name of the base map, resolved against the current working directory. It
        /// is set by the grid checkboxes, or for one run by the user's own file name.
        /// </summary>
        public string sWybranaMapa = "siatka_10x10.jpg";

        /// <summary>
        /// Accumulated progress text. It is never cleared, so each click appends to the text of
        /// earlier runs in the same session, and log.txt always holds all of it.
        /// </summary>
        public string report = "";
        public string NL = Environment.NewLine;



        /// <summary>
        /// Encodes the bitmap with the installed JPEG codec and one quality parameter (callers pass
        /// 100, the highest). If no JPEG encoder is found, the method returns without writing
        /// anything and without throwing, so the callers' catch blocks do not fire. Errors raised
        /// by Save reach the callers, which catch them.
        /// </summary>
        private void saveJpeg(string path, Bitmap img, long quality)
        {
            System.Drawing.Imaging.EncoderParameter qualityParam = new System.Drawing.Imaging.EncoderParameter(System.Drawing.Imaging.Encoder.Quality, quality);
            System.Drawing.Imaging.ImageCodecInfo imageCodecInfo = getEncoderInfo("image/jpeg");
            if (imageCodecInfo == null) return;

            System.Drawing.Imaging.EncoderParameters encoderParams = new System.Drawing.Imaging.EncoderParameters(1);
            encoderParams.Param[0] = qualityParam;
            img.Save(path, imageCodecInfo, encoderParams);
        }

        /// <summary>
        /// Linear search of the installed GDI+ encoders for an exact, case-sensitive MIME string
        /// match. Returns null when none matches.
        /// </summary>
        private System.Drawing.Imaging.ImageCodecInfo getEncoderInfo(string mimeType)
        {
            System.Drawing.Imaging.ImageCodecInfo[] encoders;
            encoders = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders();
            for (int j = 0; j < encoders.Length; ++j)
            {
                if (encoders[j].MimeType == mimeType)
                    return encoders[j];
            }
            return null;
        }

        /// <summary>
        /// Returns shared static brushes, which the caller does not dispose. Every other code falls
        /// to black, including 0, 8 and 9. That is how the two-colour codes get their black half:
        /// RysujUTM draws the first half with this brush and the second half in red or blue.
        /// </summary>
        public Brush GetBrush (int kolorid) // 1-czarny, 2-czerwony, 3-zielony, 4-niebieski, 5-zolty, 6-fioletowy, 7-bialy
        {
            switch (kolorid)
            {
                case 1: return Brushes.Black;
                case 2: return Brushes.Red;
                case 3: return Brushes.Green;
                case 4: return Brushes.Blue;
                case 5: return Brushes.Yellow;
                case 6: return Brushes.Violet;
                case 7: return Brushes.White;
                default: return Brushes.Black;
            }
        }

        /// <summary>
        ///  iFigura = 1 -  kolko
        ///  iFigura = 2 -  kwadrat    
        ///  iFigura = 3 -  trojkat    
        ///  iFigura = 4 -  pusty okrag
        ///  iFigura = 5 -  duze kolko
        ///  iFigura = 6 -  duzy okrag
        /// </summary>
        public void RysujUTM(Graphics g, int kolorid, string Litery, int M, int N)
        {
            // Litery is the two-letter prefix of a square; M and N are its first and second digits
            // (0–9). btnKomenda_Click always passes two characters, so this guard only matters for
            // other callers.
            if (Litery.Length != 2)
                return;

            // The position starts off the bitmap. A letter pair missing from the switch, or digits
            // excluded by a case's condition, leave the marker at (-100,-100). Both a 32-pixel
            // shape and a 64-pixel shape (drawn from -116 to -52) then fall fully outside the
            // image, so nothing visible is drawn and no error is raised.
            double x = -100; // polizna szerokosc UTM
            double y = -100; // polnocna szerokosc UTM
            Brush br = GetBrush(kolorid); // ustaw glowny wybrany kolor

            // Each case gives the top-left pixel of a 32-pixel marker on the 3131×2894 base. M
            // moves right by about 40 pixels, N moves up by about 40 pixels, and small terms
            // correct the skew. Example: "CA23" gives M=2, N=3, so x = 1303 - 3 + 2*39.6 = 1379.2
            // and y = 2502 - 2 - 3*39.6 = 2381.2, drawn at (1379,2381).
            switch(Litery)
            {
                // Edge cases such as BA, BB, YR and VS accept only some digit pairs, and some of
                // their branches pin x to a fixed column such as 1220. When neither condition
                // holds, the off-map default from above remains.
                case "BA": if (M == 9 && N > 3) {x = 1301 - N - 39.6; y = 2503 - N * 39.6;} 
                    if (M == 8 && N > 3) { x = 1220; y = 2505 - N * 39.7; }
                    break;
                case "BB": if (M == 9) { x = 1290 - N * 1.2 - 40; y = 2104 - N * 40.2; }
                    if (M == 8 && N < 5) { x = 1220; y = 2105 - N * 40.2; }
                    break;
                case "BC": if (M == 9){ x = 1275 - N * 1.3 - 41; y = 1698 - N * 41; }
                   break;
                case "BD": if (M == 9){ x = 1220 ; y = 1286 - N * 42; }
                   break;
                case "YU": if (M == 0) {x = 1220; y = 1286 - N * 42;}
                    break;
                // && binds tighter than ||, so this accepts only N == 0 with M equal to 0 or 9,
                // and both letter pairs put it on the same fixed point.
                case "BE": case "YV": if (N == 0 && M == 0 || N == 0 && M == 9) { x = 1220; y = 863; }
                    break;
                case "CA": x = 1303 - N + M * 39.6; y = 2502 - M - N * 39.6;
                    break;
                case "CB": x = 1290 - N * 1.2 + M * 40.2; y = 2103 - M * 1.2 - N * 40.2;
                    break;
                case "CC": x = 1275 - N * 1.3 + M * 40.9; y = 1696 - M * 1.3 - N * 40.9;
                    break;
                case "CD": x = 1258 - N * 1.2 + M * 42; y = 1283 - M * 1.2 - N * 42;
                    break;
                case "CE": x = 1240 - N * 1.2 + M * 43; y = 861 - M * 1.2 - N * 43;
                    break;
                case "CF": if (N<8) {x = 1226 - N * 1.5 + M * 43.3; y = 430 - M * 1.5 - N * 43.3;}
                    break;
                case "CV": if (M > 3 && N > 6) { x = 1312 - N + M * 39.6; y = 2897 - M - N * 39.6; }
                    break;
                case "DA": x = 1698 - N * 0.4 + M * 39.6; y = 2491 - M * 0.5 - N * 39.6;
                    break;
                case "DB": x = 1691 - N * 0.5 + M * 40.2; y = 2092 - M * 0.5 - N * 40.2;
                    break;
                case "DC": x = 1684 - N * 0.4 + M * 41; y = 1686 - M * 0.4 - N * 41.2; 
                        break;
                case "DD": x = 1675 - N * 0.5 + M * 42; y = 1271 - M * 0.5 - N * 42;
                        break;
                case "DE": x = 1666 - N * 0.6 + M * 43; y = 849 - M * 0.6 - N * 43;
                    break;
                // Subtracting a negative skew makes x grow with N and y grow with M, the reverse
                // of the C and D columns. The E and F cases below follow the same pattern.
                case "FD": x = 2511 - N * -1.1 + M * 42; y = 1272 - M * -1.1 - N * 42;
                    break;
                case "DV": if (N > 3) { x = 1703 - N * 0.5 + M * 39.6; y = 2888 - M * 0.5 - N * 39.6; }
                    break;
                // Example: "EA12" gives x = 2092 + 0.8 + 39.6 = 2132.4 and y = 2487 + 0.4 - 79.2 =
                // 2408.2.
                case "EA": x = 2092 - N * -0.4 + M * 39.6; y = 2487 - M * -0.4 - N * 39.6;
                    break;
                case "EB": x = 2093 - N * -0.4 + M * 40.2; y = 2088 - M * -0.4 - N * 40.2;
                    break;
                case "EC": x = 2092 - N * -0.4 + M * 41; y = 1682 - M * -0.4 - N * 41.2;
                    break;
                case "ED": x = 2093 - N * -0.5 + M * 42; y = 1266 - M * -0.5 - N * 42;
                    break;
                case "EE": x = 2093 - N * -0.6 + M * 43; y = 844 - M * -0.6 - N * 43;
                    break;
                case "EF": if (N < 3) { x = 2093 - N * -0.5 + M * 43.7; y = 412 - M * -0.5 - N * 43.7; }
                    break;
                case "EV": if (N > 3) { x = 2089 - N * -0.4 + M * 39.6; y = 2886 - M * -0.4 - N * 39.6; }
                    break;
                case "FA": x = 2486 - N * -1 + M * 39.6; y = 2491 - M * -1 - N * 39.6;
                    break;
                case "FB": x = 2494 - N * -1 + M * 40.2; y = 2092 - M * -1 - N * 40.2;
                    break;
                case "FC": if (M < 9) { x = 2502 - N * -1 + M * 41; y = 1686 - M * -1 - N * 41.2; }
                    break;
                case "DF": if (N < 4) { x = 1658 - N * 0.5 + M * 43.7; y = 416 - M * 0.5 - N * 43.7; }
                    break;
                case "FE": x = 2520 - N * -1.3 + M * 43; y = 849 - M * -1.3 - N * 43;
                    break;
                case "FF": if (M < 7 && N < 4) {x = 2530 - N * -1.5 + M * 43.7; y = 417 - M * -1.5 - N * 43.7;}
                    break;
                case "FV":  if (M < 4 && N > 2)  {x = 2478 - N * -1 + M * 39.6; y = 2890 - M * -1 - N * 39.6;}
                    break;
                case "XA": if (N < 8) { x = 824 + N + M * 43.5; y = 415 + M * 1.5 - N * 43.5; }
                    break;
                // X columns add both skew terms. Example: "XR32" gives x = 778 + 2 + 120 = 900 and
                // y = 2495 + 3 - 80 = 2418.
                case "XR": x = 778 + N + M * 40 ; y = 2495 + M - N * 40 ;
                    break;
                case "XS": x = 788 + N * 1.2 + M * 40.2; y = 2092 + M * 1.2 - N * 40.2;
                    break;
                case "XT": x = 796 + N + M * 41.3; y = 1687 + M - N * 41.3;
                    break;
                case "XU": x = 805 + N * 1.5 + M * 41.7; y = 1271 + M * 1.5 - N * 42;
                    break;
                case "XV": x = 816 + N * 1.3 + M * 42.5; y = 850 + M * 1.3 - N * 43;
                    break;
                case "YR": if (M == 0 && N > 2) { x = 778 + N + 400 ; y = 2505 - N * 40; }
                    if (M == 1 && N > 3) { x = 1220; y = 2505 - N * 39.7; }
                    break;
                case "WR": if (M == 9 && N > 6) { x = 778 + N - 40; y = 2494 - N * 40; }
                    if (M == 8 && N > 7) { x = 778 + N - 80; y = 2493 - N * 40; }
                    break;
                case "WS": x = 384 + N * 0.5 + M * 40.4; y = 2083 + M * 0.5 - N * 39.8;
                    break;
                case "YS": if (M == 0) {x = 788 + N * 1.2 + 402; y = 2104 - N * 40.2;}
                           if (M == 1 && N < 5) { x = 1220; y = 2104 - N * 40.2; }
                    break;
                case "VS": if (M == 9 && N > 2) { x = 384 + N * 0.5 - 41; y = 2083 - N * 39.8; }
                           if (M == 8 && (N == 3 || N == 4)) { x = 385 + N * 0.5 - 80; y = 2088 - N * 39.8; }
                    break;
                case "VT": if (M > 5) { x = -26 + N * 0.5 + M * 41 ; y = 1677 + M * 0.7 - N * 41.5 ;}
                    break;
                case "WT": x = 388 + N * 0.5 + M * 41; y = 1682 + M * 0.7 - N * 41.5 ;
                    break;
                case "VU": if (M > 3) {x = -30 + N * 0.5 + M * 41.6; y = 1262 + M * 0.5 - N * 42 ;}
                    break;
                case "WU": x = 388 + N * 0.5 + M * 41.5; y = 1267 + M * 0.7 - N * 42;
                    break;
                case "VV": if (M > 3) { x= -43 + N * 0.5 + M * 43 ; y = 841 + M * 0.7 - N * 43 ;}
                    break;
                case "WV": x = 388 + N * 0.5 + M * 43; y = 843 + M * 0.7 - N * 43;
                    break;
                case "WA": if (N < 5) { x = 390 + N * 0.7 + M * 43; y = 411 + M * 0.7 - N * 43; }
                    break;
                case "YT": if (M == 0) { x = 794 + N + 413; y = 1699 - N * 41.3; }
                    break;
                // GA and KR ignore both digits, so every square with these letters lands on one
                // fixed point.
                case "GA": x = 2898; y = 2151;
                    break;
                case "GB": if (M < 2 && N < 8) {x = 2494 - N * -1 + 402; y = 2102 - N * 40.2 ;}
                    break;
                case "KR": x = 2947; y = 2149;
                    break;
                case "KS": if (M > 7 && N < 5) { x = 2494 - N * -1 + 452; y = 2102 - N * 40.2; }
                    break;
            }

            // Chooses the shape from the iFigura field, so the caller must set that field before
            // each call. Coordinates are cast to int, which truncates toward zero.
            switch (iFigura)
            {
                case 1: // kółko
                    // Single colours (codes 0–7) fill the whole circle. Codes 8 and 9 draw two
                    // half pies instead, because GDI+ measures angles clockwise with y pointing
                    // down. Start -180 with sweep 180 covers the upper half in br, which is black
                    // for these codes. Start 180 with sweep -180 covers the lower half.
                    if (kolorid < 8)
                        g.FillEllipse(br, new System.Drawing.Rectangle((int)x, (int)y, 32, 32));
                    else
                    {
                        g.FillPie(br, new System.Drawing.Rectangle((int)x, (int)y, 32, 32), -180, 180);

                        if (kolorid == 8) g.FillPie(Brushes.Red, new System.Drawing.Rectangle((int)x, (int)y, 32, 32), 180, -180); // dwukolorowy
                        if (kolorid == 9) g.FillPie(Brushes.Blue, new System.Drawing.Rectangle((int)x, (int)y, 32, 32), 180, -180); // dwukolorowy
                    }

                    break;
                case 2: // kwadrat         
                    {
                        // The two-colour square splits the same way: the top 16 rows use br (black
                        // for codes 8 and 9) and the bottom 16 rows use red or blue.
                        if (kolorid < 8)
                            g.FillRectangle(br, new System.Drawing.Rectangle((int) x, (int) y, 32, 32));
                        else
                        {
                            g.FillRectangle(br, new System.Drawing.Rectangle((int)x, (int) y, 32, 16));
                            if (kolorid == 8) g.FillRectangle(Brushes.Red, new System.Drawing.Rectangle((int) x, (int) y + 16, 32, 16));// dwukolorowy
                            if (kolorid == 9) g.FillRectangle(Brushes.Blue, new System.Drawing.Rectangle((int)x, (int)y + 16, 32, 16));// dwukolorowy
                        }

                    }
                    break;
                case 3: // trójkąt
                    {
                        // The apex sits at the top middle and the 30-pixel base sits at y+30,
                        // inside the 32-pixel box. Codes 8 and 9 draw this shape plain black,
                        // since there is no two-colour branch here.
                        Point point1 = new Point((int)x + 15, (int)y + 1);
                        Point point2 = new Point((int)x + 0, (int)y + 30);
                        Point point3 = new Point((int)x + 30, (int)y + 30);

                        System.Drawing.Point[] curvePoints ={ point1, point2,point3}; 
                        g.FillPolygon(br, curvePoints);
                    }
                    break;
                case 4: // okrąg
                    // A 4-pixel pen straddles the outline. Only the pen is disposed; the static
                    // brush is left alone.
                    using (Pen pioro = new Pen(br, 4))
                        g.DrawEllipse(pioro, new System.Drawing.Rectangle((int)x, (int)y, 32, 32));
                    break;

                case 5: // duze kolko
                    // The large shapes are 64 pixels wide and offset by -16, so their centre
                    // (x+16, y+16) matches the centre of the small shapes.
                    if (kolorid < 8)
                        g.FillEllipse(br, new System.Drawing.Rectangle((int)x-16, (int)y-16, 64, 64));
                    else
                    {
                        g.FillPie(br, new System.Drawing.Rectangle((int)x-16, (int)y-16, 64, 64), -180, 180);

                        if (kolorid == 8) g.FillPie(Brushes.Red, new System.Drawing.Rectangle((int)x-16, (int)y-16, 64, 64), 180, -180);
                        if (kolorid == 9) g.FillPie(Brushes.Blue, new System.Drawing.Rectangle((int)x-16, (int)y-16, 64, 64), 180, -180);
                    }
                    break;

                case 6: // duzy okrag
                    using (Pen pioro = new Pen(br, 6))
                        g.DrawEllipse(pioro, new System.Drawing.Rectangle((int)x-16, (int)y-16, 64, 64));
                    break;

                // Shape digits 0, 7, 8 and 9 pass IsCorrectCommand and end up here as a plain
                // small circle. For colours 8 and 9 that circle is black.
                default:
                    g.FillEllipse(br, new System.Drawing.Rectangle((int)x, (int)y, 32, 32));
                    break;
            }

            // The caption is drawn on every call, once for each square, always at the same point
            // (600, 2450), centred, in gray 60-point Arial. Nothing is drawn when the field is
            // empty.
            if (txtPodpisMapy.Text != "")
            {
                StringFormat sf = new StringFormat();
                sf.Alignment = StringAlignment.Center;
                sf.LineAlignment = StringAlignment.Center;
                Font czcionka = new Font("Arial", 60);
                g.DrawString(txtPodpisMapy.Text, czcionka, Brushes.Gray, 600, 2450, sf); // zapis podpisu mapy
                czcionka.Dispose();
                sf.Dispose();
            }
        }

        /// <summary>
        /// True only for one or more digits. An empty string gives false.
        /// </summary>
        private bool IsNumeric(string s)
        {
            Regex rgx = new Regex("^\\d+$");
            if (rgx.IsMatch(s))
                return true;
            else
                return false;

        }

        /// <summary>
        /// Accepts exactly two letters A–Z followed by two digits, such as "CA23". The letter check
        /// is case-sensitive, so the caller upper-cases the input first.
        /// </summary>
        private bool IsUTM(string s)
        {
            if (s.Length != 4)
                return false;

            if (!IsNumeric(s.Substring(2)))
                return false;

            Regex rgx = new Regex("^[A-Z][A-Z]$");
            if (rgx.IsMatch(s.Substring(0, 2)))
                return true;
            else
                return false;
        }

        /// <summary>
        /// The three built-in maps must exist in the working directory even when a user file or
        /// another grid is chosen. siatka_krainy.jpg and siatka_all.jpg are not checked here; a
        /// missing one is caught when the map is loaded. The first failure shows a message and
        /// stops the run.
        /// </summary>
        private bool KontrolaPoprawnosciDlaKomendy()
        {
            if (!File.Exists("siatka_wojew.jpg"))
            {
                MessageBox.Show("Brak pliku bazowego siatka_wojew.jpg","Error");
                return false;
            }

            if (!File.Exists("siatka_wojew10x10.jpg"))
            {
                MessageBox.Show("Brak pliku bazowego siatka_wojew10x10.jpg","Error");
                return false;
            }

            if (!File.Exists("siatka_10x10.jpg"))
            {
                MessageBox.Show("Brak pliku bazowego siatka_10x10.jpg", "Error"); 
                return false;
            }

            if (txtKomenda.Text.Trim() == "")
            {
                MessageBox.Show("Brak kwadratów UTM.","Error");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Accepts "CA23", or "CA23-c-f" with one colour digit and one shape digit. Example:
        /// "CA23-42" has length 7 and is rejected; "CA23-4-2" passes.
        /// </summary>
        private bool IsCorrectCommand(string s)
        {
            // dlugosc 4 lub 8
            if (s.Length != 4 && s.Length != 8)
                return false;

            // kolejne znaki muszą być liczbami
            string sUTM = s.Substring(0,4);

            if (!IsUTM(sUTM))
                return false;

            // dodane parametry kolory i figury
            if(s.Length == 8)
            {
               if(s[4] != '-' || s[6] != '-')
                   return false;

                if(!IsNumeric(s[5].ToString()))
                    return false;

                if (!IsNumeric(s[7].ToString()))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Main pipeline: validate, pick the base map, load and size-check it, draw each entry,
        /// then save and open the result. log.txt is rewritten after each stage, so if an exception
        /// escapes, the file shows the last stage reached.
        /// </summary>
        private void btnKomenda_Click(object sender, EventArgs e)
        {
            report = report + "1. Start procedury." + NL;
            ReWriteFile("log.txt", report);

            // Only spaces are removed, and the cleaned text is written back to the box. A line
            // break stays inside an entry and makes it fail validation. For example,
            // "CA23,\r\nCB11" yields "\r\nCB11", six characters long.
            txtKomenda.Text = txtKomenda.Text.Replace(" ", ""); // usun spacje

            if (!KontrolaPoprawnosciDlaKomendy())
                return;

            report = report + "2. Koniec sprawdzania poprawnosci dla kwerendy" + NL;
            ReWriteFile("log.txt", report);

            bool bWlasnaMapa = false;

            // A user file overrides the grid selection for this run. The extension test only looks
            // for ".jpg" anywhere in the name, case-sensitively, so "MAP.JPG" is refused.
            if (txtMapaZrodlowa.Text != "") // użytkownik wprowadzil wlasny plik
            {
                if (!txtMapaZrodlowa.Text.Contains(".jpg"))
                {
                    MessageBox.Show("Tylko pliki z rozszerzeniem .jpg", "Error");
                    return;
                }

                if (!File.Exists(txtMapaZrodlowa.Text))
                {
                    MessageBox.Show("Brak pliku bazowego " + txtMapaZrodlowa.Text, "Error");
                    return;
                }

                sWybranaMapa = txtMapaZrodlowa.Text;
                bWlasnaMapa = true;
                // Unticking the grid boxes fires their handlers, but each handler acts only when
                // its box is ticked, so sWybranaMapa keeps the user file name.
                cbxRSTylko10x10.Checked = false;
                cbxRSTylkoWojew.Checked = false;
                cbxRSWojew10x10.Checked = false;
            }

            report = report + "3. Generowanie mapy dla ustawien domyslnych - MapaZrodlowa.Text = 0" + NL;
            ReWriteFile("log.txt", report);

            report = report + "4. Tworzenie streamu" + NL;
            ReWriteFile("log.txt", report);

            Bitmap b1;

            // GDI+ reads the stream for the life of the image, so the file is read into a memory
            // stream that stays with the bitmap. A missing or unreadable map stops the run.
            try
            {
                b1 = (Bitmap)Bitmap.FromStream(new MemoryStream(File.ReadAllBytes(sWybranaMapa)));
            }
            catch (FileNotFoundException)
            {
                MessageBox.Show("Brak pliku bazowego " + sWybranaMapa, "Error");
                return;
            }
            catch (ArgumentException)
            {
                // Image.FromStream throws ArgumentException for data it cannot decode. A rejected
                // user file puts the default map name back for the next run.
                MessageBox.Show("Niewłaściwy plik bazowy: " + sWybranaMapa, "Error");
                if (bWlasnaMapa)
                    sWybranaMapa = "siatka_10x10.jpg";
                return;
            }

            report = report + "5. Koniec tworzenia streamu" + NL;
            ReWriteFile("log.txt", report);

            // Every position formula in RysujUTM assumes exactly 3131×2894 pixels, so any other
            // size is refused before drawing.
            if (b1.Width != 3131 || b1.Height != 2894)
            {
                MessageBox.Show("Niewłaściwy plik bazowy: " + sWybranaMapa, "Error");
                if (bWlasnaMapa)
                    sWybranaMapa = "siatka_10x10.jpg";
                b1.Dispose();
                return;
            }

            // The user file applies to one run only. The default map name is put back once the
            // file is read and its size checked, so a run that stops at any later step, or at the
            // size check itself, leaves the default map for the next run.
            if (bWlasnaMapa)
                sWybranaMapa = "siatka_10x10.jpg";

            report = report + "6. Tworzenie obiektu Graphics" + NL;
            ReWriteFile("log.txt", report);

            // From here on, every exit path disposes this Graphics object before the bitmap.
            Graphics gr = Graphics.FromImage(b1); // obiekt graficzny
        
            // Upper-casing lets lower-case codes through. A trailing comma yields an empty entry
            // that fails validation and stops the whole run.
            string sSource = txtKomenda.Text.ToUpper();
            string[] parts = sSource.Split(',');

            // dzielenie lancuchow po przecinku tworzy tablice
            int M, N, kolor;
            // Kept so an eight-character entry's own shape can be undone after its square is
            // drawn.
            int iWspolnaFigura = iFigura; // wspolny ksztalt z pol wyboru
            string Litery;

            report = report + "7. Rysowanie kolejnych punktow." + NL;
            ReWriteFile("log.txt", report);

            for (int i = 0; i < parts.Length; i++)
            {
                report = report + "Stan licznika: i = " + i.ToString() + NL;
                // Entries are checked one at a time inside the loop. Squares before a bad entry
                // are already drawn on the bitmap, but that bitmap is disposed without being
                // saved.
                if (!IsCorrectCommand(parts[i]))
                {
                    MessageBox.Show("Niepoprawny parametr: " + parts[i],"Error");
                    gr.Dispose();
                    b1.Dispose();
                    return;
                }

                // The first digit is M (the column step) and the second is N (the row step).
                // Example: "CA23-4-2" gives M=2 and N=3, colour 4 and shape 2, which draws a blue
                // square.
                M = int.Parse(parts[i][2].ToString());
                N = int.Parse(parts[i][3].ToString());

                if (parts[i].Length == 8) // uzyskano dostep do figur i koloru
                {
                    // A colour digit of 0 passes validation and is drawn black by GetBrush's
                    // default.
                    kolor = int.Parse(parts[i][5].ToString());
                    // An eight-character entry puts its shape into the iFigura field, which
                    // RysujUTM reads, for its own square only: the common shape is put back once
                    // the square is drawn.
                    iFigura = int.Parse(parts[i][7].ToString());
                }
                else
                {
                    // A four-character entry takes the common colour and the common shape.
                    kolor = iWybranyKolor;
                }

                Litery = parts[i].Substring(0, 2); // choć dwa znaki
                report = report + "Rysowanie punktu " + i.ToString() + NL;
                RysujUTM(gr, kolor, Litery, M, N); 
                // Restored after every call. A four-character entry that follows an
                // eight-character one therefore gets the common shape again.
                iFigura = iWspolnaFigura;
            }

            report = report + "8. Zapisywanie wyników" + NL;
            ReWriteFile("log.txt", report);

            // A named output file is written as JPEG only. An empty field writes both wynik.bmp
            // and wynik.jpg to the working directory.
            if (txtPlikDocelowy.Text != "")
            {
                if (!txtPlikDocelowy.Text.Contains(".jpg"))
                {
                    MessageBox.Show("Tylko pliki z rozszerzeniem .jpg", "Error");
                    gr.Dispose();
                    b1.Dispose();
                    return;
                }

                try
                {
                    saveJpeg(txtPlikDocelowy.Text, b1, 100);
                    report = report + "8A. Próba otwarcia pliku JPG" + NL;
                    ReWriteFile("log.txt", report);
                }
                catch
                {
                    MessageBox.Show("Wystąpił błąd przy próbie zapisu pliku: " + txtPlikDocelowy.Text, "Mapa UTM");
                }

                try
                {
                    // Process.Start with a file name asks the system to open the file. This still
                    // runs if the save failed, so an older file with the same name, if one exists,
                    // is what gets opened.
                    Process.Start(txtPlikDocelowy.Text);
                }
                catch
                {
                    MessageBox.Show("Wystąpił błąd przy próbie otwarcia pliku: " + txtPlikDocelowy.Text, "Mapa UTM");
                }
            }
            else
            {

                    // Each save has its own try block, so a failed BMP write does not stop the
                    // JPEG write. Only the JPEG is opened afterwards.
                    try
                    {
                        report = report + "9. Próba zapisu do pliku BMP" + NL;
                        b1.Save("wynik.bmp", System.Drawing.Imaging.ImageFormat.Bmp);
                        report = report + "10. Koniec zapisu do pliku BMP" + NL;
                    }
                    catch
                    {
                        MessageBox.Show("Wystąpił błąd przy próbie zapisu pliku: " + "wynik.bmp", "Mapa UTM");
                    }

                    try
                    {
                        report = report + "10 A. Próba zapisu do pliku JPG. Ustawienia domyslne zapisu. Funkcja saveJpeg" + NL;
                        saveJpeg("wynik.jpg", b1, 100);
                        report = report + "11. Koniec funkcji saveJpeg" + NL;
                    }
                    catch
                    {
                        MessageBox.Show("Wystąpił błąd przy próbie zapisu pliku: " + "wynik.jpg", "Mapa UTM");
                    }

                try
                {
                    Process.Start("wynik.jpg");
                }
                catch
                {
                    MessageBox.Show("Wystąpił błąd przy próbie otwarcia pliku: " + "wynik.jpg", "Mapa UTM");
                }
            }


            // The last rewrite flushes lines that were only appended, such as the per-entry
            // counters and steps 9–11.
            gr.Dispose();
            b1.Dispose();
            ReWriteFile("log.txt", report);
        }
        /// <summary>
        /// Replaces the whole file content with data, using Encoding.Default. FileMode.Create
        /// truncates an existing file or creates a new one.
        /// </summary>
        private void ReWriteFile(string path, string data)
        {

            if (!File.Exists(path))
            {
                Stream strm = File.Create(path);
                strm.Close();
            }

            FileStream fsNew = new FileStream(path, FileMode.Create, FileAccess.Write);
            StreamWriter Writer = new StreamWriter(fsNew, Encoding.Default);

            Writer.Write(data);                 // zapisuje dane na odpowiednich kanalach
            Writer.Close();
            fsNew.Close();
        }

        /// <summary>
        /// The grid boxes work as a radio group. Ticking one unticks the others, and their handlers
        /// do nothing because those boxes are now unticked. Unticking the current box leaves
        /// sWybranaMapa as it was. The designer makes the two region boxes invisible.
        /// </summary>
        private void cbxRSTylkoKrainy_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxRSTylkoKrainy.Checked)
            {
                cbxRSTylko10x10.Checked = false;
                cbxRSKrainyi10x10.Checked = false;
                sWybranaMapa = "siatka_krainy.jpg";
                cbxRSTylkoWojew.Checked = false;
                cbxRSWojew10x10.Checked = false;
            }
        }

        /// <summary>
        /// Selects siatka_10x10.jpg, which is also the default the click handler falls back to
        /// after a user file.
        /// </summary>
        private void cbxRSTylko10x10_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxRSTylko10x10.Checked)
            {
                cbxRSTylkoKrainy.Checked = false;
                cbxRSKrainyi10x10.Checked = false;
                sWybranaMapa = "siatka_10x10.jpg";
                cbxRSTylkoWojew.Checked = false;
                cbxRSWojew10x10.Checked = false;
            }
        }

        private void cbxRSKrainyi10x10_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxRSKrainyi10x10.Checked)
            {
                cbxRSTylkoKrainy.Checked = false;
                cbxRSTylko10x10.Checked = false;
                sWybranaMapa = "siatka_all.jpg";
                cbxRSTylkoWojew.Checked = false;
                cbxRSWojew10x10.Checked = false;
            }
        }

        /// <summary>
        /// Selects siatka_wojew.jpg, one of the three maps checked at the start of each run.
        /// </summary>
        private void cbxRSTylkoWojew_CheckedChanged(object sender, EventArgs e)

        {
            if (cbxRSTylkoWojew.Checked)
            {
                cbxRSTylkoKrainy.Checked = false;
                cbxRSTylko10x10.Checked = false;
                sWybranaMapa = "siatka_wojew.jpg";
                cbxRSKrainyi10x10.Checked = false;
                cbxRSWojew10x10.Checked = false;
            }
        }

        /// <summary>
        /// Selects siatka_wojew10x10.jpg. All five grid handlers share the same untick-the-rest
        /// pattern.
        /// </summary>
        private void cbxRSWojew10x10_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxRSWojew10x10.Checked)
            {
                cbxRSTylkoKrainy.Checked = false;
                cbxRSTylko10x10.Checked = false;
                sWybranaMapa = "siatka_wojew10x10.jpg";
                cbxRSKrainyi10x10.Checked = false;
                cbxRSTylkoWojew.Checked = false;
            }
        }

        /// <summary>
        /// The shape boxes form a radio group. The values 1–6 set here match the cases of the
        /// iFigura switch in RysujUTM.
        /// </summary>
        private void cbxKolko_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxKolko.Checked)
            {
                iFigura = 1;
                cbxKwadrat.Checked = false;
                cbxTrojkat.Checked = false;
                cbxOkrag.Checked = false;
                cbxDuzeKolko.Checked = false;
                cbxDuzyOkrag.Checked = false;
            }
        }

        /// <summary>
        /// Square, shape 2. For colour codes 8 and 9 it is drawn in two halves.
        /// </summary>
        private void cbxKwadrat_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxKwadrat.Checked)
            {
                iFigura = 2;
                cbxKolko.Checked = false;
                cbxTrojkat.Checked = false;
                cbxOkrag.Checked = false;
                cbxDuzeKolko.Checked = false;
                cbxDuzyOkrag.Checked = false;
            }
        }

        /// <summary>
        /// Triangle, shape 3. It has no two-colour form.
        /// </summary>
        private void cbxTrojkat_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxTrojkat.Checked)
            {
                iFigura = 3;
                cbxKolko.Checked = false;
                cbxKwadrat.Checked = false;
                cbxOkrag.Checked = false;
                cbxDuzeKolko.Checked = false;
                cbxDuzyOkrag.Checked = false;
            }
        }

        /// <summary>
        /// Small ring, shape 4, outlined with a 4-pixel pen.
        /// </summary>
        private void cbxOkrag_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxOkrag.Checked)
            {
                iFigura = 4;
                cbxKolko.Checked = false;
                cbxKwadrat.Checked = false;
                cbxTrojkat.Checked = false;
                cbxDuzeKolko.Checked = false;
                cbxDuzyOkrag.Checked = false;
            }
        }

        /// <summary>
        /// Large filled circle, shape 5, 64 pixels across and centred like the small one.
        /// </summary>
        private void cbxDuzeKolko_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxDuzeKolko.Checked)
            {
                iFigura = 5;
                cbxKolko.Checked = false;
                cbxKwadrat.Checked = false;
                cbxTrojkat.Checked = false;
                cbxOkrag.Checked = false;
                cbxDuzyOkrag.Checked = false;
            }
        }

        /// <summary>
        /// Large ring, shape 6, outlined with a 6-pixel pen.
        /// </summary>
        private void cbxDuzyOkrag_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxDuzyOkrag.Checked)
            {
                iFigura = 6;
                cbxKolko.Checked = false;
                cbxKwadrat.Checked = false;
                cbxTrojkat.Checked = false;
                cbxOkrag.Checked = false;
                cbxDuzeKolko.Checked = false;
            }
        }
        /// <summary>
        /// The colour boxes form a radio group over codes 1–9. Each handler unticks all eight other
        /// boxes, including the two-colour ones.
        /// </summary>
        private void cbxWKczarny_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxWKczarny.Checked)
            {
                iWybranyKolor = 1;
                cbxWKczerwony.Checked = false;
                cbxWKzielony.Checked = false;
                cbxWKzolty.Checked = false;
                cbxWKfioletowy.Checked = false;
                cbxWKniebieski.Checked = false;
                cbxWKbialy.Checked = false;
                cbxWKCzarnoCzerwony.Checked = false;
                cbxWKCzarnoNiebieski.Checked = false;
            }
        }

        private void cbxWKczerwony_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxWKczerwony.Checked)
            {
                iWybranyKolor = 2;
                cbxWKczarny.Checked = false;
                cbxWKzielony.Checked = false;
                cbxWKzolty.Checked = false;
                cbxWKfioletowy.Checked = false;
                cbxWKniebieski.Checked = false;
                cbxWKbialy.Checked = false;
                cbxWKCzarnoCzerwony.Checked = false;
                cbxWKCzarnoNiebieski.Checked = false;
            }

        }

        private void cbxWKzielony_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxWKzielony.Checked)
            {
                iWybranyKolor = 3;
                cbxWKczarny.Checked = false;
                cbxWKczerwony.Checked = false;
                cbxWKzolty.Checked = false;
                cbxWKfioletowy.Checked = false;
                cbxWKniebieski.Checked = false;
                cbxWKbialy.Checked = false;
                cbxWKCzarnoCzerwony.Checked = false;
                cbxWKCzarnoNiebieski.Checked = false;
            }
        }

        private void cbxWKniebieski_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxWKniebieski.Checked)
            {
                iWybranyKolor = 4;
                cbxWKczarny.Checked = false;
                cbxWKczerwony.Checked = false;
                cbxWKzolty.Checked = false;
                cbxWKfioletowy.Checked = false;
                cbxWKzielony.Checked = false;
                cbxWKbialy.Checked = false;
                cbxWKCzarnoCzerwony.Checked = false;
                cbxWKCzarnoNiebieski.Checked = false;
            }
        }

        private void cbxWKzolty_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxWKzolty.Checked)
            {
                iWybranyKolor = 5;
                cbxWKczarny.Checked = false;
                cbxWKczerwony.Checked = false;
                cbxWKniebieski.Checked = false;
                cbxWKfioletowy.Checked = false;
                cbxWKzielony.Checked = false;
                cbxWKbialy.Checked = false;
                cbxWKCzarnoCzerwony.Checked = false;
                cbxWKCzarnoNiebieski.Checked = false;
            }
        }

        private void cbxWKfioletowy_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxWKfioletowy.Checked)
            {
                iWybranyKolor = 6;
                cbxWKczarny.Checked = false;
                cbxWKczerwony.Checked = false;
                cbxWKniebieski.Checked = false;
                cbxWKzolty.Checked = false;
                cbxWKzielony.Checked = false;
                cbxWKbialy.Checked = false;
                cbxWKCzarnoCzerwony.Checked = false;
                cbxWKCzarnoNiebieski.Checked = false;
            }
        }

        private void cbxWKbialy_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxWKbialy.Checked)
            {
                iWybranyKolor = 7;
                cbxWKczarny.Checked = false;
                cbxWKczerwony.Checked = false;
                cbxWKniebieski.Checked = false;
                cbxWKzolty.Checked = false;
                cbxWKzielony.Checked = false;
                cbxWKfioletowy.Checked = false;
                cbxWKCzarnoCzerwony.Checked = false;
                cbxWKCzarnoNiebieski.Checked = false;
            }
        }

        /// <summary>
        /// Code 8, black over red. RysujUTM honours it only for the circle and square shapes; the
        /// other shapes are drawn black.
        /// </summary>
        private void cbxWKCzarnoCzerwony_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxWKCzarnoCzerwony.Checked)
            {
                iWybranyKolor = 8;
                cbxWKczarny.Checked = false;
                cbxWKczerwony.Checked = false;
                cbxWKniebieski.Checked = false;
                cbxWKzolty.Checked = false;
                cbxWKzielony.Checked = false;
                cbxWKfioletowy.Checked = false;
                cbxWKbialy.Checked = false;
                cbxWKCzarnoNiebieski.Checked = false;
            }

        }

        /// <summary>
        /// Code 9, black over blue, with the same shape limits as code 8.
        /// </summary>
        private void cbxWKCzarnoNiebieski_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxWKCzarnoNiebieski.Checked)
            {
                iWybranyKolor = 9;
                cbxWKczarny.Checked = false;
                cbxWKczerwony.Checked = false;
                cbxWKniebieski.Checked = false;
                cbxWKzolty.Checked = false;
                cbxWKzielony.Checked = false;
                cbxWKfioletowy.Checked = false;
                cbxWKbialy.Checked = false;
                cbxWKCzarnoCzerwony.Checked = false;
            }
        }
        /// <summary>
        /// Replaces the entry list only when the clipboard holds text. Otherwise the box is left
        /// unchanged.
        /// </summary>
        private void btnPobierzZeSchowka_Click(object sender, EventArgs e)
        {
            if(Clipboard.ContainsText())
                txtKomenda.Text = Clipboard.GetText();
        }

        /// <summary>
        /// Reads the whole chosen file with Encoding.Default and trims the surrounding whitespace.
        /// Line breaks inside the file stay in the text, so entries must still be separated by
        /// commas to pass validation.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string sPath = openFileDialog1.FileName;
                FileStream fsOld = new FileStream(sPath, FileMode.Open, FileAccess.Read);
                StreamReader Reader = new StreamReader(fsOld, Encoding.Default);
                txtKomenda.Text = Reader.ReadToEnd().Trim();
                Reader.Close();
                fsOld.Close();
            }
        }

        /// <summary>
        /// Clears the four text fields only. The checkbox selections and the fields they set
        /// (shape, colour, base map) keep their values.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            txtKomenda.Text = "";

            txtMapaZrodlowa.Text = "";
            txtPlikDocelowy.Text = "";
            txtPodpisMapy.Text = "";
            txtKomenda.Focus();
        }

        /// <summary>
        /// Disposes the designer's component container when called from Dispose() rather than from
        /// the finaliser, then lets the base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
