namespace MapaUTM
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.btnTEST = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cbxRSWojew10x10 = new System.Windows.Forms.CheckBox();
            this.cbxRSTylkoWojew = new System.Windows.Forms.CheckBox();
            this.cbxRSTylko10x10 = new System.Windows.Forms.CheckBox();
            this.cbxRSKrainyi10x10 = new System.Windows.Forms.CheckBox();
            this.cbxRSTylkoKrainy = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.cbxTrojkat = new System.Windows.Forms.CheckBox();
            this.cbxKwadrat = new System.Windows.Forms.CheckBox();
            this.cbxKolko = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.cbxWKfioletowy = new System.Windows.Forms.CheckBox();
            this.cbxWKzolty = new System.Windows.Forms.CheckBox();
            this.cbxWKniebieski = new System.Windows.Forms.CheckBox();
            this.cbxWKzielony = new System.Windows.Forms.CheckBox();
            this.cbxWKczerwony = new System.Windows.Forms.CheckBox();
            this.cbxWKczarny = new System.Windows.Forms.CheckBox();
            this.txtKomenda = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnKomenda = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.txtMapaZrodlowa = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPlikDocelowy = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtPodpisMapy = new System.Windows.Forms.TextBox();
            this.btnPobierzZeSchowka = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnOpen = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbxWKCzarnoNiebieski = new System.Windows.Forms.CheckBox();
            this.cbxWKCzarnoCzerwony = new System.Windows.Forms.CheckBox();
            this.cbxWKbialy = new System.Windows.Forms.CheckBox();
            this.cbxOkrag = new System.Windows.Forms.CheckBox();
            this.cbxDuzeKolko = new System.Windows.Forms.CheckBox();
            this.cbxDuzyOkrag = new System.Windows.Forms.CheckBox();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnTEST
            // 
            this.btnTEST.Location = new System.Drawing.Point(312, 531);
            this.btnTEST.Name = "btnTEST";
            this.btnTEST.Size = new System.Drawing.Size(76, 32);
            this.btnTEST.TabIndex = 3;
            this.btnTEST.Text = "TEST";
            this.btnTEST.UseVisualStyleBackColor = true;
            this.btnTEST.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(497, 91);
            this.label2.TabIndex = 11;
            this.label2.Text = resources.GetString("label2.Text");
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Location = new System.Drawing.Point(614, 26);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(280, 131);
            this.groupBox4.TabIndex = 12;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Informacje o programie";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(268, 91);
            this.label3.TabIndex = 0;
            this.label3.Text = resources.GetString("label3.Text");
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.cbxRSWojew10x10);
            this.groupBox5.Controls.Add(this.cbxRSTylkoWojew);
            this.groupBox5.Controls.Add(this.cbxRSTylko10x10);
            this.groupBox5.Location = new System.Drawing.Point(332, 420);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(187, 93);
            this.groupBox5.TabIndex = 13;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Rodzaj siatki";
            // 
            // cbxRSWojew10x10
            // 
            this.cbxRSWojew10x10.AutoSize = true;
            this.cbxRSWojew10x10.Location = new System.Drawing.Point(11, 65);
            this.cbxRSWojew10x10.Name = "cbxRSWojew10x10";
            this.cbxRSWojew10x10.Size = new System.Drawing.Size(163, 17);
            this.cbxRSWojew10x10.TabIndex = 4;
            this.cbxRSWojew10x10.Text = "Województwa i siatka 10X10";
            this.cbxRSWojew10x10.UseVisualStyleBackColor = true;
            this.cbxRSWojew10x10.CheckedChanged += new System.EventHandler(this.cbxRSWojew10x10_CheckedChanged);
            // 
            // cbxRSTylkoWojew
            // 
            this.cbxRSTylkoWojew.AutoSize = true;
            this.cbxRSTylkoWojew.Location = new System.Drawing.Point(11, 42);
            this.cbxRSTylkoWojew.Name = "cbxRSTylkoWojew";
            this.cbxRSTylkoWojew.Size = new System.Drawing.Size(119, 17);
            this.cbxRSTylkoWojew.TabIndex = 3;
            this.cbxRSTylkoWojew.Text = "Tylko województwa";
            this.cbxRSTylkoWojew.UseVisualStyleBackColor = true;
            this.cbxRSTylkoWojew.CheckedChanged += new System.EventHandler(this.cbxRSTylkoWojew_CheckedChanged);
            // 
            // cbxRSTylko10x10
            // 
            this.cbxRSTylko10x10.AutoSize = true;
            this.cbxRSTylko10x10.Location = new System.Drawing.Point(11, 19);
            this.cbxRSTylko10x10.Name = "cbxRSTylko10x10";
            this.cbxRSTylko10x10.Size = new System.Drawing.Size(117, 17);
            this.cbxRSTylko10x10.TabIndex = 2;
            this.cbxRSTylko10x10.Text = "Tylko siatka 10X10";
            this.cbxRSTylko10x10.UseVisualStyleBackColor = true;
            this.cbxRSTylko10x10.CheckedChanged += new System.EventHandler(this.cbxRSTylko10x10_CheckedChanged);
            // 
            // cbxRSKrainyi10x10
            // 
            this.cbxRSKrainyi10x10.AutoSize = true;
            this.cbxRSKrainyi10x10.Location = new System.Drawing.Point(525, 542);
            this.cbxRSKrainyi10x10.Name = "cbxRSKrainyi10x10";
            this.cbxRSKrainyi10x10.Size = new System.Drawing.Size(125, 17);
            this.cbxRSKrainyi10x10.TabIndex = 1;
            this.cbxRSKrainyi10x10.Text = "Krainy i siatka 10X10";
            this.cbxRSKrainyi10x10.UseVisualStyleBackColor = true;
            this.cbxRSKrainyi10x10.Visible = false;
            this.cbxRSKrainyi10x10.CheckedChanged += new System.EventHandler(this.cbxRSKrainyi10x10_CheckedChanged);
            // 
            // cbxRSTylkoKrainy
            // 
            this.cbxRSTylkoKrainy.AutoSize = true;
            this.cbxRSTylkoKrainy.Location = new System.Drawing.Point(436, 543);
            this.cbxRSTylkoKrainy.Name = "cbxRSTylkoKrainy";
            this.cbxRSTylkoKrainy.Size = new System.Drawing.Size(83, 17);
            this.cbxRSTylkoKrainy.TabIndex = 0;
            this.cbxRSTylkoKrainy.Text = "Tylko krainy";
            this.cbxRSTylkoKrainy.UseVisualStyleBackColor = true;
            this.cbxRSTylkoKrainy.Visible = false;
            this.cbxRSTylkoKrainy.CheckedChanged += new System.EventHandler(this.cbxRSTylkoKrainy_CheckedChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.cbxDuzyOkrag);
            this.groupBox6.Controls.Add(this.cbxDuzeKolko);
            this.groupBox6.Controls.Add(this.cbxOkrag);
            this.groupBox6.Controls.Add(this.cbxTrojkat);
            this.groupBox6.Controls.Add(this.cbxKwadrat);
            this.groupBox6.Controls.Add(this.cbxKolko);
            this.groupBox6.Location = new System.Drawing.Point(144, 235);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(122, 166);
            this.groupBox6.TabIndex = 14;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Kształt rekordu";
            // 
            // cbxTrojkat
            // 
            this.cbxTrojkat.AutoSize = true;
            this.cbxTrojkat.Location = new System.Drawing.Point(11, 65);
            this.cbxTrojkat.Name = "cbxTrojkat";
            this.cbxTrojkat.Size = new System.Drawing.Size(76, 17);
            this.cbxTrojkat.TabIndex = 3;
            this.cbxTrojkat.Text = "Trójkąt {3}";
            this.cbxTrojkat.UseVisualStyleBackColor = true;
            this.cbxTrojkat.CheckedChanged += new System.EventHandler(this.cbxTrojkat_CheckedChanged);
            // 
            // cbxKwadrat
            // 
            this.cbxKwadrat.AutoSize = true;
            this.cbxKwadrat.Location = new System.Drawing.Point(11, 42);
            this.cbxKwadrat.Name = "cbxKwadrat";
            this.cbxKwadrat.Size = new System.Drawing.Size(82, 17);
            this.cbxKwadrat.TabIndex = 2;
            this.cbxKwadrat.Text = "Kwadrat {2}";
            this.cbxKwadrat.UseVisualStyleBackColor = true;
            this.cbxKwadrat.CheckedChanged += new System.EventHandler(this.cbxKwadrat_CheckedChanged);
            // 
            // cbxKolko
            // 
            this.cbxKolko.AutoSize = true;
            this.cbxKolko.Location = new System.Drawing.Point(11, 19);
            this.cbxKolko.Name = "cbxKolko";
            this.cbxKolko.Size = new System.Drawing.Size(72, 17);
            this.cbxKolko.TabIndex = 1;
            this.cbxKolko.Text = "Kółko {1}";
            this.cbxKolko.UseVisualStyleBackColor = true;
            this.cbxKolko.CheckedChanged += new System.EventHandler(this.cbxKolko_CheckedChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.cbxWKbialy);
            this.groupBox7.Controls.Add(this.cbxWKfioletowy);
            this.groupBox7.Controls.Add(this.cbxWKzolty);
            this.groupBox7.Controls.Add(this.cbxWKniebieski);
            this.groupBox7.Controls.Add(this.cbxWKzielony);
            this.groupBox7.Controls.Add(this.cbxWKczerwony);
            this.groupBox7.Controls.Add(this.cbxWKczarny);
            this.groupBox7.Location = new System.Drawing.Point(22, 235);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(116, 196);
            this.groupBox7.TabIndex = 15;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Kolor wspólny";
            // 
            // cbxWKfioletowy
            // 
            this.cbxWKfioletowy.AutoSize = true;
            this.cbxWKfioletowy.Location = new System.Drawing.Point(16, 137);
            this.cbxWKfioletowy.Name = "cbxWKfioletowy";
            this.cbxWKfioletowy.Size = new System.Drawing.Size(84, 17);
            this.cbxWKfioletowy.TabIndex = 11;
            this.cbxWKfioletowy.Text = "fioletowy {6}";
            this.cbxWKfioletowy.UseVisualStyleBackColor = true;
            this.cbxWKfioletowy.CheckedChanged += new System.EventHandler(this.cbxWKfioletowy_CheckedChanged);
            // 
            // cbxWKzolty
            // 
            this.cbxWKzolty.AutoSize = true;
            this.cbxWKzolty.Location = new System.Drawing.Point(16, 114);
            this.cbxWKzolty.Name = "cbxWKzolty";
            this.cbxWKzolty.Size = new System.Drawing.Size(66, 17);
            this.cbxWKzolty.TabIndex = 10;
            this.cbxWKzolty.Text = "żółty {5}";
            this.cbxWKzolty.UseVisualStyleBackColor = true;
            this.cbxWKzolty.CheckedChanged += new System.EventHandler(this.cbxWKzolty_CheckedChanged);
            // 
            // cbxWKniebieski
            // 
            this.cbxWKniebieski.AutoSize = true;
            this.cbxWKniebieski.Location = new System.Drawing.Point(16, 91);
            this.cbxWKniebieski.Name = "cbxWKniebieski";
            this.cbxWKniebieski.Size = new System.Drawing.Size(84, 17);
            this.cbxWKniebieski.TabIndex = 9;
            this.cbxWKniebieski.Text = "niebieski {4}";
            this.cbxWKniebieski.UseVisualStyleBackColor = true;
            this.cbxWKniebieski.CheckedChanged += new System.EventHandler(this.cbxWKniebieski_CheckedChanged);
            // 
            // cbxWKzielony
            // 
            this.cbxWKzielony.AutoSize = true;
            this.cbxWKzielony.Location = new System.Drawing.Point(16, 68);
            this.cbxWKzielony.Name = "cbxWKzielony";
            this.cbxWKzielony.Size = new System.Drawing.Size(75, 17);
            this.cbxWKzielony.TabIndex = 8;
            this.cbxWKzielony.Text = "zielony {3}";
            this.cbxWKzielony.UseVisualStyleBackColor = true;
            this.cbxWKzielony.CheckedChanged += new System.EventHandler(this.cbxWKzielony_CheckedChanged);
            // 
            // cbxWKczerwony
            // 
            this.cbxWKczerwony.AutoSize = true;
            this.cbxWKczerwony.Location = new System.Drawing.Point(16, 45);
            this.cbxWKczerwony.Name = "cbxWKczerwony";
            this.cbxWKczerwony.Size = new System.Drawing.Size(88, 17);
            this.cbxWKczerwony.TabIndex = 7;
            this.cbxWKczerwony.Text = "czerwony {2}";
            this.cbxWKczerwony.UseVisualStyleBackColor = true;
            this.cbxWKczerwony.CheckedChanged += new System.EventHandler(this.cbxWKczerwony_CheckedChanged);
            // 
            // cbxWKczarny
            // 
            this.cbxWKczarny.AutoSize = true;
            this.cbxWKczarny.Location = new System.Drawing.Point(16, 22);
            this.cbxWKczarny.Name = "cbxWKczarny";
            this.cbxWKczarny.Size = new System.Drawing.Size(74, 17);
            this.cbxWKczarny.TabIndex = 6;
            this.cbxWKczarny.Text = "czarny {1}";
            this.cbxWKczarny.UseVisualStyleBackColor = true;
            this.cbxWKczarny.CheckedChanged += new System.EventHandler(this.cbxWKczarny_CheckedChanged);
            // 
            // txtKomenda
            // 
            this.txtKomenda.Location = new System.Drawing.Point(22, 26);
            this.txtKomenda.Multiline = true;
            this.txtKomenda.Name = "txtKomenda";
            this.txtKomenda.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtKomenda.Size = new System.Drawing.Size(582, 73);
            this.txtKomenda.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(19, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(513, 13);
            this.label4.TabIndex = 16;
            this.label4.Text = "Kwadraty UTM (oddzielone przecinkami, formaty wprowadzania: \"UTM\" lub \"UTM-kod_koloru-kod_figury\"):";
            // 
            // btnKomenda
            // 
            this.btnKomenda.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnKomenda.ForeColor = System.Drawing.Color.ForestGreen;
            this.btnKomenda.Location = new System.Drawing.Point(457, 251);
            this.btnKomenda.Name = "btnKomenda";
            this.btnKomenda.Size = new System.Drawing.Size(147, 77);
            this.btnKomenda.TabIndex = 18;
            this.btnKomenda.Text = "Generuj mapę";
            this.btnKomenda.UseVisualStyleBackColor = true;
            this.btnKomenda.Click += new System.EventHandler(this.btnKomenda_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label2);
            this.groupBox8.Location = new System.Drawing.Point(22, 102);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(582, 127);
            this.groupBox8.TabIndex = 19;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Wskazówki";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.txtMapaZrodlowa);
            this.groupBox9.Controls.Add(this.label6);
            this.groupBox9.Controls.Add(this.txtPlikDocelowy);
            this.groupBox9.Controls.Add(this.label5);
            this.groupBox9.Location = new System.Drawing.Point(614, 163);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(280, 167);
            this.groupBox9.TabIndex = 20;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Ustawienia zaawansowane";
            // 
            // txtMapaZrodlowa
            // 
            this.txtMapaZrodlowa.Location = new System.Drawing.Point(16, 127);
            this.txtMapaZrodlowa.Name = "txtMapaZrodlowa";
            this.txtMapaZrodlowa.Size = new System.Drawing.Size(244, 20);
            this.txtMapaZrodlowa.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 83);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(213, 39);
            this.label6.TabIndex = 2;
            this.label6.Text = "Nazwa pliku mapy źródłowej\r\n(puste pole oznacza wybór domyślnej mapy \r\nlub wybranej w polu Rodzaj siatki)";
            // 
            // txtPlikDocelowy
            // 
            this.txtPlikDocelowy.Location = new System.Drawing.Point(16, 52);
            this.txtPlikDocelowy.Name = "txtPlikDocelowy";
            this.txtPlikDocelowy.Size = new System.Drawing.Size(244, 20);
            this.txtPlikDocelowy.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(219, 26);
            this.label5.TabIndex = 0;
            this.label5.Text = "Nazwa pliku docelowego \r\n(puste pole oznacza zapis do pliku wynik.jpg)";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(454, 341);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(85, 13);
            this.label8.TabIndex = 21;
            this.label8.Text = "Podpis do mapy:";
            // 
            // txtPodpisMapy
            // 
            this.txtPodpisMapy.Location = new System.Drawing.Point(457, 360);
            this.txtPodpisMapy.Multiline = true;
            this.txtPodpisMapy.Name = "txtPodpisMapy";
            this.txtPodpisMapy.Size = new System.Drawing.Size(437, 50);
            this.txtPodpisMapy.TabIndex = 4;
            // 
            // btnPobierzZeSchowka
            // 
            this.btnPobierzZeSchowka.Location = new System.Drawing.Point(23, 534);
            this.btnPobierzZeSchowka.Name = "btnPobierzZeSchowka";
            this.btnPobierzZeSchowka.Size = new System.Drawing.Size(126, 25);
            this.btnPobierzZeSchowka.TabIndex = 22;
            this.btnPobierzZeSchowka.Text = "Pobierz ze schowka";
            this.btnPobierzZeSchowka.UseVisualStyleBackColor = true;
            this.btnPobierzZeSchowka.Click += new System.EventHandler(this.btnPobierzZeSchowka_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "Pliki TXT|*.txt";
            this.openFileDialog1.Title = "Wybierz pliki do skopiowania";
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(155, 535);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(126, 25);
            this.btnOpen.TabIndex = 23;
            this.btnOpen.Text = "Wczytaj z pliku";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(768, 534);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(126, 25);
            this.btnClear.TabIndex = 24;
            this.btnClear.Text = "Wyczyść pola";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbxWKCzarnoNiebieski);
            this.groupBox1.Controls.Add(this.cbxWKCzarnoCzerwony);
            this.groupBox1.Location = new System.Drawing.Point(23, 437);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(294, 76);
            this.groupBox1.TabIndex = 25;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Kształt dwukolorowy (tylko dla koła i kwadratu)";
            // 
            // cbxWKCzarnoNiebieski
            // 
            this.cbxWKCzarnoNiebieski.AutoSize = true;
            this.cbxWKCzarnoNiebieski.Location = new System.Drawing.Point(10, 45);
            this.cbxWKCzarnoNiebieski.Name = "cbxWKCzarnoNiebieski";
            this.cbxWKCzarnoNiebieski.Size = new System.Drawing.Size(119, 17);
            this.cbxWKCzarnoNiebieski.TabIndex = 13;
            this.cbxWKCzarnoNiebieski.Text = "czarno-niebieski {9}";
            this.cbxWKCzarnoNiebieski.UseVisualStyleBackColor = true;
            this.cbxWKCzarnoNiebieski.CheckedChanged += new System.EventHandler(this.cbxWKCzarnoNiebieski_CheckedChanged);
            // 
            // cbxWKCzarnoCzerwony
            // 
            this.cbxWKCzarnoCzerwony.AutoSize = true;
            this.cbxWKCzarnoCzerwony.Location = new System.Drawing.Point(10, 22);
            this.cbxWKCzarnoCzerwony.Name = "cbxWKCzarnoCzerwony";
            this.cbxWKCzarnoCzerwony.Size = new System.Drawing.Size(123, 17);
            this.cbxWKCzarnoCzerwony.TabIndex = 12;
            this.cbxWKCzarnoCzerwony.Text = "czarno-czerwony {8}";
            this.cbxWKCzarnoCzerwony.UseVisualStyleBackColor = true;
            this.cbxWKCzarnoCzerwony.CheckedChanged += new System.EventHandler(this.cbxWKCzarnoCzerwony_CheckedChanged);
            // 
            // cbxWKbialy
            // 
            this.cbxWKbialy.AutoSize = true;
            this.cbxWKbialy.Location = new System.Drawing.Point(16, 160);
            this.cbxWKbialy.Name = "cbxWKbialy";
            this.cbxWKbialy.Size = new System.Drawing.Size(66, 17);
            this.cbxWKbialy.TabIndex = 12;
            this.cbxWKbialy.Text = "biały {7}";
            this.cbxWKbialy.UseVisualStyleBackColor = true;
            this.cbxWKbialy.CheckedChanged += new System.EventHandler(this.cbxWKbialy_CheckedChanged);
            // 
            // cbxOkrag
            // 
            this.cbxOkrag.AutoSize = true;
            this.cbxOkrag.Location = new System.Drawing.Point(11, 88);
            this.cbxOkrag.Name = "cbxOkrag";
            this.cbxOkrag.Size = new System.Drawing.Size(72, 17);
            this.cbxOkrag.TabIndex = 4;
            this.cbxOkrag.Text = "Okrąg {4}";
            this.cbxOkrag.UseVisualStyleBackColor = true;
            this.cbxOkrag.CheckedChanged += new System.EventHandler(this.cbxOkrag_CheckedChanged);
            // 
            // cbxDuzeKolko
            // 
            this.cbxDuzeKolko.AutoSize = true;
            this.cbxDuzeKolko.Location = new System.Drawing.Point(11, 111);
            this.cbxDuzeKolko.Name = "cbxDuzeKolko";
            this.cbxDuzeKolko.Size = new System.Drawing.Size(99, 17);
            this.cbxDuzeKolko.TabIndex = 5;
            this.cbxDuzeKolko.Text = "Duże kółko {5}";
            this.cbxDuzeKolko.UseVisualStyleBackColor = true;
            this.cbxDuzeKolko.CheckedChanged += new System.EventHandler(this.cbxDuzeKolko_CheckedChanged);
            // 
            // cbxDuzyOkrag
            // 
            this.cbxDuzyOkrag.AutoSize = true;
            this.cbxDuzyOkrag.Location = new System.Drawing.Point(11, 134);
            this.cbxDuzyOkrag.Name = "cbxDuzyOkrag";
            this.cbxDuzyOkrag.Size = new System.Drawing.Size(97, 17);
            this.cbxDuzyOkrag.TabIndex = 6;
            this.cbxDuzyOkrag.Text = "Duży okrąg {6}";
            this.cbxDuzyOkrag.UseVisualStyleBackColor = true;
            this.cbxDuzyOkrag.CheckedChanged += new System.EventHandler(this.cbxDuzyOkrag_CheckedChanged);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(909, 575);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.btnPobierzZeSchowka);
            this.Controls.Add(this.cbxRSKrainyi10x10);
            this.Controls.Add(this.txtPodpisMapy);
            this.Controls.Add(this.cbxRSTylkoKrainy);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.btnKomenda);
            this.Controls.Add(this.txtKomenda);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.btnTEST);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MapaUTM ver. 5.4 (by Jan Nowak)";
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnTEST;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox cbxRSKrainyi10x10;
        private System.Windows.Forms.CheckBox cbxRSTylkoKrainy;
        private System.Windows.Forms.CheckBox cbxRSTylko10x10;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.CheckBox cbxKolko;
        private System.Windows.Forms.CheckBox cbxKwadrat;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.CheckBox cbxWKfioletowy;
        private System.Windows.Forms.CheckBox cbxWKzolty;
        private System.Windows.Forms.CheckBox cbxWKniebieski;
        private System.Windows.Forms.CheckBox cbxWKzielony;
        private System.Windows.Forms.CheckBox cbxWKczerwony;
        private System.Windows.Forms.CheckBox cbxWKczarny;
        private System.Windows.Forms.CheckBox cbxTrojkat;
        private System.Windows.Forms.TextBox txtKomenda;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnKomenda;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.TextBox txtMapaZrodlowa;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtPlikDocelowy;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox cbxRSTylkoWojew;
        private System.Windows.Forms.CheckBox cbxRSWojew10x10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtPodpisMapy;
        private System.Windows.Forms.Button btnPobierzZeSchowka;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox cbxWKCzarnoCzerwony;
        private System.Windows.Forms.CheckBox cbxWKCzarnoNiebieski;
        private System.Windows.Forms.CheckBox cbxWKbialy;
        private System.Windows.Forms.CheckBox cbxOkrag;
        private System.Windows.Forms.CheckBox cbxDuzyOkrag;
        private System.Windows.Forms.CheckBox cbxDuzeKolko;
    }
}
