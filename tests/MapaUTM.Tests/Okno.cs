using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace MapaUTM.Tests
{
    /// <summary>
    /// Starts the program's own Form1, shown, in a fresh working folder holding base maps of
    /// known colours, and clicks its buttons while a timer answers the dialogs they open.
    /// </summary>
    public sealed class Okno : IDisposable
    {
        public static readonly Color Kolor10x10 = Color.FromArgb(255, 255, 255);
        public static readonly Color KolorWojew = Color.FromArgb(255, 255, 160);
        public static readonly Color KolorWojew10x10 = Color.FromArgb(160, 255, 255);
        public static readonly Color KolorWlasnej = Color.FromArgb(255, 160, 255);

        static readonly string StartowyFolder = Environment.CurrentDirectory;

        public readonly Form1 Form;
        public readonly string Folder;
        public readonly List<string> Okienka = new List<string>();
        public readonly List<string> Komunikaty = new List<string>();
        public string SciezkaDoWczytania;

        public Okno()
        {
            Folder = Path.Combine(Path.GetTempPath(), "MapaUTM.Tests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            ZapiszMape(Plik("siatka_10x10.jpg"), Kolor10x10, 3131, 2894);
            ZapiszMape(Plik("siatka_wojew.jpg"), KolorWojew, 3131, 2894);
            ZapiszMape(Plik("siatka_wojew10x10.jpg"), KolorWojew10x10, 3131, 2894);
            ZapiszMape(Plik("wlasna.jpg"), KolorWlasnej, 3131, 2894);
            Environment.CurrentDirectory = Folder;
            // Mono's file dialog opens in the folder it last used, else on the desktop; on a test
            // machine both may be missing, and then it refuses every name typed into it.
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", Folder);
            Form = new Form1();
            Form.Show();
            Application.DoEvents();
        }

        public static void ZapiszMape(string sciezka, Color kolor, int szerokosc, int wysokosc)
        {
            using (Bitmap b = new Bitmap(szerokosc, wysokosc))
            {
                using (Graphics g = Graphics.FromImage(b))
                    g.Clear(kolor);
                b.Save(sciezka, ImageFormat.Jpeg);
            }
        }

        public T Find<T>(string nazwa) where T : Control
        {
            return (T)Form.Controls.Find(nazwa, true).Single();
        }

        public void Tekst(string nazwa, string tekst)
        {
            Find<TextBox>(nazwa).Text = tekst;
        }

        public void Zaznacz(string nazwa)
        {
            Find<CheckBox>(nazwa).Checked = true;
        }

        /// <summary>Clicks a button and returns the captions of the dialogs it opened.</summary>
        public List<string> Kliknij(string nazwa)
        {
            Okienka.Clear();
            Komunikaty.Clear();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate { ZamknijOkienka(); };
                timer.Start();
                Find<Button>(nazwa).PerformClick();
                timer.Stop();
            }
            return Okienka.ToList();
        }

        /// <summary>Types the command, clicks "Generuj mapę" and returns the dialog captions.</summary>
        public List<string> Generuj(string komenda)
        {
            Tekst("txtKomenda", komenda);
            return Kliknij("btnKomenda");
        }

        void ZamknijOkienka()
        {
            foreach (Form okienko in Application.OpenForms.Cast<Form>().Where(f => !(f is Form1)).ToList())
            {
                Okienka.Add(okienko.Text);
                // Mono's message box keeps its text in a private field.
                FieldInfo tekst = okienko.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (tekst != null)
                    Komunikaty.Add((string)tekst.GetValue(okienko));
                List<Control> kontrolki = Wszystkie(okienko).ToList();
                ComboBox nazwaPliku = kontrolki.OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                if (nazwaPliku != null && SciezkaDoWczytania != null)
                {
                    // Clicked once, and after this tick, so a box the dialog opens is closed too.
                    nazwaPliku.Text = SciezkaDoWczytania;
                    SciezkaDoWczytania = null;
                    Button otworz = kontrolki.OfType<Button>().Single(b => b.Text == "Open");
                    okienko.BeginInvoke((MethodInvoker)otworz.PerformClick);
                }
                else
                    okienko.Close();
            }
        }

        static IEnumerable<Control> Wszystkie(Control c)
        {
            foreach (Control k in c.Controls)
            {
                yield return k;
                foreach (Control w in Wszystkie(k))
                    yield return w;
            }
        }

        public string Plik(string nazwa)
        {
            return Path.Combine(Folder, nazwa);
        }

        public Color Piksel(string plik, int x, int y)
        {
            using (Bitmap b = new Bitmap(Plik(plik)))
                return b.GetPixel(x, y);
        }

        /// <summary>JPEG keeps colours only roughly, so each channel may differ a little.</summary>
        public static bool Podobny(Color oczekiwany, Color kolor)
        {
            return Math.Abs(oczekiwany.R - kolor.R) < 40 && Math.Abs(oczekiwany.G - kolor.G) < 40 && Math.Abs(oczekiwany.B - kolor.B) < 40;
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
            Environment.CurrentDirectory = StartowyFolder;
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }
}
