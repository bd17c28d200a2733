/*
 * Tests FormRozliczacz, which settles unsettled deposits against open settlements for the
 * counterparty it found, and checks both its log and the remaining amounts saved to the file.
 * Rozlicz connects to the data file, creates the form's window, and sets the form's private static
 * counterparty id, found by symbol, as its button would. It then calls the DoWork handler directly
 * on the test thread. The last test instead runs the real worker thread, with cross-thread checks
 * turned on, against a log that is already full.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Subiekt_import_payu.Testy
{
    public class RozliczaczTesty
    {
        /// <summary>
        /// FormRozliczacz's own run, with the counterparty found as its button finds it.
        /// </summary>
        static List<string> Rozlicz(bool demo)
        {
            SGTHelper.Polacz(Dane.Plik);
            using (var form = new FormRozliczacz(demo))
            {
                // Reading Handle creates the form's window without showing it.
                IntPtr uchwyt = form.Handle;
                // idKh is static, so this value stays on the type for later tests; the symbol
                // search ignores case, so "payu" finds counterparty 1.
                typeof(FormRozliczacz).GetField("idKh", BindingFlags.NonPublic | BindingFlags.Static)
                    .SetValue(null, SGTHelper.ZnajdzKontrahentaID("payu", EGTrozpoznajKhPo.gtrozpoznajKHpoSymbolu));
                // Calling the handler directly runs the whole settlement on the test thread, so it
                // has finished before the log is read.
                Dane.Wywolaj(form, "rozliczaczWorker_DoWork", null, new DoWorkEventArgs(null));
                return Dane.Pole<ListView>(form, "listViewLogi").Items.Cast<ListViewItem>().Select(i => i.Text).ToList();
            }
        }

        [Fact]
        public void Wplata100RozliczaDokumenty30i90()
        {
            // Deposit 100 against open amounts 30 and 90: it pays the first in full, leaving 70,
            // which then goes to the second, so 0, 0 and 20 remain.
            Dane.Zapisz(Dane.Dokument("Wplata", 1, 1, "100.00"), Dane.Dokument("Rozrachunek", 1, 1, "30.00"), Dane.Dokument("Rozrachunek", 2, 1, "90.00"));

            List<string> log = Rozlicz(false);

            // Each log line ends with the settled document's Numer, which Dane.Dokument makes
            // "Rozrachunek 1" or "Rozrachunek 2".
            Assert.Single(log, l => l.Contains("Rozliczono wpłatę o wartość 30") && l.EndsWith("Rozrachunek 1"));
            Assert.Single(log, l => l.Contains("Rozliczono wpłatę o wartość 70") && l.EndsWith("Rozrachunek 2"));
            Assert.Equal("0.00", Dane.Pozostalo("Wplata", 1));
            Assert.Equal("0.00", Dane.Pozostalo("Rozrachunek", 1));
            Assert.Equal("20.00", Dane.Pozostalo("Rozrachunek", 2));
        }

        [Fact]
        public void DemoRozliczaTylkoPierwsze5Wplat()
        {
            // Six deposits of 10 against one settlement of 1000: demo mode settles deposits 1 to
            // 5, so 1000 - 5 × 10 = 950 remains, and deposit 6 keeps its 10.
            Dane.Zapisz(Enumerable.Range(1, 6).Select(i => Dane.Dokument("Wplata", i, 1, "10.00"))
                .Concat(new[] { Dane.Dokument("Rozrachunek", 1, 1, "1000.00") }).ToArray());

            List<string> log = Rozlicz(true);

            Assert.Contains(log, l => l.EndsWith("Wersja demo - zakończono działanie"));
            Assert.Equal("950.00", Dane.Pozostalo("Rozrachunek", 1));
            Assert.Equal("10.00", Dane.Pozostalo("Wplata", 6));
        }

        /// <summary>
        /// The worker's own thread writes to a full log, with cross-thread calls checked.
        /// </summary>
        [Fact]
        public void PelnyLogZWatkuRoboczego()
        {
            // No documents, so the worker has nothing to settle and only logs that fact.
            Dane.Zapisz();
            SGTHelper.Polacz(Dane.Plik);
            using (var form = new FormRozliczacz(false))
            {
                IntPtr uchwyt = form.Handle;
                ListView lista = Dane.Pole<ListView>(form, "listViewLogi");
                // With 2001 entries already in the log, the test expects the count to stay 2001
                // after the run and the last entry to be the worker's new message, so one old
                // entry must make room.
                lista.Items.AddRange(Enumerable.Range(0, 2001).Select(i => new ListViewItem("wpis " + i)).ToArray());
                BackgroundWorker worker = Dane.Pole<BackgroundWorker>(form, "rozliczaczWorker");
                Exception blad = null;
                // Catches an exception thrown in DoWork, including the InvalidOperationException
                // raised when the list is touched from the worker's thread while the check is on.
                worker.RunWorkerCompleted += (s, e) => blad = e.Error;
                // This is a static switch, so it is reset in finally to keep it from affecting
                // later tests.
                Control.CheckForIllegalCrossThreadCalls = true;
                try
                {
                    worker.RunWorkerAsync();
                    // DoEvents runs the calls the worker marshals to this thread, and its
                    // completion.
                    while (worker.IsBusy)
                        Application.DoEvents();
                }
                finally { Control.CheckForIllegalCrossThreadCalls = false; }

                Assert.Null(blad);
                Assert.Equal(2001, lista.Items.Count);
                Assert.EndsWith("Brak nierozliczonych wpłat od PayU", lista.Items[2000].Text);
            }
        }
    }
}
