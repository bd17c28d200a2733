/*
 * Matches unsettled bank receipts from the contractor found by symbol "payu" in Subiekt GT against
 * that contractor's unsettled settlements, logging each step into a list view. The button click
 * stores the contractor ID in the static idKh and, after a Yes on the warning, starts the
 * BackgroundWorker; clicking again while it is busy asks it to cancel. DoWork loads both ID lists
 * through SGTHelper, then for each receipt reloads the settlements and settles the receipt against
 * them one by one, saving after each. Status text travels through the static OpisPrac before each
 * ReportProgress call, and log lines reach the list view through Invoke.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using InsERT;

namespace Subiekt_import_payu
{
    public partial class FormRozliczacz : Form
    {
        /// <summary>
        /// Stays -1 until the click handler looks it up; DoWork then reads it on the worker thread.
        /// Being static, it is shared by every instance of the form.
        /// </summary>
        static int idKh = -1;
        /// <summary>
        /// When true, DoWork stops after five receipts.
        /// </summary>
        bool demo = false;
        /// <summary>
        /// Written by DoWork just before ReportProgress and read by the ProgressChanged handler on
        /// the UI thread, so the label shows whatever value is current when the handler runs.
        /// </summary>
        static string OpisPrac = "";        

        public FormRozliczacz(bool demo)
        {
            InitializeComponent();
            this.demo = demo;
            // A single header-less column, kept 20 pixels narrower than the list so log lines fill
            // the row; listViewLogi_Resize keeps that width in step.
            this.listViewLogi.Columns.Add(new ColumnHeader() { Width = (listViewLogi.Width - 20) });
        }

        private void buttonRozlicz_Click(object sender, EventArgs e)
        {
            // The one button both starts and stops the run, depending on whether the worker is
            // busy.
            if (!rozliczaczWorker.IsBusy)
            {
                try
                {
                    idKh = SGTHelper.ZnajdzKontrahentaID("payu", EGTrozpoznajKhPo.gtrozpoznajKHpoSymbolu);
                    // An ID below 1 counts as not found and is thrown into the same catch as
                    // lookup errors, so both cases end in one message box and the worker is not
                    // started.
                    if (idKh >= 1)
                    {
                        if (MessageBox.Show("Program masowo skojarzy nierozliczone wpłaty bankowe na poczet nierozliczonych dokumentów z PayU.\n\n" +
                            "Przed operacją zalecamy wykonanie kopii bazy danych, ponieważ tej operacji nie będzie można już odwrócić.\n\n" +
                            "Czy na pewno chcesz kontynuować?", "UWAGA!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            // RunWorkerCompleted restores the start caption however the run ends.
                            buttonRozlicz.Text = "ZATRZYMAJ";
                            rozliczaczWorker.RunWorkerAsync();
                        }
                    }
                    else
                    {
                        throw new Exception("Nie znaleziono kontrahenta w Subiekcie GT o Symbolu \"PayU\"");
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Błąd podczas wyszukiwania kontrahenta PayU:\n\n" + ex.Message);
                }                
            }
            else
            {
                // CancelAsync only sets CancellationPending; DoWork checks it before each receipt
                // and each settlement, so the step in progress finishes first.
                this.rozliczaczWorker.CancelAsync();
            }
        }

        private void rozliczaczWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            InsERT.FinDokument fVcel = null;
            InsERT.FinDokument fVzrod = null;

            List<int> nierozliczoneWplaty = new List<int>();            
            List<int> nierozliczoneRozrachunki = new List<int>();
            
            // If either fetch fails, its list stays empty, so the count lines log 0 and the
            // matching loop is skipped.
            try { nierozliczoneWplaty = SGTHelper.PobierzNierozliczoneWplaty(idKh); }
            catch (Exception ex) { DodajInfoDoListy("Błąd przy pobieraniu wpłat z PayU: " + ex.Message, EtypInfo.Blad);  }

            try { nierozliczoneRozrachunki = SGTHelper.PobierzNierozliczoneRozrachunki(idKh); }
            catch (Exception ex) { DodajInfoDoListy("Błąd przy pobieraniu rozrachunków z PayU: " + ex.Message, EtypInfo.Blad); }

            DodajInfoDoListy("Znaleziono " + nierozliczoneWplaty.Count + " nierozliczonych wpłat od PayU", EtypInfo.Normal);
            DodajInfoDoListy("Znaleziono " + nierozliczoneRozrachunki.Count + " nierozliczonych rozrachunków z PayU", EtypInfo.Normal);

            // Both lists must be non-empty; otherwise the branches below report receipts first, so
            // when both are empty only the missing receipts are logged.
            if ((nierozliczoneWplaty.Count > 0) && (nierozliczoneRozrachunki.Count > 0))
            {
                for (int i = 0; i < nierozliczoneWplaty.Count; i++)
                {
                    if (rozliczaczWorker.CancellationPending)
                        return;

                    // Indexes 0 to 4 pass, so a demo run handles five receipts.
                    if ((i >= 5) && (demo))
                    {
                        DodajInfoDoListy("Wersja demo - zakończono działanie", EtypInfo.Wyroznij);
                        return;
                    }

                    try
                    {
                        // Settlements are fetched again for each receipt. Once none remain, the
                        // run ends with progress 100 even if receipts are left.
                        nierozliczoneRozrachunki = SGTHelper.PobierzNierozliczoneRozrachunki(idKh);
                        if (nierozliczoneRozrachunki.Count > 0)
                        {
                            fVcel = SGTHelper.finManager.Wczytaj(nierozliczoneWplaty[i]);
                            OpisPrac = "Sprawdzanie wpłaty " + fVcel.NumerPelny;
                            // -1 refreshes only the label; ProgressChanged leaves the bar alone
                            // for it.
                            rozliczaczWorker.ReportProgress(-1);
                            // A receipt whose current value is zero or less is not matched, but it
                            // is still closed below.
                            if (fVcel.WartoscBiezacaWaluta > 0)
                            {
                                DodajInfoDoListy("Analiza wpłaty " + fVcel.Tytulem + " z " + fVcel.Data, EtypInfo.Wyroznij);
                                DodajInfoDoListy("Znaleziono " + nierozliczoneRozrachunki.Count + " nierozliczonych rozrachunków kontrahenta PayU", EtypInfo.Normal);
                                
                                foreach (int nierozliczonyRozrachunkiID in nierozliczoneRozrachunki)
                                {
                                    if (rozliczaczWorker.CancellationPending)
                                        break;

                                    try
                                    {
                                        fVzrod = SGTHelper.finManager.WczytajDokument(nierozliczonyRozrachunkiID);
                                        OpisPrac = "Sprawdzanie rozrachunku " + fVzrod.NumerPelny;
                                        rozliczaczWorker.ReportProgress(-1);

                                        // The receipt's value is checked again for each
                                        // settlement, so once it reads zero or less the remaining
                                        // settlements are skipped without settling.
                                        if ((fVcel.WartoscBiezacaWaluta > 0) && (fVzrod.WartoscBiezacaWaluta > 0))
                                        {
                                            decimal kwota = 0;
                                            
                                            // The amount is the smaller of the two values: a
                                            // settlement of 80 against a receipt of 100 settles
                                            // 80; a settlement of 150 against 100 settles 100.
                                            if (fVzrod.WartoscBiezacaWaluta <= fVcel.WartoscBiezacaWaluta)
                                                kwota = fVzrod.WartoscBiezacaWaluta;
                                            else
                                                kwota = fVcel.WartoscBiezacaWaluta;

                                            fVcel.Rozliczenia.Rozlicz(fVzrod, kwota);

                                            string nrDokumentu = fVzrod.NumerPelny;
                                            // Saving after each settlement keeps earlier matches
                                            // stored even if a later one fails.
                                            fVcel.Zapisz();
                                            DodajInfoDoListy("Rozliczono wpłatę o wartość " + kwota.ToString() + " na poczet rozrachunku " + nrDokumentu, EtypInfo.Sukces);
                                        }

                                        // Closing errors are ignored so that one document that
                                        // fails to close does not stop the loop.
                                        try { fVzrod.Zamknij(); fVzrod = null; } catch { }
                                    }
                                    catch (Exception ex)
                                    {
                                        DodajInfoDoListy("Błąd przy rozliczaniu rozrachunku dla tej wpłaty: " + ex.Message, EtypInfo.Blad);
                                        try { fVzrod.Zamknij(); fVzrod = null; } catch { }
                                    }
                                }
                            }
                            // The receipt is closed, here or after an error in the catch below, only
                            // in the branch where settlements existed. In the other branch the run
                            // returns at once.
                            try { fVcel.Zamknij(); fVcel = null; } catch { }
                        }
                        else
                        {
                            DodajInfoDoListy("Nie znaleziono więcej nierozliczonych Rozrachunków", EtypInfo.Normal);
                            OpisPrac = "Zakończono";
                            rozliczaczWorker.ReportProgress(100);
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Without a loaded receipt the log falls back to the zero-based loop
                        // index.
                        if ((fVcel != null) && (fVcel.Tytulem != null) && (fVcel.Data != null))
                            DodajInfoDoListy("Błąd przy rozliczaniu wpłaty " + fVcel.Tytulem + " z " + fVcel.Data + ": " + ex.Message, EtypInfo.Blad);
                        else
                            DodajInfoDoListy("Błąd przy rozliczaniu wpłaty " + i + ": " + ex.Message, EtypInfo.Blad);
                        try { fVcel.Zamknij(); fVcel = null; } catch { }
                    }

                    // Computed in decimal after each receipt: i = 2 of 8 gives 25. The last
                    // receipt reports (count-1)/count, for example 87 for 8 receipts, so 100 is
                    // reached only through the no-settlements branch.
                    rozliczaczWorker.ReportProgress((int)((decimal)i / nierozliczoneWplaty.Count * 100));
                }
            }
            else if (nierozliczoneWplaty.Count == 0)
            {
                DodajInfoDoListy("Brak nierozliczonych wpłat od PayU", EtypInfo.Sukces);
            }
            else if (nierozliczoneRozrachunki.Count == 0)
            {
                DodajInfoDoListy("Brak nierozliczonych rozrachunków z PayU", EtypInfo.Sukces);
            }
        }

        private void rozliczaczWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.labelOpisPrac.Text = OpisPrac;
            // Only 0 to 100 move the bar; -1 is used for label-only updates.
            if ((e.ProgressPercentage > -1) && (e.ProgressPercentage <= 100))
                this.progressBar1.Value = e.ProgressPercentage;
        }

        private void rozliczaczWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs when DoWork returns for any reason: finished, cancelled, demo limit or early
            // return.
            this.buttonRozlicz.Text = "URUCHOM ROZLICZANIE";
        }

        private void DodajInfoDoListy(string tresc, EtypInfo typInfo)
        {
            ListViewItem item = new ListViewItem();
            // The item is built on the calling thread. Invoke trims the log and adds the item on the
            // UI thread, because this method is also called from DoWork.
            item.Text = DateTime.Now + " - " + tresc;
            switch (typInfo)
            {
                case EtypInfo.Blad:
                    item.BackColor = Color.DarkRed;
                    item.ForeColor = Color.White;
                    break;
                case EtypInfo.Normal:
                    item.BackColor = Color.Transparent;
                    item.ForeColor = Color.Black;
                    break;
                case EtypInfo.Ostrzezenie:
                    item.BackColor = Color.DarkOrange;
                    item.ForeColor = Color.White;
                    break;
                case EtypInfo.Sukces:
                    item.BackColor = Color.DarkGreen;
                    item.ForeColor = Color.White;
                    break;
                case EtypInfo.Wyroznij:
                    // Highlighted lines keep default colours and only turn bold.
                    item.Font = new Font(item.Font, FontStyle.Bold);
                    break;
                default:
                    break;
            }
            // A "START" text is bold whatever its type.
            if (tresc == "START")
                item.Font = new Font(item.Font, FontStyle.Bold);

            this.Invoke(new MethodInvoker(delegate ()
            {
                // Once the log exceeds 2000 items, each new line drops the oldest one, so the list
                // holds at most 2001 items.
                if (this.listViewLogi.Items.Count > 2000)
                    this.listViewLogi.Items.RemoveAt(0);
                this.listViewLogi.Items.Add(item).EnsureVisible();
            }));
        }

        private void listViewLogi_Resize(object sender, EventArgs e)
        {
            // The guard covers Resize firing before the constructor has added the column.
            if (listViewLogi.Columns.Count > 0)
                listViewLogi.Columns[0].Width = (listViewLogi.Width - 20);
        }
    }
}
