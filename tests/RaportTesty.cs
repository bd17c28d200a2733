/*
 * Fills a new report with two document rows and one counterparty row, then checks each row's
 * background colour: green for a saved document, orange for an error, red for a counterparty
 * message.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Subiekt_import_payu.Testy
{
    public class RaportTesty
    {
        [Fact]
        public void KolorWierszaZalezyOdStatusu()
        {
            using (var raport = new FormRaport())
            {
                raport.dodajInfoDokument("BP 1/2026", "Zapisano", "", "ORD-1", "TX1");
                raport.dodajInfoDokument("wiersz", "Błąd", "zła kwota", "ORD-2", "TX2");
                raport.dodajInfoTwKh("PayU", "brak kontrahenta", "", "");

                // Rows are read in the order they were added, so colour i belongs to the i-th call
                // above.
                Color[] kolory = Dane.Pole<DataGridView>(raport, "dataGridView1").Rows.Cast<DataGridViewRow>().Select(r => r.DefaultCellStyle.BackColor).ToArray();
                Assert.Equal(new[] { Color.DarkGreen, Color.DarkOrange, Color.DarkRed }, kolory);
            }
        }
    }
}
