/*
 * Acts as the main MDI window: on start it checks the licence state and loads the database
 * settings, then opens every tool, quiz, map and document as a child window. On Load it warns when
 * there is no internet connection and runs VerificaLicenza. VerificaLicenza reads
 * Configurazione.ini, derives SerialID from the machine name and sets DemoVersion. LoadSetting
 * then picks the database file from the ini's DB key, builds ConnectionSTR and fills listSetting.
 * Either step can call SetMenu(false), which disables every top-level menu except Utilità. Most
 * menu handlers create a new child form, set MdiParent and a caption, and show it; the document
 * handlers first fetch a record through BLL.Documenti and pass its file name to frmPdfViewer.
 */
using System;
using System.Windows.Forms;
using System.Management;
using NCCQuiz.Entity;
using NCCQuiz.Classi;
using NCCQuiz.FormApp;
using System.Collections.Generic;
using System.IO;
using System.Text;
using NCCQuiz.Properties;
using System.ComponentModel;

namespace NCCQuiz
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Full path of the .mdb file chosen by LoadSetting from the ini DB key; stays empty when
        /// that key is neither MI nor RM, because LoadSetting returns before assigning it.
        /// </summary>
        public static string PathDB = "";
        /// <summary>
        /// OLE DB connection string built by LoadSetting from PathDB; it keeps its initial empty
        /// value when the database file is missing or the DB key is unrecognised, since LoadSetting
        /// returns earlier in both cases.
        /// </summary>
        public static string ConnectionSTR = "";
        /// <summary>
        /// Set by VerificaLicenza: true on every branch where the stored licence value does not
        /// match this machine, and on the matching branch once 180 days have passed; it stays at
        /// its initial false if the check throws before assigning it.
        /// </summary>
        public static bool DemoVersion = false;
        /// <summary>
        /// Decimal digits built from the machine name by VerificaLicenza; its encrypted form is
        /// what gets compared with the Value entry of the ini file.
        /// </summary>
        public static string SerialID = "";

        /// <summary>
        /// Business-layer object created in LoadSetting only for the getSetting call and disposed
        /// in that method's finally block right after.
        /// </summary>
        private BLL.Setting objSetting;
        /// <summary>
        /// Settings rows loaded at start. It is null if LoadSetting returns before the query, and
        /// it holds the empty list assigned just before the query if getSetting throws.
        /// </summary>
        public static List<Setting> listSetting;

        /// <summary>
        /// Shared by the document-viewer handlers: each one replaces it with a fresh instance and
        /// disposes it in its own finally block, so no instance outlives a single click.
        /// </summary>
        private BLL.Documenti objDocumenti;
        /// <summary>
        /// Holds the record fetched by the latest document-viewer handler; its NomeFile becomes the
        /// viewer's File.
        /// </summary>
        private Documenti itemDocumento;

        /// <summary>
        /// Encrypted SerialID computed by VerificaLicenza and compared, after trimming, with the
        /// licence value stored in the ini file.
        /// </summary>
        private string valueLicense = "";
        public string path;

        public frmMain()
        {
            InitializeComponent();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // Start-up continues without a connection; this message is only a warning, and later
            // steps still run.
            if (!Utility.IsConnectedToInternet())
            {
                MessageBox.Show("Connessione internet assente, alcune funzioni non saranno utilizzabili", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Runs before LoadSetting, so DemoVersion and the licence-driven menu state are
            // settled before the database is located; both steps can disable the menus through
            // SetMenu(false).
            VerificaLicenza();

            LoadSetting(); 
        }

        private void OpenFile(object sender, EventArgs e)
        {
        }

        private void SaveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void ExitToolsStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only this form is closed here; frmMain_FormClosed then calls Application.Exit, which
            // ends the whole program.
            this.Close();
        }

        private void StatusBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Visibility mirrors the Checked value of mnuTariffePDF, which the designer starts as
            // checked with CheckOnClick enabled.
            statusStrip.Visible = mnuTariffePDF.Checked;
        }

        private void CascadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.Cascade);
        }

        private void TileVerticalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }

        private void TileHorizontalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void ArrangeIconsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.ArrangeIcons);
        }

        private void CloseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // MdiChildren returns an array, so closing children inside the loop does not disturb
            // the enumeration.
            foreach (Form childForm in MdiChildren)
            {
                childForm.Close();
            }
        }

        private void mnuImpostaVie_Click(object sender, EventArgs e)
        {
            // Each click builds a new instance, so repeated clicks open several windows. MdiParent
            // is set before Show so the window opens inside this frame rather than as a separate
            // top-level form; the other open-a-child handlers follow the same steps.
            frmAnagraficaVie frmAnagraficaVie = new frmAnagraficaVie();
            frmAnagraficaVie.MdiParent = this;
            frmAnagraficaVie.Text = "Imposta Vie: ";
            frmAnagraficaVie.Show();
        }

        private void mnuImpostaDomande_Click(object sender, EventArgs e)
        {
            frmImpostaDomande frmImpostaDomande = new frmImpostaDomande();
            frmImpostaDomande.MdiParent = this;
            frmImpostaDomande.Text = "Imposta Domande:";
            frmImpostaDomande.Show();
        }

        private void mnuImpostaDomandeLS_Click(object sender, EventArgs e)
        {
            frmImpostaDomandeLS frmImpostaDomandeLS = new frmImpostaDomandeLS();
            frmImpostaDomandeLS.MdiParent = this;
            frmImpostaDomandeLS.Text = "Imposta Domande Lingua Straniera:";
            frmImpostaDomandeLS.Show();
        }

        private void mnuImpostaPercorsi_Click(object sender, EventArgs e)
        {

        }
        private void mnuGestisciPercorsi_Click(object sender, EventArgs e)
        {
            frmDefinisciPercorso frmDefinisciPercorso = new frmDefinisciPercorso();
            frmDefinisciPercorso.MdiParent = this;
            frmDefinisciPercorso.Text = "Imposta Percorsi:";
            frmDefinisciPercorso.Show();
        }

        private void mnuImpostaPercorso_Click(object sender, EventArgs e)
        {
            frmImpostaPercorsi frmImpostaPercorsi = new frmImpostaPercorsi();
            frmImpostaPercorsi.MdiParent = this;
            frmImpostaPercorsi.Text = "Imposta Percorsi:";
            frmImpostaPercorsi.Show();
        }

        private void mnuImpostaPiazze_Click(object sender, EventArgs e)
        {

        }
        private void mnuImpostaConfluenzePiazze_Click(object sender, EventArgs e)
        {
            frmImpostaConfluenzePiazza frmImpostaConfluenzePiazza = new frmImpostaConfluenzePiazza();
            frmImpostaConfluenzePiazza.MdiParent = this;
            frmImpostaConfluenzePiazza.Text = "Imposta Confluenze Piazze: ";
            frmImpostaConfluenzePiazza.Show();
        }

        private void mnuGestisciPiazze_Click(object sender, EventArgs e)
        {
            frmDefinisciPiazza frmDefinisciPiazza = new frmDefinisciPiazza();
            frmDefinisciPiazza.MdiParent = this;
            frmDefinisciPiazza.Text = "Aggiungi o Modifica Piazze: ";
            frmDefinisciPiazza.Show();
        }
        private void mnuImpostaStatali_Click(object sender, EventArgs e)
        {
            frmImpostaStatali frmImpostaStatali = new frmImpostaStatali();
            frmImpostaStatali.MdiParent = this;
            frmImpostaStatali.Text = "Imposta Statali: ";
            frmImpostaStatali.Show();
        }

        private void mnuImpostaStazioni_Click(object sender, EventArgs e)
        {
            frmImpostaStazioni frmImpostaStazioni = new frmImpostaStazioni();
            frmImpostaStazioni.MdiParent = this;
            frmImpostaStazioni.Text = "Imposta Stazioni: ";
            frmImpostaStazioni.Show();
        }

        private void mnuImpostaOspedali_Click(object sender, EventArgs e)
        {
            frmImpostaOspedali frmImpostaOspedali = new frmImpostaOspedali();
            frmImpostaOspedali.MdiParent = this;
            frmImpostaOspedali.Text = "Imposta indirizzi Ospedali: ";
            frmImpostaOspedali.Show();
        }

        private void mnuGestisciEnti_Click(object sender, EventArgs e)
        {
            frmDefinisciTipoEnte frmDefinisciTipoEnte = new frmDefinisciTipoEnte();
            frmDefinisciTipoEnte.MdiParent = this;
            frmDefinisciTipoEnte.Text = "Imposta i Tipi di Enti: ";
            frmDefinisciTipoEnte.Show();
        }

        private void mnuImpostaEnti_Click(object sender, EventArgs e)
        {
            frmImpostaEnti frmImpostaEnti = new frmImpostaEnti();
            frmImpostaEnti.MdiParent = this;
            frmImpostaEnti.Text = "Imposta Indirizzi Enti: ";
            frmImpostaEnti.Show();
        }
        private void mnuGestisciNomeEnti_Click(object sender, EventArgs e)
        {
            frmGestisciEnti frmGestisciEnti = new frmGestisciEnti();
            frmGestisciEnti.MdiParent = this;
            frmGestisciEnti.Text = "Imposta Enti: ";
            frmGestisciEnti.Show();
        }
        private void mnuGestisciStradeAutostrade_Click(object sender, EventArgs e)
        {
            frmGestisciStradeAutostrade frmStradeAutostrade = new frmGestisciStradeAutostrade();
            frmStradeAutostrade.MdiParent = this;
            frmStradeAutostrade.Text = "Gestisci Strade e Autostrade: ";
            frmStradeAutostrade.Show();
        }
        private void mnuImpostaPercorsiStradeAutostrade_Click(object sender, EventArgs e)
        {
            frmImpostaPercorsiStradeAutostrade frmImpostaPercorsiStradeAutostrade = new frmImpostaPercorsiStradeAutostrade();
            frmImpostaPercorsiStradeAutostrade.MdiParent = this;
            frmImpostaPercorsiStradeAutostrade.Text = "Imposta Percorsi Strade e Autostrade: ";
            frmImpostaPercorsiStradeAutostrade.Show();
        }

        private void numPercorsiTest_Click(object sender, EventArgs e)
        {
            frmQuizPercorsi quizPercorsi = new frmQuizPercorsi();
            quizPercorsi.MdiParent = this;
            // Unlike the other quiz handlers, this one calls BringToFront on the new child, before
            // Show.
            quizPercorsi.BringToFront(); 
            quizPercorsi.Text = "Quiz Percorsi: ";
            quizPercorsi.Show();
        }

        private void mnuDomandeTest_Click(object sender, EventArgs e)
        {
            frmQuizDomande quizDomande = new frmQuizDomande();
            quizDomande.MdiParent = this;
            quizDomande.Text = "Quiz Domande";
            quizDomande.Show();
        }

        private void mnuPiazzeTest_Click(object sender, EventArgs e)
        {
            frmQuizPiazze quizPiazze = new frmQuizPiazze();
            quizPiazze.MdiParent = this;
            quizPiazze.Text = "Quiz Piazze: ";
            quizPiazze.Show();
        }

        private void mnuOspedaliTest_Click(object sender, EventArgs e)
        {
            frmQuizOspedali quizOspedali = new frmQuizOspedali();
            quizOspedali.MdiParent = this;
            quizOspedali.Text = "Quiz Ospedali: ";
            quizOspedali.Show();
        }

        private void mnuStazioniTest_Click(object sender, EventArgs e)
        {
            frmQuizStazioni quizStazioni = new frmQuizStazioni();
            quizStazioni.MdiParent = this;
            quizStazioni.Text = "Quiz Stazioni";
            quizStazioni.Show();
        }

        private void mnuStataliTest_Click(object sender, EventArgs e)
        {
            frmQuizStatali quizStatali = new frmQuizStatali();
            quizStatali.MdiParent = this;
            quizStatali.Text = "Quiz Statali";
            quizStatali.Show();
        }

        private void mnuDomandeTestLS_Click(object sender, EventArgs e)
        {
            frmQuizDomandeLS quizDomandeLS = new frmQuizDomandeLS();
            quizDomandeLS.MdiParent = this;
            quizDomandeLS.Text = "Quiz Domande Lingua Straniera";
            quizDomandeLS.Show();
        }

        private void mnuSimulazioneEsame_Click(object sender, EventArgs e)
        {
            frmSimulaEsame frmsimulaEsame = new frmSimulaEsame();
            frmsimulaEsame.MdiParent = this;
            frmsimulaEsame.Text = "Simulazione Esame ";
            frmsimulaEsame.Show();
        }

        private void mnuStataliSchema_Click(object sender, EventArgs e)
        {
            frmMappaAutostradeStatali frmMappaStatali = new frmMappaAutostradeStatali();
            // Mode is assigned before the form is shown, so the value is already in place when the
            // map form loads.
            frmMappaStatali.Mode = 0;
            frmMappaStatali.MdiParent = this;
            frmMappaStatali.Text = "Mappa Autostrade e Statali";
            frmMappaStatali.Show();
        }
        private void mnuPiazzeSchema_Click(object sender, EventArgs e)
        {
            objDocumenti = new BLL.Documenti();
            itemDocumento = new Documenti();

            try
            {
                // The record is looked up by id 7. If the lookup throws, the exception text is
                // shown and the return skips opening the viewer, while the finally block still
                // disposes objDocumenti.
                itemDocumento = objDocumenti.getDocumento(7);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                objDocumenti.Dispose();
            }

            // Reached only after a successful lookup; the viewer receives the record's NomeFile as
            // the file to display.
            frmPdfViewer frmVisualizzaFile = new frmPdfViewer();
            frmVisualizzaFile.MdiParent = this;
            frmVisualizzaFile.File = itemDocumento.NomeFile;
            frmVisualizzaFile.Text = "Elenco Piazze Milano";
            frmVisualizzaFile.Show();
        }
        private void mnuLineeMetrolpolitaneSchema_Click(object sender, EventArgs e)
        {
            objDocumenti = new BLL.Documenti();
            itemDocumento = new Documenti();

            try
            {
                // Same lookup-then-view sequence as mnuPiazzeSchema_Click, with id 3 and its own
                // caption.
                itemDocumento = objDocumenti.getDocumento(3);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                objDocumenti.Dispose();
            }

            frmPdfViewer frmVisualizzaFile = new frmPdfViewer();
            frmVisualizzaFile.MdiParent = this;
            frmVisualizzaFile.File = itemDocumento.NomeFile;
            frmVisualizzaFile.Text = "MappaMilanoUrbano";
            frmVisualizzaFile.Show();
        }
        private void mnuEntiEMuseiSchema_Click(object sender, EventArgs e)
        {
            frmEnti frmEnti = new frmEnti();
            frmEnti.MdiParent = this;
            frmEnti.Text = "Enti, Musei, Monumenti: ";
            frmEnti.Show(); 
        }

        private void mnuMappaMilanoCentroSchema_Click(object sender, EventArgs e)
        {
            objDocumenti = new BLL.Documenti();
            itemDocumento = new Documenti();

            try
            {
                // Same lookup-then-view sequence, with id 5; a failed lookup ends the handler
                // without a viewer.
                itemDocumento = objDocumenti.getDocumento(5);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                objDocumenti.Dispose();
            }

            frmPdfViewer frmVisualizzaFile = new frmPdfViewer();
            frmVisualizzaFile.MdiParent = this;
            frmVisualizzaFile.File = itemDocumento.NomeFile;
            frmVisualizzaFile.Text = "Mappa Centro Milano: ";
            frmVisualizzaFile.Show();
        }
        private void geografiaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmElencoDocumenti frmDocuments = new frmElencoDocumenti();
            frmDocuments.MdiParent = this;    
            // IDContesto is set before Show so the list form already has it when it loads;
            // munTurniTaxi_Click opens the same form with 0.
            frmDocuments.IDContesto = 4;
            frmDocuments.Text = "Documenti Geografia ";
            frmDocuments.Show();
        }

        private void mnuProvince_Click(object sender, EventArgs e)
        {
            objDocumenti = new BLL.Documenti();
            itemDocumento = new Documenti();

            try
            {
                // Same lookup-then-view sequence, with id 11.
                itemDocumento = objDocumenti.getDocumento(11);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                objDocumenti.Dispose();
            }

            frmPdfViewer frmVisualizzaFile = new frmPdfViewer();
            frmVisualizzaFile.MdiParent = this;
            frmVisualizzaFile.File = itemDocumento.NomeFile;
            frmVisualizzaFile.Text = "Geografia Province";
            frmVisualizzaFile.Show();
        }
        private void mnuLaghi_Click(object sender, EventArgs e)
        {
            objDocumenti = new BLL.Documenti();
            itemDocumento = new Documenti();

            try
            {
                // Unlike its sibling handlers, this one builds the viewer inside the try. An
                // exception while opening the viewer also reaches the message box, and
                // objDocumenti is disposed only after the viewer has been shown.
                itemDocumento = objDocumenti.getDocumento(19);

                frmPdfViewer frmVisualizzaFile = new frmPdfViewer();
                frmVisualizzaFile.MdiParent = this;
                frmVisualizzaFile.File = itemDocumento.NomeFile;
                frmVisualizzaFile.Text = "Geografia Laghi";
                frmVisualizzaFile.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                objDocumenti.Dispose();
            }
        }
        private void mnuFiumi_Click(object sender, EventArgs e)
        {
            objDocumenti = new BLL.Documenti();
            itemDocumento = new Documenti();

            try
            {
                // Same lookup-then-view sequence, with id 12.
                itemDocumento = objDocumenti.getDocumento(12);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                objDocumenti.Dispose();
            }

            frmPdfViewer frmVisualizzaFile = new frmPdfViewer();
            frmVisualizzaFile.MdiParent = this;
            frmVisualizzaFile.File = itemDocumento.NomeFile;
            frmVisualizzaFile.Text = "Geografia Fiumi";
            frmVisualizzaFile.Show();
        }
        private void mnuMontiEValli_Click(object sender, EventArgs e)
        {
            objDocumenti = new BLL.Documenti();
            itemDocumento = new Documenti();

            try
            {
                // Same lookup-then-view sequence, with id 13.
                itemDocumento = objDocumenti.getDocumento(13);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                objDocumenti.Dispose();
            }

            frmPdfViewer frmVisualizzaFile = new frmPdfViewer();
            frmVisualizzaFile.MdiParent = this;
            frmVisualizzaFile.File = itemDocumento.NomeFile;
            frmVisualizzaFile.Text = "Geografia Monti e Valli";
            frmVisualizzaFile.Show();
        }
        private void mnuParchi_Click(object sender, EventArgs e)
        {
            objDocumenti = new BLL.Documenti();
            itemDocumento = new Documenti();

            try
            {
                // Same lookup-then-view sequence, with id 14.
                itemDocumento = objDocumenti.getDocumento(14);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                objDocumenti.Dispose();
            }

            frmPdfViewer frmVisualizzaFile = new frmPdfViewer();
            frmVisualizzaFile.MdiParent = this;
            frmVisualizzaFile.File = itemDocumento.NomeFile;
            frmVisualizzaFile.Text = "Parchi della Lombardia";
            frmVisualizzaFile.Show();
        }

        private void mnuTariffeTaxi_Click(object sender, EventArgs e)
        {
        }

        private void mnuRegolamentoTaxi_Click(object sender, EventArgs e)
        {
        }

        private void mnuNCCRegolamento_Click(object sender, EventArgs e)
        {
        }

        private void mnuBacinoRegolamento_Click(object sender, EventArgs e)
        {
        }

        private void mnuLeggeRegionale20_Click(object sender, EventArgs e)
        {
        }

        private void mnuLegge211995_Click(object sender, EventArgs e)
        {
        }

        private void mnuDGRGennaio2003_Click(object sender, EventArgs e)
        {
        }

        private void munTurniTaxi_Click(object sender, EventArgs e)
        {
             try
             {
                 frmElencoDocumenti frmDocuments = new frmElencoDocumenti();
                 frmDocuments.MdiParent = this;
                 // Same list form as the Geografia item, but with IDContesto 0. The surrounding
                 // try reports construction or Show failures in a message box instead of letting
                 // them escape the handler.
                 frmDocuments.IDContesto = 0;
                 frmDocuments.Text = "Documenti ";
                 frmDocuments.Show();
             }
             catch (Exception ex)
             {
                 MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
             }
        }

        private void mnuComuniPopolazioneANA_Click(object sender, EventArgs e)
        {
            frmPopolazioneComuni frmPopolazioneComuni = new frmPopolazioneComuni();
            frmPopolazioneComuni.MdiParent = this;
            frmPopolazioneComuni.Text = "Comuni Popolazione";
            frmPopolazioneComuni.Show();
        }

        private void mnuVieVialePiazzeANA_Click(object sender, EventArgs e)
        {
            frmAnaVieVialiPiazze frmAnaVieVialiPiazze = new frmAnaVieVialiPiazze();
            frmAnaVieVialiPiazze.MdiParent = this;
            frmAnaVieVialiPiazze.Text = "Vie, Viali, Piazze";
            frmAnaVieVialiPiazze.Show();
        }

        private void mnuSetting_Click(object sender, EventArgs e)
        {
            frmImpostazioni frmImpostazioni = new frmImpostazioni();
            frmImpostazioni.MdiParent = this;
            frmImpostazioni.Text = "Impostazioni: ";
            frmImpostazioni.Show();
        }

        private void mnuDocumenti_Click(object sender, EventArgs e)
        {
            frmUploadDocumenti frmUploadDocumenti = new frmUploadDocumenti();
            frmUploadDocumenti.MdiParent = this;
            frmUploadDocumenti.Text = "Gestione Documenti: ";
            frmUploadDocumenti.Show();
        }

        private void mnuTraduttore_Click(object sender, EventArgs e)
        {

            RavSoft.GoogleTranslator.GoogleTranslatorFrm frmTrad = new RavSoft.GoogleTranslator.GoogleTranslatorFrm();
            // The text property is set to an empty string before MdiParent and Show.
            frmTrad.TranslateText = "";
            frmTrad.MdiParent = this;
            frmTrad.Show();  
        }

        private void mnuInformazioni_Click(object sender, EventArgs e)
        {
            frmLicenza frmLicenza = new frmLicenza();
            frmLicenza.MdiParent = this;
            frmLicenza.Text = "Informazioni: ";
            frmLicenza.Show();
        }

        private void mnuOpenStreetMap_Click(object sender, EventArgs e)
        {
            // Same connectivity test as at start-up, but here it blocks the action: without a
            // connection only the warning appears. With a connection, Process.Start hands the
            // OpenStreetMap page to the system's default handler.
            if (!Utility.IsConnectedToInternet())
            {
                MessageBox.Show("Connessione internet assente, alcune funzioni non saranno utilizzabili", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
                System.Diagnostics.Process.Start("http://www.openstreetmap.org/#map=13/45.4705/9.1944");
        }

        private void mnuImportaDB_Click(object sender, EventArgs e)
        {
            // A new local dialog that shadows the designer's openFileDialog field; it allows a
            // single selection and a filter that lists only .mdb files.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Multiselect = false;

            // Set filter options.
            openFileDialog.Filter = "allfiles|*.mdb";
            // The dialog result is not inspected. When no file is chosen, FileNames is empty, so
            // the loop below copies nothing.
            openFileDialog.ShowDialog();


            // Counts copied files for the closing message; with Multiselect off it ends at 0 or 1,
            // for example "1 File(s) copiati".
            int i = 0;
            try
            {
                string[] arrPathFile;

                // Destination is the DB folder under the application base directory, the same
                // folder LoadSetting looks in. The trailing backslash lets the bare file name be
                // appended by plain concatenation.
                string path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"DB\");

                // Read the files
                foreach (String file in openFileDialog.FileNames)
                {
                    // Splits on both separators and keeps the last piece as the bare file name: a
                    // chosen path such as a\b\NCCDBMI.mdb is copied to DB\NCCDBMI.mdb.
                    arrPathFile = file.Split('\\', '/');

                    // The destination copy is deleted first because File.Copy without the
                    // overwrite flag throws when the target exists; File.Delete does nothing when
                    // the target is absent.
                    if (File.Exists(file))
                        File.Delete(path + arrPathFile[arrPathFile.Length - 1]);

                    File.Copy(file, path + arrPathFile[arrPathFile.Length - 1]);
                    i++;
                }

                MessageBox.Show(Convert.ToString(i) + " File(s) copiati", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Any failure in deleting or copying ends the loop and shows the exception text;
                // files copied before that point stay in place.
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void mnuEsportaDB_Click(object sender, EventArgs e)
        {
            string path = "";
            string file = "";

            try
            {
                // Reads the same DB key as LoadSetting, so the exported file is the one the
                // program opens; any key other than MI or RM returns without a message.
                IniHelper ini = new IniHelper(Path.GetFullPath("Configurazione.ini"));

                switch (ini.IniReadValue("Info", "DB"))
                {
                    case "MI":
                        file = "NCCDBMI.mdb";
                        path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"DB\NCCDBMI.mdb");
                        break;
                    case "RM":
                        file = "NCCDBRM.mdb";
                        path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"DB\NCCDBRM.mdb");
                        break;
                    default:
                        return;
                }

                // Pre-fills the designer's save dialog with the database file name; any result
                // other than OK ends the export without copying.
                saveFileDialog.FileName = file;
                if (saveFileDialog.ShowDialog() != DialogResult.OK)
                    return;

                try { 
                // The dialog has already asked whether to overwrite an existing file.
                File.Copy(path, saveFileDialog.FileName, true);
                }
                catch (Exception ex)
                {
                     // This inner catch reports copy failures and returns, so the success message
                     // is skipped. The outer catch covers errors from reading the ini file or from
                     // the dialog.
                     MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                     return;
                }

                MessageBox.Show("Esportazione effettuata correttamente!", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Information);
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void saveFileDialog_FileOk(object sender, CancelEventArgs e)
        {

        }
        private void mnuManuale_Click(object sender, EventArgs e)
        {
            try
            {
                frmPdfViewer frmVisualizzaFile = new frmPdfViewer();
                frmVisualizzaFile.MdiParent = this;
                // A fixed file name is passed here, so unlike the document handlers no
                // BLL.Documenti lookup happens before the viewer opens.
                frmVisualizzaFile.File = "Manuale-TaxiNCCQuiz.pdf";
                frmVisualizzaFile.Text = "Manuale ";
                frmVisualizzaFile.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        private void mnuExit_Click(object sender, EventArgs e)
        {
            try
            {
                // Application.Exit closes all forms and ends the message loop; an exception from
                // it is shown in a message box.
                Application.Exit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void VerificaLicenza()
        {
            Utility funzioni = new Utility();

            string sData = "";
            string sDemo = "";

            // Any exception anywhere in the check is caught and ignored below. DemoVersion and the
            // menus keep whatever values had been set before the throw.
            try
            {
                // Path.GetFullPath resolves the ini name against the current working directory.
                // The Data and Version entries are stored encrypted, while Value is compared as
                // read.
                IniHelper ini = new IniHelper(Path.GetFullPath("Configurazione.ini"));
                string nome = ini.IniReadValue("Info", "Name");
                string cognome = ini.IniReadValue("Info", "Lastname");
                sData = ini.IniReadValue("Info", "Data");
                string licenza = ini.IniReadValue("Info", "Value");
                string email = ini.IniReadValue("Info", "EMail");
                // Version is stored encrypted; its decrypted value "1" marks a trial that has
                // already started and selects the trial branch below.
                sDemo = CryptorEngine.Decrypt(ini.IniReadValue("Info", "Version"), true);

                string host = System.Environment.MachineName ;
                string serialid = "";
                string v2 = host;
                // Each character's UTF-16 code is appended as decimal digits. A machine name PC1
                // gives 80, 67 and 49, so serialid becomes 806749.
                foreach (char item in v2)
                {
                    try
                    {
                        serialid = serialid + Convert.ToInt32(item);
                    }
                    catch (Exception)
                    {
                        // If converting a character throws, a single 0 is appended in its place
                        // and the loop continues.
                        serialid = serialid + "0";
                    }
                }
                try
                {
                    SerialID = serialid;
                }
                catch (Exception)
                {
                    MessageBox.Show("Errore in lettura Serial ID", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Application.Exit();
                }

                // The licence value expected for this machine is the encrypted SerialID; it must
                // equal the ini Value once both are trimmed.
                valueLicense = CryptorEngine.Encrypt(SerialID, true);

                if (valueLicense.Trim().Equals(licenza.Trim()) == false)
                {
                    // Mismatch with the trial marker set: the trial has started, so its age
                    // decides between expired and running.
                    if (sDemo.Trim().Equals("1"))
                    {
                        string sdata = CryptorEngine.Decrypt(ini.IniReadValue("Info", "Data"), true);
                        // Elapsed days since the stored trial date, with fractions. A date six and
                        // a half days back gives 6.5, which exceeds 5, so the trial expires and
                        // all menus are disabled. Four days gives 4, so the trial runs with only
                        // the settings menu disabled.
                        double dgior = (DateTime.Now - DateTime.Parse(sdata)).TotalDays;
                        if (dgior > 5)
                        {
                            DemoVersion = true;
                            mnuImpostazioni.Enabled = false;
                            SetMenu(false);
                            MessageBox.Show("Periodo di prova scaduto!", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        }
                        else
                        {
                            DemoVersion = true;
                            mnuImpostazioni.Enabled = false;
                        }
                    }
                    else
                    {
                        // Mismatch and no trial marker: the first trial start. Today's date in
                        // dd/MM/yyyy format and the marker "1" are written encrypted, so the next
                        // start takes the branch above. DateTime.Parse reads the date back under
                        // the current culture.
                        DemoVersion = true;
                        mnuImpostazioni.Enabled = false;
                        ini.IniWriteValue("Info", "Data", CryptorEngine.Encrypt(DateTime.Now.Date.ToString("dd/MM/yyyy"), true));
                        ini.IniWriteValue("Info", "Version", CryptorEngine.Encrypt("1", true));
                    }
                }
                else
                {
                    DemoVersion = false;
                    // On the matching-licence branch the activation item is disabled, while the
                    // settings menu keeps its designer state.
                    mnuInformazioni.Enabled = false;

                    string sdata = CryptorEngine.Decrypt(ini.IniReadValue("Info", "Data"), true);
                    // The same Data entry is measured against a 180-day limit: 179.9 days passes,
                    // while 180.1 days sets DemoVersion, disables the menus and warns that the
                    // licence has expired.
                    double dgior = (DateTime.Now - DateTime.Parse(sdata)).TotalDays;

                    if (dgior > 180)
                    {
                        DemoVersion = true;
                        mnuImpostazioni.Enabled = false;
                        SetMenu(false);
                        MessageBox.Show("Licenza scaduta!", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    }
                }

            }
            catch (Exception)
            {
            }
        }

        private void LoadSetting()
        {
            IniHelper ini = new IniHelper(Path.GetFullPath("Configurazione.ini"));

            // The DB key selects the MI or RM database file. Any other value returns at once,
            // leaving PathDB and ConnectionSTR empty and the menus as VerificaLicenza left them.
            switch (ini.IniReadValue("Info", "DB"))
            {
                case "MI":
                    PathDB = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"DB\NCCDBMI.mdb");
                    break;
                case "RM":
                    PathDB = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"DB\NCCDBRM.mdb");
                    break;
                default:
                    return;
            }

            // A missing file disables the menus but leaves Utilità usable, where Importa DB copies
            // a chosen .mdb into the same DB folder.
            if (File.Exists(PathDB) == false)
            {
                SetMenu(false);
                MessageBox.Show("DB Mancante, eseguire l'importazione!", "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return;
            }


            // ACE OLE DB provider string pointing at PathDB with a database password; it is
            // assigned before objSetting is created and queried.
            ConnectionSTR = "Provider = Microsoft.ACE.OLEDB.12.0; Data Source = " + PathDB + "; Jet OLEDB:Database Password=<DB_PASSWORD>;";


            this.objSetting = new BLL.Setting();

            try
            {
                // The empty list is assigned first, so if getSetting throws, listSetting ends up
                // empty rather than null.
                listSetting = new List<Setting>();
                listSetting = objSetting.getSetting();
            }
            catch (Exception ex)
            {
                SetMenu(false);
                // A failed settings query disables the menus just like a missing database file,
                // and the exception text is shown.
                MessageBox.Show(ex.Message, "NCC Quiz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The finally block disposes objSetting whether or not the query succeeded.
                objSetting.Dispose();
            }
        }

        private void SetMenu(bool Value)
        {
            // Covers five of the six top-level menus. helpMenu (Utilità) is left out, so its items
            // keep their own state even after a licence or database failure.
            mnuImpostazioni.Enabled = Value;
            mnuQuiz.Enabled = Value;
            viewMenu.Enabled = Value;
            toolsMenu.Enabled = Value;
            windowsMenu.Enabled = Value;
            
        }
        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the main window ends the whole application, including any other top-level
            // forms still open.
            Application.Exit();
        }

        private void mnuVideoHelp_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the channel page through the system's default handler; a failure to start
                // it is caught and no message is shown.
                System.Diagnostics.Process.Start("https://www.youtube.com/channel/<CHANNEL_ID>/videos");
            }
            catch (Exception)
            {
            }
        }

        public void getOperatingSystemInfo()
        {
            //Create an object of ManagementObjectSearcher class and pass query as parameter.
            System.Console.WriteLine("Displaying operating system info....\n");
            // Writes operating-system details to the console through a WMI query. Each property is
            // printed only when it is non-null, and the method returns nothing and changes no
            // state.
            var mos = new ManagementObjectSearcher("select * from Win32_OperatingSystem");
            foreach (ManagementObject managementObject in mos.Get())
            {
                if (managementObject["Caption"] != null)
                {
                    System.Console.WriteLine("Operating System Name  :  " + managementObject["Caption"].ToString());   //Display operating system caption
                }
                if (managementObject["OSArchitecture"] != null)
                {
                    System.Console.WriteLine("Operating System Architecture  :  " + managementObject["OSArchitecture"].ToString());   //Display operating system architecture.
                }
                if (managementObject["CSDVersion"] != null)
                {
                    System.Console.WriteLine("Operating System Service Pack   :  " + managementObject["CSDVersion"].ToString());   //Display operating system service pack.
                }
            }
            System.Console.WriteLine("\n\nDisplaying Processor Name....");
            // The first processor's registry key is opened read-only. The call returns null when
            // the key is absent, and the null check skips printing in that case.
            Microsoft.Win32.RegistryKey processor_name = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Hardware\Description\System\CentralProcessor\0", Microsoft.Win32.RegistryKeyPermissionCheck.ReadSubTree);   //This registry entry contains entry for processor info.

            if (processor_name != null)
            {
                if (processor_name.GetValue("ProcessorNameString") != null)
                {
                    System.Console.WriteLine(processor_name.GetValue("ProcessorNameString"));  //Display processor info.
                }
            }

            //Write mainboard information to the console
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_BaseBoard");

            // Each baseboard is read in its own try, so a board whose serial cannot be read is
            // skipped without stopping the loop.
            foreach (ManagementObject wmi in searcher.Get())
            {
                try
                {
                    Console.WriteLine(wmi.GetPropertyValue("SerialNumber").ToString());
                }
                catch
                {
                } //Some motherboards do not contain a serial number
            }


            string sProcessorID = string.Empty;
            ManagementClass processors = new ManagementClass("win32_processor");
            ManagementObjectCollection processorlist = processors.GetInstances();

            // Only the first processor's id is kept, because the loop breaks right after assigning
            // it.
            foreach (ManagementObject mo in processorlist)
            {
                if (sProcessorID == "")
                {
                    sProcessorID = mo.Properties["processorID"].Value.ToString();
                    break;
                }

            }

            System.Console.WriteLine(sProcessorID);

            string Result = string.Empty;
            ManagementObjectSearcher mangnmentSearcher = new ManagementObjectSearcher("Select * From Win32_BaseBoard");

            // Appends the serials of all baseboards end to end, with no separator, and prints the
            // result.
            foreach (ManagementObject wmi in mangnmentSearcher.Get())
            {
                Result += wmi["SerialNumber"].ToString();
            }

            System.Console.WriteLine(Result.ToString());


            StringBuilder sb = new StringBuilder();
            ManagementClass mc = new ManagementClass("Win32_LogicalDisk");
            ManagementObjectCollection moc = mc.GetInstances();
            // Collects the volume serial numbers of every logical disk, joined with ", ", and
            // prints them as one line.
            foreach (ManagementObject mo in moc)
            {
                if (sb.Length > 0) sb.Append(", ");
                string id = Convert.ToString(mo["VolumeSerialNumber"]);
                if (!string.IsNullOrEmpty(id)) sb.Append(id);
            }

            System.Console.WriteLine(sb.ToString());

        }
    }
}
