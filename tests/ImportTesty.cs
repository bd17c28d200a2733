/*
 * Runs the Wizard's statement import end to end and checks three things: the report's status
 * column, the final status label, and the documents saved in the data file. Importuj writes a CSV
 * statement to a temporary file, puts a WinForms synchronization context on the test thread and
 * sets the form's private file path and operation type. It then calls the button handler and pumps
 * messages until the worker is done, so that its progress and completion callbacks run on this
 * thread.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace Subiekt_import_payu.Testy
{
    public class ImportTesty
    {
        /// <summary>
        /// Seven quoted, semicolon-separated columns, written as the first line before the rows.
        /// </summary>
        const string Naglowek = "\"Data\";\"ID transakcji\";\"Order ID\";\"Typ operacji\";\"Kwota\";\"Waluta\";\"Opis\"";

        /// <summary>
        /// The Wizard's import as its button runs it: the worker's messages reach the report on
        /// this thread, as under Application.Run.
        /// </summary>
        static string[] Importuj(bool demo, TypOperacjiBankowejPayU typ, params string[] wiersze)
        {
            // GetTempFileName creates an empty file, which the next line overwrites with the
            // header and rows.
            string wyciag = Path.GetTempFileName();
            File.WriteAllLines(wyciag, new[] { Naglowek }.Concat(wiersze));
            // Without this context, BackgroundWorker would raise its progress and completion
            // events on thread-pool threads instead of queuing them to this thread, where DoEvents
            // runs them.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            using (var wizard = new Wizard(demo, "demo"))
            {
                // Set through typeof(Wizard) because Dane.Pole only reads fields.
                typeof(Wizard).GetField("plikWyciagu", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(wizard, wyciag);
                // Chooses which rows are imported; the tests below show that Wplata keeps the "t"
                // rows and Wyplata keeps only the "w" row.
                Dane.Pole<ComboBox>(wizard, "comboBoxTypOperacji").SelectedItem = typ;
                Dane.Wywolaj(wizard, "buttonImportuj_Click", null, EventArgs.Empty);
                BackgroundWorker worker = Dane.Pole<BackgroundWorker>(wizard, "importWorker");
                // DoEvents runs the callbacks queued by the worker while it is busy; the sleep
                // stops the loop from spinning.
                while (worker.IsBusy)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                // One more pump runs any messages still queued once the worker stops being busy,
                // before the report and label are read.
                Application.DoEvents();
                FormRaport raport = Dane.Pole<FormRaport>(wizard, "raport");
                // Column 2 holds each row's status, such as "Zapisano" or "Błąd", in the order the
                // import added the rows.
                string[] statusy = Dane.Pole<DataGridView>(raport, "dataGridView1").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[2].Value).ToArray();
                raport.Dispose();
                // The label's final text goes last, so callers get one array: report statuses
                // first, then the closing message.
                return statusy.Concat(new[] { Dane.Pole<Label>(wizard, "labelStatus").Text }).ToArray();
            }
        }

        /// <summary>
        /// Two "t" rows with valid amounts, one "w" row with a negative amount, and a "t" row whose
        /// amount "12,3x" cannot be parsed; the third row has unquoted fields and a semicolon
        /// inside its quoted description, which must stay in one field.
        /// </summary>
        static readonly string[] Wyciag =
        {
            "\"2026-12-01\";\"TX1\";\"ORD-1\";\"t\";\"120,00\";\"PLN\";\"Zamówienie 1\"",
            "\"2026-12-02\";\"TX2\";\"ORD-2\";\"w\";\"-169,99\";\"PLN\";\"Wypłata\"",
            "2026-12-03;TX3;ORD-3;t;\"49,99\";PLN;\"Zamówienie 2; dostawa\"",
            "\"2026-12-04\";\"TX4\";\"ORD-4\";\"t\";\"12,3x\";\"PLN\";\"Zamówienie 3\""
        };

        [Fact]
        public void WplatyZapisujaWierszeTJakoWplatyOdPayU()
        {
            Dane.Zapisz();

            string[] raport = Importuj(false, TypyOperacjiBankowychPayU.Wplata, Wyciag);

            // The first report row records that the counterparty was read, then rows one and three
            // are saved, the "w" row adds no report entry, and row four fails on its amount.
            Assert.Equal(new[] { "Wczytano Kontrahenta", "Zapisano", "Zapisano", "Błąd", "Zakończono import" }, raport);
            XElement[] wplaty = Dane.Wczytaj("Wplata");
            // Amounts are saved with a dot and two decimals: "120,00" becomes "120.00".
            Assert.Equal(new[] { "120.00", "49.99" }, wplaty.Select(w => (string)w.Attribute("Pozostalo")));
            Assert.Equal(new[] { "2026-12-01", "2026-12-03" }, wplaty.Select(w => (string)w.Attribute("Data")));
            Assert.Equal("Zamówienie 2; dostawa", (string)wplaty[1].Attribute("Tytulem"));
            // Each deposit goes to counterparty 1 and to account 2, the one that Dane.Zapisz marks
            // as default, not to account 1.
            Assert.All(wplaty, w => Assert.Equal("1", (string)w.Attribute("Kontrahent")));
            Assert.All(wplaty, w => Assert.Equal("2", (string)w.Attribute("Rachunek")));
        }

        [Fact]
        public void WyplatyZapisujaTylkoWierszW()
        {
            Dane.Zapisz();

            Importuj(false, TypyOperacjiBankowychPayU.Wyplata, Wyciag);

            // The payout's "-169,99" is saved as a positive "169.99", under the same Wplata
            // element that deposits use.
            Assert.Equal(new[] { "169.99" }, Dane.Wczytaj("Wplata").Select(w => (string)w.Attribute("Wartosc")));
        }

        [Fact]
        public void DemoKonczyPo5Wplatach()
        {
            Dane.Zapisz();

            // Six copies of the first row: demo mode saves five of them, then ends with the demo
            // message as the label's text.
            string[] raport = Importuj(true, TypyOperacjiBankowychPayU.Wplata, Enumerable.Repeat(Wyciag[0], 6).ToArray());

            Assert.Equal(5, Dane.Wczytaj("Wplata").Length);
            Assert.Equal("Wersja demo - zakończono działanie", raport.Last());
        }

        [Fact]
        public void BezKontrahentaPayUNicNieJestImportowane()
        {
            // The file holds only an account and no counterparty, so the lookup fails and its
            // error is the report's first row.
            new XDocument(new XElement("Subiekt", new XElement("Rachunek", new XAttribute("Id", 1), new XAttribute("Nazwa", "Firmowy"), new XAttribute("Podstawowy", true)))).Save(Dane.Plik);

            string[] raport = Importuj(false, TypyOperacjiBankowychPayU.Wplata, Wyciag);

            Assert.Equal("Błąd", raport[0]);
            Assert.Empty(Dane.Wczytaj("Wplata"));
        }
    }
}
