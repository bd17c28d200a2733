/*
 * Imports a PayU CSV statement into Subiekt GT as bank receipts from the counterparty with symbol
 * PayU, and opens the settlement window. The constructor connects through SGTHelper and fills the
 * account list. The import button captures the chosen type and account, then starts importWorker.
 * DoWork saves one receipt per matching row and reports each result through Wyslij, which
 * ProgressChanged routes to the shared FormRaport or the status line.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using InsERT;

namespace Subiekt_import_payu
{
    /// <summary>
    /// Main window: imports a PayU statement as bank receipts from the PayU counterparty and opens
    /// the settlement window.
    /// </summary>
    public partial class Wizard : Form
    {
        /// <summary>
        /// Set when the connection to Subiekt GT fails; Program.cs then ends.
        /// </summary>
        public bool bladSubiekta = false;
        bool demo;
        string plikWyciagu = null;
        /// <summary>
        /// Read from the combo boxes on the UI thread before the worker starts.
        /// </summary>
        TypOperacjiBankowejPayU typImportu;
        int idRachunku;
        FormRaport raport = new FormRaport();

        /// <summary>
        /// Statement amounts use a comma as the decimal point, so "-12,50" parses to -12.50.
        /// AllowThousands is not among the parse styles, so "1 234,50" fails and that row is
        /// reported as an error.
        /// </summary>
        static readonly NumberFormatInfo formatKwoty = new NumberFormatInfo { NumberDecimalSeparator = "," };

        public Wizard(bool demo, string nip)
        {
            InitializeComponent();
            this.demo = demo;
            var daneDodatku = UstawieniaGlobalne.Pobierz_DaneDodatku();
            this.Text = daneDodatku.Nazwa + " " + daneDodatku.Wersja + (demo ? " - wersja demo" : "");

            comboBoxTypOperacji.DisplayMember = "Nazwa";
            comboBoxTypOperacji.Items.AddRange(TypyOperacjiBankowychPayU.PobierzListe().ToArray());
            comboBoxTypOperacji.SelectedIndex = 0;
            try
            {
                SGTHelper.Polacz(ConfigurationManager.AppSettings["PlikDanychSubiekta"]);
                foreach (global::SGTHelper.Rachunek rachunek in SGTHelper.PobierzRachunki())
                {
                    int i = comboBoxRachunek.Items.Add(new ComboboxSubiektItem() { Text = rachunek.Nazwa, Value = rachunek.ID });
                    // The account flagged Podstawowy is preselected. If several are flagged, the
                    // last one wins; if none is, nothing is selected and the import asks for a
                    // choice.
                    if (rachunek.Podstawowy)
                        comboBoxRachunek.SelectedIndex = i;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd połączenia z Subiektem GT:\n\n" + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                bladSubiekta = true;
            }
        }

        private void buttonWybierzPlik_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "Wyciąg PayU (CSV)|*.csv|Wszystkie pliki|*.*";
                ofd.Title = "Wybierz wyciąg PayU";
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    plikWyciagu = ofd.FileName;
                    labelPlik.Text = plikWyciagu;
                }
            }
        }

        private void buttonImportuj_Click(object sender, EventArgs e)
        {
            if (importWorker.IsBusy)
                return;
            if (string.IsNullOrEmpty(plikWyciagu) || comboBoxRachunek.SelectedItem == null)
            {
                MessageBox.Show("Wybierz plik wyciągu PayU i rachunek bankowy.", "Import", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            typImportu = (TypOperacjiBankowejPayU)comboBoxTypOperacji.SelectedItem;
            idRachunku = (int)((ComboboxSubiektItem)comboBoxRachunek.SelectedItem).Value;
            labelStatus.Text = "Import...";
            raport.Show();
            importWorker.RunWorkerAsync();
        }

        private void importWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // ZnajdzKontrahentaID returns -1 when nothing matches, and the test against 1 also
            // rejects 0. On failure no Komunikat follows, so the status line stays at "Import...".
            int idKh = SGTHelper.ZnajdzKontrahentaID("payu", EGTrozpoznajKhPo.gtrozpoznajKHpoSymbolu);
            if (idKh < 1)
            {
                Wyslij(new WiadomoscDoBG(ErodzajInfo.TwKh, "PayU", false, "Błąd", "Nie znaleziono kontrahenta w Subiekcie GT o Symbolu \"PayU\""));
                return;
            }
            Wyslij(new WiadomoscDoBG(ErodzajInfo.Klient, "PayU"));

            // An empty file makes wiersze[0] throw, and a missing column makes Kolumna throw. Both
            // leave DoWork and reach RunWorkerCompleted as e.Error.
            string[] wiersze = File.ReadAllLines(plikWyciagu);
            string[] naglowek = PodzielWiersz(wiersze[0]).Select(n => n.Trim()).ToArray();
            int kData = Kolumna(naglowek, "Data"), kIdTransakcji = Kolumna(naglowek, "ID transakcji"), kKwota = Kolumna(naglowek, "Kwota"),
                kTyp = Kolumna(naglowek, "Typ operacji"), kOrderId = Kolumna(naglowek, "Order ID"), kOpis = Kolumna(naglowek, "Opis");
            // "t" is a customer's payment, "w" a payout to the merchant's bank.
            string typ = (typImportu.Typ == ETypyOperacji.Wplata) ? "t" : "w";

            // i counts only rows of the chosen type, so the demo stop comes at the sixth matching
            // row, not the sixth line of the file.
            int i = 0;
            foreach (string wiersz in wiersze.Skip(1))
            {
                string[] pola = PodzielWiersz(wiersz);
                // The type field is compared exactly after trimming, so any other value, or a row
                // too short to have that column, skips the row.
                if (Pole(pola, kTyp) != typ)
                    continue;

                // As in FormRozliczacz, the demo version handles only the first 5 rows.
                if ((i >= 5) && (demo))
                {
                    Wyslij(new WiadomoscDoBG(ErodzajInfo.Komunikat, "Wersja demo - zakończono działanie"));
                    return;
                }
                i++;

                string idPlatnosci = Pole(pola, kOrderId);
                string idTransakcji = Pole(pola, kIdTransakcji);
                FinDokument wplata = null;
                try
                {
                    wplata = SGTHelper.finManager.DodajWplate();
                    wplata.RachunekId = idRachunku;
                    wplata.KontrahentId = idKh;
                    // A date not in yyyy-MM-dd form throws here, and the catch reports the raw
                    // line with the exception message.
                    wplata.Data = DateTime.ParseExact(Pole(pola, kData), "yyyy-MM-dd", CultureInfo.InvariantCulture);
                    // Payouts stand in the statement as negative amounts; a receipt is positive.
                    wplata.Wartosc = Math.Abs(decimal.Parse(Pole(pola, kKwota), NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, formatKwoty));
                    // The whole amount is left to settle, so PobierzNierozliczoneWplaty lists the
                    // receipt later; a zero amount would not be listed.
                    wplata.WartoscBiezacaWaluta = wplata.Wartosc;
                    wplata.Tytulem = Pole(pola, kOpis);
                    wplata.Zapisz();
                    // NumerPelny is read only after Zapisz, because a new receipt gets its id and
                    // number on its first save.
                    Wyslij(new WiadomoscDoBG(ErodzajInfo.Dokument, wplata.NumerPelny, false, "Zapisano", "") { idPlatnosci = idPlatnosci, idTransakcji = idTransakcji });
                    wplata.Zamknij();
                }
                catch (Exception ex)
                {
                    // The raw line stands in for the document number. If DodajWplate itself threw,
                    // wplata is null, and the Zamknij below throws into its empty catch.
                    Wyslij(new WiadomoscDoBG(ErodzajInfo.Dokument, wiersz, false, "Błąd", ex.Message) { idPlatnosci = idPlatnosci, idTransakcji = idTransakcji });
                    // As in FormRozliczacz, a document left open by the error is closed too.
                    try { wplata.Zamknij(); } catch { }
                }
            }
            // This is reached only when every line has been read, never after the demo stop.
            Wyslij(new WiadomoscDoBG(ErodzajInfo.Komunikat, "Zakończono import"));
        }

        private void Wyslij(WiadomoscDoBG wiadomosc)
        {
            // The percentage is unused and the message travels in UserState. BackgroundWorker
            // raises ProgressChanged on the UI thread that started it, in the order the messages
            // were sent.
            importWorker.ReportProgress(0, wiadomosc);
        }

        private void importWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            WiadomoscDoBG w = (WiadomoscDoBG)e.UserState;
            switch (w.rodzajInfo)
            {
                case ErodzajInfo.Klient:
                    raport.dodajInfoKlienta(w.trescGlowna, w.boolowskie, w.idPlatnosci, w.idTransakcji);
                    break;
                case ErodzajInfo.TwKh:
                    raport.dodajInfoTwKh(w.trescGlowna, w.trescBledu, w.idPlatnosci, w.idTransakcji);
                    break;
                case ErodzajInfo.Dokument:
                    raport.dodajInfoDokument(w.trescGlowna, w.status, w.trescBledu, w.idPlatnosci, w.idTransakcji);
                    break;
                case ErodzajInfo.Komunikat:
                    labelStatus.Text = w.trescGlowna;
                    break;
            }
        }

        private void importWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Without an error, the status keeps the last Komunikat: "Zakończono import" or the
            // demo notice.
            if (e.Error != null)
                labelStatus.Text = "Błąd importu: " + e.Error.Message;
        }

        private static int Kolumna(string[] naglowek, string nazwa)
        {
            // The headers were trimmed, but the match is exact and case-sensitive, so "data" would
            // not find "Data".
            int k = Array.IndexOf(naglowek, nazwa);
            if (k < 0)
                throw new Exception("Brak kolumny \"" + nazwa + "\" w pliku wyciągu");
            return k;
        }

        private static string Pole(string[] pola, int k)
        {
            // Rows shorter than the header give "" for the missing columns instead of throwing.
            return (k < pola.Length) ? pola[k].Trim() : "";
        }

        /// <summary>
        /// Splits a statement line on ';'. A field may stand in double quotes, where ';' is part of
        /// the text and "" is one quote.
        /// </summary>
        private static string[] PodzielWiersz(string wiersz)
        {
            var pola = new List<string>();
            var pole = new StringBuilder();
            bool wCudzyslowie = false;
            // For example, a;"b;c";"d""e" gives a, b;c and d"e. An empty line gives one empty
            // field, and quotes are dropped wherever they stand.
            for (int i = 0; i < wiersz.Length; i++)
            {
                char c = wiersz[i];
                // The doubled-quote test must come first, or the first quote would close the
                // quoted field.
                if (c == '"' && wCudzyslowie && (i + 1 < wiersz.Length) && (wiersz[i + 1] == '"'))
                {
                    pole.Append('"');
                    i++;
                }
                else if (c == '"')
                    wCudzyslowie = !wCudzyslowie;
                else if ((c == ';') && !wCudzyslowie)
                {
                    pola.Add(pole.ToString());
                    pole.Clear();
                }
                else
                    pole.Append(c);
            }
            // The last field has no trailing ';', so it is added after the loop; a line ending in
            // ';' yields an extra empty field.
            pola.Add(pole.ToString());
            return pola.ToArray();
        }

        private void buttonRaport_Click(object sender, EventArgs e)
        {
            raport.Show();
            raport.BringToFront();
        }

        private void buttonRozliczacz_Click(object sender, EventArgs e)
        {
            // The settlement window is modal and gets the same demo flag; using disposes it once
            // it is closed.
            using (FormRozliczacz rozliczacz = new FormRozliczacz(demo))
                rozliczacz.ShowDialog(this);
        }
    }
}
