namespace NCCQuiz
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.mnuImpostazioni = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImpostaVie = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImpostaPercorsi = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGestisciPercorsi = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImpostaPercorso = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImpostaDomande = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImpostaDomandeLS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuImpostaPiazze = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGestisciPiazze = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImpostaConfluenzePiazze = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStradeAutostrade = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGestisciStradeAutostrade = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImpostaPercorsiStradeAutostrade = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEnti = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGestisciEnti = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGestisciNomeEnti = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImpostaEnti = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuImpostaStazioni = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImpostaStatali = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImpostaOspedali = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDocumenti = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuQuiz = new System.Windows.Forms.ToolStripMenuItem();
            this.numPercorsiTest = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuDomandeTest = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPiazzeTest = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuOspedaliTest = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuStazioniTest = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStataliTest = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuDomandeTestLS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuSimulazioneEsame = new System.Windows.Forms.ToolStripMenuItem();
            this.viewMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.munTurniTaxi = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStataliSchema = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuEntiEMuseiSchema = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.geografiaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuOpenStreetMap = new System.Windows.Forms.ToolStripMenuItem();
            this.windowsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuComuniPopolazioneANA = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuVieVialePiazzeANA = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTraduttore = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuInformazioni = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuImportaDB = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuEsportaDB = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuManuale = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuVideoHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuTariffePDF = new System.Windows.Forms.ToolStripMenuItem();
            this.tileVerticalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tileHorizontalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.arrangeIconsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuImpostazioni,
            this.mnuQuiz,
            this.viewMenu,
            this.toolsMenu,
            this.windowsMenu,
            this.helpMenu});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.MdiWindowListItem = this.windowsMenu;
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1246, 31);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "MenuStrip";
            // 
            // mnuImpostazioni
            // 
            this.mnuImpostazioni.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuImpostaVie,
            this.mnuImpostaPercorsi,
            this.mnuImpostaDomande,
            this.mnuImpostaDomandeLS,
            this.toolStripSeparator3,
            this.mnuImpostaPiazze,
            this.mnuStradeAutostrade,
            this.mnuEnti,
            this.toolStripSeparator4,
            this.mnuImpostaStazioni,
            this.mnuImpostaStatali,
            this.mnuImpostaOspedali,
            this.mnuDocumenti,
            this.mnuSetting,
            this.toolStripSeparator5,
            this.mnuExit});
            this.mnuImpostazioni.Enabled = false;
            this.mnuImpostazioni.ImageTransparentColor = System.Drawing.SystemColors.ActiveBorder;
            this.mnuImpostazioni.Name = "mnuImpostazioni";
            this.mnuImpostazioni.Size = new System.Drawing.Size(120, 27);
            this.mnuImpostazioni.Text = "&Impostazioni";
            // 
            // mnuImpostaVie
            // 
            this.mnuImpostaVie.Image = global::NCCQuiz.Properties.Resources.setting32x32;
            this.mnuImpostaVie.Name = "mnuImpostaVie";
            this.mnuImpostaVie.Size = new System.Drawing.Size(356, 28);
            this.mnuImpostaVie.Text = "&Anagrafica Vie";
            this.mnuImpostaVie.Click += new System.EventHandler(this.mnuImpostaVie_Click);
            // 
            // mnuImpostaPercorsi
            // 
            this.mnuImpostaPercorsi.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGestisciPercorsi,
            this.mnuImpostaPercorso});
            this.mnuImpostaPercorsi.Image = ((System.Drawing.Image)(resources.GetObject("mnuImpostaPercorsi.Image")));
            this.mnuImpostaPercorsi.ImageTransparentColor = System.Drawing.Color.Black;
            this.mnuImpostaPercorsi.Name = "mnuImpostaPercorsi";
            this.mnuImpostaPercorsi.Size = new System.Drawing.Size(356, 28);
            this.mnuImpostaPercorsi.Text = "&Imposta Percorsi";
            this.mnuImpostaPercorsi.Click += new System.EventHandler(this.mnuImpostaPercorsi_Click);
            // 
            // mnuGestisciPercorsi
            // 
            this.mnuGestisciPercorsi.Image = global::NCCQuiz.Properties.Resources.setting32x32;
            this.mnuGestisciPercorsi.Name = "mnuGestisciPercorsi";
            this.mnuGestisciPercorsi.Size = new System.Drawing.Size(222, 28);
            this.mnuGestisciPercorsi.Text = "&Definisci i Percorsi";
            this.mnuGestisciPercorsi.Click += new System.EventHandler(this.mnuGestisciPercorsi_Click);
            // 
            // mnuImpostaPercorso
            // 
            this.mnuImpostaPercorso.Image = global::NCCQuiz.Properties.Resources.setting32x32;
            this.mnuImpostaPercorso.Name = "mnuImpostaPercorso";
            this.mnuImpostaPercorso.Size = new System.Drawing.Size(222, 28);
            this.mnuImpostaPercorso.Text = "&Imposta Percorsi";
            this.mnuImpostaPercorso.Click += new System.EventHandler(this.mnuImpostaPercorso_Click);
            // 
            // mnuImpostaDomande
            // 
            this.mnuImpostaDomande.Image = ((System.Drawing.Image)(resources.GetObject("mnuImpostaDomande.Image")));
            this.mnuImpostaDomande.ImageTransparentColor = System.Drawing.Color.Black;
            this.mnuImpostaDomande.Name = "mnuImpostaDomande";
            this.mnuImpostaDomande.Size = new System.Drawing.Size(356, 28);
            this.mnuImpostaDomande.Text = "&Imposta Domande";
            this.mnuImpostaDomande.Click += new System.EventHandler(this.mnuImpostaDomande_Click);
            // 
            // mnuImpostaDomandeLS
            // 
            this.mnuImpostaDomandeLS.Image = global::NCCQuiz.Properties.Resources.setting32x32;
            this.mnuImpostaDomandeLS.Name = "mnuImpostaDomandeLS";
            this.mnuImpostaDomandeLS.Size = new System.Drawing.Size(356, 28);
            this.mnuImpostaDomandeLS.Text = "&Imposta Domande Lingua Straniera";
            this.mnuImpostaDomandeLS.Click += new System.EventHandler(this.mnuImpostaDomandeLS_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(353, 6);
            // 
            // mnuImpostaPiazze
            // 
            this.mnuImpostaPiazze.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGestisciPiazze,
            this.mnuImpostaConfluenzePiazze});
            this.mnuImpostaPiazze.Image = ((System.Drawing.Image)(resources.GetObject("mnuImpostaPiazze.Image")));
            this.mnuImpostaPiazze.ImageTransparentColor = System.Drawing.Color.Black;
            this.mnuImpostaPiazze.Name = "mnuImpostaPiazze";
            this.mnuImpostaPiazze.Size = new System.Drawing.Size(356, 28);
            this.mnuImpostaPiazze.Text = "&Imposta Piazze";
            this.mnuImpostaPiazze.Click += new System.EventHandler(this.mnuImpostaPiazze_Click);
            // 
            // mnuGestisciPiazze
            // 
            this.mnuGestisciPiazze.Image = global::NCCQuiz.Properties.Resources.setting32x32;
            this.mnuGestisciPiazze.Name = "mnuGestisciPiazze";
            this.mnuGestisciPiazze.Size = new System.Drawing.Size(239, 28);
            this.mnuGestisciPiazze.Text = "&Definisci le Piazze";
            this.mnuGestisciPiazze.Click += new System.EventHandler(this.mnuGestisciPiazze_Click);
            // 
            // mnuImpostaConfluenzePiazze
            // 
            this.mnuImpostaConfluenzePiazze.Image = global::NCCQuiz.Properties.Resources.setting32x32;
            this.mnuImpostaConfluenzePiazze.Name = "mnuImpostaConfluenzePiazze";
            this.mnuImpostaConfluenzePiazze.Size = new System.Drawing.Size(239, 28);
            this.mnuImpostaConfluenzePiazze.Text = "&Imposta Confluenze";
            this.mnuImpostaConfluenzePiazze.Click += new System.EventHandler(this.mnuImpostaConfluenzePiazze_Click);
            // 
            // mnuStradeAutostrade
            // 
            this.mnuStradeAutostrade.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGestisciStradeAutostrade,
            this.mnuImpostaPercorsiStradeAutostrade});
            this.mnuStradeAutostrade.Image = global::NCCQuiz.Properties.Resources.setting32x32;
            this.mnuStradeAutostrade.Name = "mnuStradeAutostrade";
            this.mnuStradeAutostrade.Size = new System.Drawing.Size(356, 28);
            this.mnuStradeAutostrade.Text = "&Imposta Strade e Autostrade";
            // 
            // mnuGestisciStradeAutostrade
            // 
            this.mnuGestisciStradeAutostrade.Image = global::NCCQuiz.Properties.Resources.setting32x32;
            this.mnuGestisciStradeAutostrade.Name = "mnuGestisciStradeAutostrade";
            this.mnuGestisciStradeAutostrade.Size = new System.Drawing.Size(285, 28);
            this.mnuGestisciStradeAutostrade.Text = "&Strade e Autostrade";
            this.mnuGestisciStradeAutostrade.Click += new System.EventHandler(this.mnuGestisciStradeAutostrade_Click);
            // 
            // mnuImpostaPercorsiStradeAutostrade
            // 
            this.mnuImpostaPercorsiStradeAutostrade.Image = global::NCCQuiz.Properties.Resources.setting32x32;
            this.mnuImpostaPercorsiStradeAutostrade.Name = "mnuImpostaPercorsiStradeAutostrade";
            this.mnuImpostaPercorsiStradeAutostrade.Size = new System.Drawing.Size(285, 28);
            this.mnuImpostaPercorsiStradeAutostrade.Text = "&Imposta Punti di Interesse";
            this.mnuImpostaPercorsiStradeAutostrade.Click += new System.EventHandler(this.mnuImpostaPercorsiStradeAutostrade_Click);
            // 
            // mnuEnti
            // 
            this.mnuEnti.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGestisciEnti,
            this.mnuGestisciNomeEnti,
            this.mnuImpostaEnti});
            this.mnuEnti.Image = global::NCCQuiz.Properties.Resources.setting32x32;
            this.mnuEnti.Name = "mnuEnti";
            this.mnuEnti.Size = new System.Drawing.Size(356, 28);
            this.mnuEnti.Text = "&Enti";
            // 
            // mnuGestisciEnti
            // 
            this.mnuGestisciEnti.Image = global::NCCQuiz.Properties.Resources.Comuni;
            this.mnuGestisciEnti.Name = "mnuGestisciEnti";
            this.mnuGestisciEnti.Size = new System.Drawing.Size(252, 28);
            this.mnuGestisciEnti.Text = "&Gestisci i Tipi di Enti";
            this.mnuGestisciEnti.Click += new System.EventHandler(this.mnuGestisciEnti_Click);
            // 
            // mnuGestisciNomeEnti
            // 
            this.mnuGestisciNomeEnti.Image = global::NCCQuiz.Properties.Resources.Comuni;
            this.mnuGestisciNomeEnti.Name = "mnuGestisciNomeEnti";
            this.mnuGestisciNomeEnti.Size = new System.Drawing.Size(252, 28);
            this.mnuGestisciNomeEnti.Text = "&Gestisci gli Enti";
            this.mnuGestisciNomeEnti.Click += new System.EventHandler(this.mnuGestisciNomeEnti_Click);
            // 
            // mnuImpostaEnti
            // 
            this.mnuImpostaEnti.Image = global::NCCQuiz.Properties.Resources.Comuni;
            this.mnuImpostaEnti.Name = "mnuImpostaEnti";
            this.mnuImpostaEnti.Size = new System.Drawing.Size(252, 28);
            this.mnuImpostaEnti.Text = "&Imposta Indirizzo Enti";
            this.mnuImpostaEnti.Click += new System.EventHandler(this.mnuImpostaEnti_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(353, 6);
            // 
            // mnuImpostaStazioni
            // 
            this.mnuImpostaStazioni.Image = global::NCCQuiz.Properties.Resources.setting32x32;
            this.mnuImpostaStazioni.ImageTransparentColor = System.Drawing.Color.Black;
            this.mnuImpostaStazioni.Name = "mnuImpostaStazioni";
            this.mnuImpostaStazioni.Size = new System.Drawing.Size(356, 28);
            this.mnuImpostaStazioni.Text = "&Imposta Stazioni";
            this.mnuImpostaStazioni.Click += new System.EventHandler(this.mnuImpostaStazioni_Click);
            // 
            // mnuImpostaStatali
            // 
            this.mnuImpostaStatali.Image = global::NCCQuiz.Properties.Resources.setting32x32;
            this.mnuImpostaStatali.ImageTransparentColor = System.Drawing.Color.Black;
            this.mnuImpostaStatali.Name = "mnuImpostaStatali";
            this.mnuImpostaStatali.Size = new System.Drawing.Size(356, 28);
            this.mnuImpostaStatali.Text = "&Imposta Statali";
            this.mnuImpostaStatali.Click += new System.EventHandler(this.mnuImpostaStatali_Click);
            // 
            // mnuImpostaOspedali
            // 
            this.mnuImpostaOspedali.Image = global::NCCQuiz.Properties.Resources.setting32x32;
            this.mnuImpostaOspedali.Name = "mnuImpostaOspedali";
            this.mnuImpostaOspedali.Size = new System.Drawing.Size(356, 28);
            this.mnuImpostaOspedali.Text = "&Imposta Ospedali";
            this.mnuImpostaOspedali.Click += new System.EventHandler(this.mnuImpostaOspedali_Click);
            // 
            // mnuDocumenti
            // 
            this.mnuDocumenti.Image = ((System.Drawing.Image)(resources.GetObject("mnuDocumenti.Image")));
            this.mnuDocumenti.ImageTransparentColor = System.Drawing.Color.Black;
            this.mnuDocumenti.Name = "mnuDocumenti";
            this.mnuDocumenti.Size = new System.Drawing.Size(356, 28);
            this.mnuDocumenti.Text = "&Documenti";
            this.mnuDocumenti.Click += new System.EventHandler(this.mnuDocumenti_Click);
            // 
            // mnuSetting
            // 
            this.mnuSetting.Image = global::NCCQuiz.Properties.Resources.setting32x32;
            this.mnuSetting.Name = "mnuSetting";
            this.mnuSetting.Size = new System.Drawing.Size(356, 28);
            this.mnuSetting.Text = "&Impostazioni ";
            this.mnuSetting.Click += new System.EventHandler(this.mnuSetting_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(353, 6);
            // 
            // mnuExit
            // 
            this.mnuExit.Image = global::NCCQuiz.Properties.Resources.ExitIco;
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Size = new System.Drawing.Size(356, 28);
            this.mnuExit.Text = "E&sci";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // mnuQuiz
            // 
            this.mnuQuiz.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.numPercorsiTest,
            this.toolStripSeparator1,
            this.mnuDomandeTest,
            this.toolStripSeparator2,
            this.mnuPiazzeTest,
            this.toolStripSeparator9,
            this.mnuOspedaliTest,
            this.toolStripSeparator10,
            this.mnuStazioniTest,
            this.mnuStataliTest,
            this.toolStripSeparator11,
            this.mnuDomandeTestLS,
            this.toolStripSeparator18,
            this.mnuSimulazioneEsame});
            this.mnuQuiz.Name = "mnuQuiz";
            this.mnuQuiz.Size = new System.Drawing.Size(57, 27);
            this.mnuQuiz.Text = "&Quiz";
            // 
            // numPercorsiTest
            // 
            this.numPercorsiTest.Checked = true;
            this.numPercorsiTest.CheckState = System.Windows.Forms.CheckState.Checked;
            this.numPercorsiTest.Image = global::NCCQuiz.Properties.Resources.quiz;
            this.numPercorsiTest.Name = "numPercorsiTest";
            this.numPercorsiTest.Size = new System.Drawing.Size(249, 28);
            this.numPercorsiTest.Text = "&QuizPercorsi";
            this.numPercorsiTest.Click += new System.EventHandler(this.numPercorsiTest_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(246, 6);
            // 
            // mnuDomandeTest
            // 
            this.mnuDomandeTest.Checked = true;
            this.mnuDomandeTest.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuDomandeTest.Image = global::NCCQuiz.Properties.Resources.quiz;
            this.mnuDomandeTest.Name = "mnuDomandeTest";
            this.mnuDomandeTest.Size = new System.Drawing.Size(249, 28);
            this.mnuDomandeTest.Text = "&Quiz Domande";
            this.mnuDomandeTest.Click += new System.EventHandler(this.mnuDomandeTest_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(246, 6);
            // 
            // mnuPiazzeTest
            // 
            this.mnuPiazzeTest.Checked = true;
            this.mnuPiazzeTest.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuPiazzeTest.Image = global::NCCQuiz.Properties.Resources.quiz;
            this.mnuPiazzeTest.Name = "mnuPiazzeTest";
            this.mnuPiazzeTest.Size = new System.Drawing.Size(249, 28);
            this.mnuPiazzeTest.Text = "&Quiz Piazze";
            this.mnuPiazzeTest.Click += new System.EventHandler(this.mnuPiazzeTest_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(246, 6);
            // 
            // mnuOspedaliTest
            // 
            this.mnuOspedaliTest.Checked = true;
            this.mnuOspedaliTest.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuOspedaliTest.Image = global::NCCQuiz.Properties.Resources.quiz;
            this.mnuOspedaliTest.Name = "mnuOspedaliTest";
            this.mnuOspedaliTest.Size = new System.Drawing.Size(249, 28);
            this.mnuOspedaliTest.Text = "&Quiz Ospedali";
            this.mnuOspedaliTest.Click += new System.EventHandler(this.mnuOspedaliTest_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(246, 6);
            // 
            // mnuStazioniTest
            // 
            this.mnuStazioniTest.Checked = true;
            this.mnuStazioniTest.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuStazioniTest.Image = global::NCCQuiz.Properties.Resources.quiz;
            this.mnuStazioniTest.Name = "mnuStazioniTest";
            this.mnuStazioniTest.Size = new System.Drawing.Size(249, 28);
            this.mnuStazioniTest.Text = "&Quiz Stazioni";
            this.mnuStazioniTest.Click += new System.EventHandler(this.mnuStazioniTest_Click);
            // 
            // mnuStataliTest
            // 
            this.mnuStataliTest.Checked = true;
            this.mnuStataliTest.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuStataliTest.Image = global::NCCQuiz.Properties.Resources.quiz;
            this.mnuStataliTest.Name = "mnuStataliTest";
            this.mnuStataliTest.Size = new System.Drawing.Size(249, 28);
            this.mnuStataliTest.Text = "Quiz &Statali";
            this.mnuStataliTest.Click += new System.EventHandler(this.mnuStataliTest_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(246, 6);
            // 
            // mnuDomandeTestLS
            // 
            this.mnuDomandeTestLS.Checked = true;
            this.mnuDomandeTestLS.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuDomandeTestLS.Image = global::NCCQuiz.Properties.Resources.quiz;
            this.mnuDomandeTestLS.Name = "mnuDomandeTestLS";
            this.mnuDomandeTestLS.Size = new System.Drawing.Size(249, 28);
            this.mnuDomandeTestLS.Text = "&Quiz Lingua Straniera";
            this.mnuDomandeTestLS.Click += new System.EventHandler(this.mnuDomandeTestLS_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(246, 6);
            // 
            // mnuSimulazioneEsame
            // 
            this.mnuSimulazioneEsame.Checked = true;
            this.mnuSimulazioneEsame.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuSimulazioneEsame.Image = global::NCCQuiz.Properties.Resources.quiz;
            this.mnuSimulazioneEsame.Name = "mnuSimulazioneEsame";
            this.mnuSimulazioneEsame.Size = new System.Drawing.Size(249, 28);
            this.mnuSimulazioneEsame.Text = "&Simulazione Esame";
            this.mnuSimulazioneEsame.Click += new System.EventHandler(this.mnuSimulazioneEsame_Click);
            // 
            // viewMenu
            // 
            this.viewMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.munTurniTaxi});
            this.viewMenu.Name = "viewMenu";
            this.viewMenu.Size = new System.Drawing.Size(106, 27);
            this.viewMenu.Text = "&Documenti";
            // 
            // munTurniTaxi
            // 
            this.munTurniTaxi.Image = global::NCCQuiz.Properties.Resources.Manuale;
            this.munTurniTaxi.Name = "munTurniTaxi";
            this.munTurniTaxi.Size = new System.Drawing.Size(225, 28);
            this.munTurniTaxi.Text = "&Elenco Documenti";
            this.munTurniTaxi.Click += new System.EventHandler(this.munTurniTaxi_Click);
            // 
            // toolsMenu
            // 
            this.toolsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuStataliSchema,
            this.toolStripSeparator14,
            this.mnuEntiEMuseiSchema,
            this.toolStripSeparator15,
            this.geografiaToolStripMenuItem,
            this.toolStripSeparator16,
            this.mnuOpenStreetMap});
            this.toolsMenu.Name = "toolsMenu";
            this.toolsMenu.Size = new System.Drawing.Size(75, 27);
            this.toolsMenu.Text = "&Mappe";
            // 
            // mnuStataliSchema
            // 
            this.mnuStataliSchema.Image = global::NCCQuiz.Properties.Resources.Maps;
            this.mnuStataliSchema.Name = "mnuStataliSchema";
            this.mnuStataliSchema.Size = new System.Drawing.Size(206, 28);
            this.mnuStataliSchema.Text = "&Schema Statali";
            this.mnuStataliSchema.Click += new System.EventHandler(this.mnuStataliSchema_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(203, 6);
            // 
            // mnuEntiEMuseiSchema
            // 
            this.mnuEntiEMuseiSchema.Image = global::NCCQuiz.Properties.Resources.Comuni;
            this.mnuEntiEMuseiSchema.Name = "mnuEntiEMuseiSchema";
            this.mnuEntiEMuseiSchema.Size = new System.Drawing.Size(206, 28);
            this.mnuEntiEMuseiSchema.Text = "&Enti e Musei";
            this.mnuEntiEMuseiSchema.Click += new System.EventHandler(this.mnuEntiEMuseiSchema_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(203, 6);
            // 
            // geografiaToolStripMenuItem
            // 
            this.geografiaToolStripMenuItem.Image = global::NCCQuiz.Properties.Resources.Geografia;
            this.geografiaToolStripMenuItem.Name = "geografiaToolStripMenuItem";
            this.geografiaToolStripMenuItem.Size = new System.Drawing.Size(206, 28);
            this.geografiaToolStripMenuItem.Text = "&Geografia";
            this.geografiaToolStripMenuItem.Click += new System.EventHandler(this.geografiaToolStripMenuItem_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(203, 6);
            // 
            // mnuOpenStreetMap
            // 
            this.mnuOpenStreetMap.Image = global::NCCQuiz.Properties.Resources.esri_150;
            this.mnuOpenStreetMap.Name = "mnuOpenStreetMap";
            this.mnuOpenStreetMap.Size = new System.Drawing.Size(206, 28);
            this.mnuOpenStreetMap.Text = "OpenStreetMap";
            this.mnuOpenStreetMap.Click += new System.EventHandler(this.mnuOpenStreetMap_Click);
            // 
            // windowsMenu
            // 
            this.windowsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuComuniPopolazioneANA,
            this.toolStripSeparator13,
            this.mnuVieVialePiazzeANA});
            this.windowsMenu.Name = "windowsMenu";
            this.windowsMenu.Size = new System.Drawing.Size(113, 27);
            this.windowsMenu.Text = "&Anagrafiche";
            // 
            // mnuComuniPopolazioneANA
            // 
            this.mnuComuniPopolazioneANA.Image = global::NCCQuiz.Properties.Resources.Comuni;
            this.mnuComuniPopolazioneANA.Name = "mnuComuniPopolazioneANA";
            this.mnuComuniPopolazioneANA.Size = new System.Drawing.Size(258, 28);
            this.mnuComuniPopolazioneANA.Text = "&Comuni e Popolazione";
            this.mnuComuniPopolazioneANA.Click += new System.EventHandler(this.mnuComuniPopolazioneANA_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(255, 6);
            // 
            // mnuVieVialePiazzeANA
            // 
            this.mnuVieVialePiazzeANA.Image = global::NCCQuiz.Properties.Resources.Maps;
            this.mnuVieVialePiazzeANA.Name = "mnuVieVialePiazzeANA";
            this.mnuVieVialePiazzeANA.Size = new System.Drawing.Size(258, 28);
            this.mnuVieVialePiazzeANA.Text = "&Via Viali Piazze";
            this.mnuVieVialePiazzeANA.Click += new System.EventHandler(this.mnuVieVialePiazzeANA_Click);
            // 
            // helpMenu
            // 
            this.helpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTraduttore,
            this.toolStripSeparator8,
            this.mnuInformazioni,
            this.toolStripSeparator17,
            this.mnuImportaDB,
            this.toolStripSeparator19,
            this.mnuEsportaDB,
            this.toolStripSeparator12,
            this.mnuManuale,
            this.mnuVideoHelp});
            this.helpMenu.Name = "helpMenu";
            this.helpMenu.Size = new System.Drawing.Size(67, 27);
            this.helpMenu.Text = "&Utilità";
            // 
            // mnuTraduttore
            // 
            this.mnuTraduttore.Image = global::NCCQuiz.Properties.Resources.World;
            this.mnuTraduttore.Name = "mnuTraduttore";
            this.mnuTraduttore.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F1;
            this.mnuTraduttore.Size = new System.Drawing.Size(243, 28);
            this.mnuTraduttore.Text = "&Traduttore";
            this.mnuTraduttore.Click += new System.EventHandler(this.mnuTraduttore_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(240, 6);
            // 
            // mnuInformazioni
            // 
            this.mnuInformazioni.Image = global::NCCQuiz.Properties.Resources.quiz21;
            this.mnuInformazioni.Name = "mnuInformazioni";
            this.mnuInformazioni.Size = new System.Drawing.Size(243, 28);
            this.mnuInformazioni.Text = "&Attivazione ...";
            this.mnuInformazioni.Click += new System.EventHandler(this.mnuInformazioni_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(240, 6);
            // 
            // mnuImportaDB
            // 
            this.mnuImportaDB.Image = global::NCCQuiz.Properties.Resources.Export;
            this.mnuImportaDB.Name = "mnuImportaDB";
            this.mnuImportaDB.Size = new System.Drawing.Size(243, 28);
            this.mnuImportaDB.Text = "&Importa DB";
            this.mnuImportaDB.Click += new System.EventHandler(this.mnuImportaDB_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(240, 6);
            // 
            // mnuEsportaDB
            // 
            this.mnuEsportaDB.Enabled = false;
            this.mnuEsportaDB.Image = global::NCCQuiz.Properties.Resources.Export2;
            this.mnuEsportaDB.Name = "mnuEsportaDB";
            this.mnuEsportaDB.Size = new System.Drawing.Size(243, 28);
            this.mnuEsportaDB.Text = "&Esporta DB";
            this.mnuEsportaDB.Click += new System.EventHandler(this.mnuEsportaDB_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(240, 6);
            // 
            // mnuManuale
            // 
            this.mnuManuale.Image = global::NCCQuiz.Properties.Resources.Manuale;
            this.mnuManuale.Name = "mnuManuale";
            this.mnuManuale.Size = new System.Drawing.Size(243, 28);
            this.mnuManuale.Text = "&Manuale";
            this.mnuManuale.Click += new System.EventHandler(this.mnuManuale_Click);
            // 
            // mnuVideoHelp
            // 
            this.mnuVideoHelp.Image = global::NCCQuiz.Properties.Resources.video_youtube;
            this.mnuVideoHelp.Name = "mnuVideoHelp";
            this.mnuVideoHelp.Size = new System.Drawing.Size(243, 28);
            this.mnuVideoHelp.Text = "Video";
            this.mnuVideoHelp.Click += new System.EventHandler(this.mnuVideoHelp_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(240, 6);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(240, 6);
            // 
            // mnuTariffePDF
            // 
            this.mnuTariffePDF.Checked = true;
            this.mnuTariffePDF.CheckOnClick = true;
            this.mnuTariffePDF.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuTariffePDF.Name = "mnuTariffePDF";
            this.mnuTariffePDF.Size = new System.Drawing.Size(242, 22);
            this.mnuTariffePDF.Text = "&Taxi";
            // 
            // tileVerticalToolStripMenuItem
            // 
            this.tileVerticalToolStripMenuItem.Name = "tileVerticalToolStripMenuItem";
            this.tileVerticalToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.tileVerticalToolStripMenuItem.Text = "Affianca &verticalmente";
            this.tileVerticalToolStripMenuItem.Click += new System.EventHandler(this.TileVerticalToolStripMenuItem_Click);
            // 
            // tileHorizontalToolStripMenuItem
            // 
            this.tileHorizontalToolStripMenuItem.Name = "tileHorizontalToolStripMenuItem";
            this.tileHorizontalToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.tileHorizontalToolStripMenuItem.Text = "Affianca &orizzontalmente";
            this.tileHorizontalToolStripMenuItem.Click += new System.EventHandler(this.TileHorizontalToolStripMenuItem_Click);
            // 
            // closeAllToolStripMenuItem
            // 
            this.closeAllToolStripMenuItem.Name = "closeAllToolStripMenuItem";
            this.closeAllToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.closeAllToolStripMenuItem.Text = "C&hiudi tutte";
            this.closeAllToolStripMenuItem.Click += new System.EventHandler(this.CloseAllToolStripMenuItem_Click);
            // 
            // arrangeIconsToolStripMenuItem
            // 
            this.arrangeIconsToolStripMenuItem.Name = "arrangeIconsToolStripMenuItem";
            this.arrangeIconsToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.arrangeIconsToolStripMenuItem.Text = "&Disponi icone";
            this.arrangeIconsToolStripMenuItem.Click += new System.EventHandler(this.ArrangeIconsToolStripMenuItem_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip.Location = new System.Drawing.Point(0, 728);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1246, 22);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "StatusStrip";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(34, 17);
            this.toolStripStatusLabel.Text = "Stato";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog_FileOk);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog1";
            // 
            // frmMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::NCCQuiz.Properties.Resources.SfondoTAM;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1246, 750);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Taxi NCC Quiz V 1.8 - Provincia Milano";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem mnuSetting;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.ToolStripMenuItem mnuInformazioni;
        private System.Windows.Forms.ToolStripMenuItem tileHorizontalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuImpostazioni;
        private System.Windows.Forms.ToolStripMenuItem mnuImpostaPercorsi;
        private System.Windows.Forms.ToolStripMenuItem mnuImpostaDomande;
        private System.Windows.Forms.ToolStripMenuItem mnuImpostaPiazze;
        private System.Windows.Forms.ToolStripMenuItem mnuImpostaStazioni;
        private System.Windows.Forms.ToolStripMenuItem mnuDocumenti;
        private System.Windows.Forms.ToolStripMenuItem mnuExit;
        private System.Windows.Forms.ToolStripMenuItem mnuQuiz;
        private System.Windows.Forms.ToolStripMenuItem viewMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuTariffePDF;
        private System.Windows.Forms.ToolStripMenuItem toolsMenu;
        private System.Windows.Forms.ToolStripMenuItem windowsMenu;
        private System.Windows.Forms.ToolStripMenuItem tileVerticalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem arrangeIconsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuTraduttore;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStripMenuItem numPercorsiTest;
        private System.Windows.Forms.ToolStripMenuItem mnuDomandeTest;
        private System.Windows.Forms.ToolStripMenuItem mnuPiazzeTest;
        private System.Windows.Forms.ToolStripMenuItem mnuOspedaliTest;
        private System.Windows.Forms.ToolStripMenuItem mnuStazioniTest;
        private System.Windows.Forms.ToolStripMenuItem mnuStataliSchema;
        private System.Windows.Forms.ToolStripMenuItem mnuEntiEMuseiSchema;
        private System.Windows.Forms.ToolStripMenuItem mnuComuniPopolazioneANA;
        private System.Windows.Forms.ToolStripMenuItem mnuVieVialePiazzeANA;
        private System.Windows.Forms.ToolStripMenuItem mnuImpostaVie;
        private System.Windows.Forms.ToolStripMenuItem geografiaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem munTurniTaxi;
        private System.Windows.Forms.ToolStripMenuItem mnuDomandeTestLS;
        private System.Windows.Forms.ToolStripMenuItem mnuImpostaDomandeLS;
        private System.Windows.Forms.ToolStripMenuItem mnuOpenStreetMap;
        private System.Windows.Forms.ToolStripMenuItem mnuGestisciPercorsi;
        private System.Windows.Forms.ToolStripMenuItem mnuImpostaPercorso;
        private System.Windows.Forms.ToolStripMenuItem mnuGestisciPiazze;
        private System.Windows.Forms.ToolStripMenuItem mnuImpostaConfluenzePiazze;
        private System.Windows.Forms.ToolStripMenuItem mnuManuale;
        private System.Windows.Forms.ToolStripMenuItem mnuEnti;
        private System.Windows.Forms.ToolStripMenuItem mnuGestisciEnti;
        private System.Windows.Forms.ToolStripMenuItem mnuImpostaEnti;
        private System.Windows.Forms.ToolStripMenuItem mnuGestisciNomeEnti;
        private System.Windows.Forms.ToolStripMenuItem mnuStradeAutostrade;
        private System.Windows.Forms.ToolStripMenuItem mnuGestisciStradeAutostrade;
        private System.Windows.Forms.ToolStripMenuItem mnuImpostaPercorsiStradeAutostrade;
        private System.Windows.Forms.ToolStripMenuItem mnuImpostaOspedali;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripMenuItem mnuSimulazioneEsame;
        private System.Windows.Forms.ToolStripMenuItem mnuImportaDB;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripMenuItem mnuEsportaDB;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.ToolStripMenuItem mnuVideoHelp;
        private System.Windows.Forms.ToolStripMenuItem mnuImpostaStatali;
        private System.Windows.Forms.ToolStripMenuItem mnuStataliTest;
    }
}
