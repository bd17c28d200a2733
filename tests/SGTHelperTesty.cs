/*
 * Checks SGTHelper's queries against the shared data file. The lists of unsettled deposits and
 * settlements for one counterparty skip documents of other counterparties and documents with
 * nothing left. Counterparty lookup by symbol ignores case and returns a value below 1 when
 * nothing matches.
 */
using System.Collections.Generic;
using Xunit;

namespace Subiekt_import_payu.Testy
{
    public class SGTHelperTesty
    {
        [Fact]
        public void ListyPomijajaInnychKontrahentowIRozliczoneDokumenty()
        {
            // Of the three deposits, only 1 belongs to counterparty 1 and still has money left; of
            // the three settlements, only 2 does.
            Dane.Zapisz(Dane.Dokument("Wplata", 1, 1, "100.00"), Dane.Dokument("Wplata", 2, 1, "0.00"), Dane.Dokument("Wplata", 3, 2, "50.00"),
                Dane.Dokument("Rozrachunek", 1, 2, "40.00"), Dane.Dokument("Rozrachunek", 2, 1, "30.00"), Dane.Dokument("Rozrachunek", 3, 1, "0.00"));
            SGTHelper.Polacz(Dane.Plik);

            Assert.Equal(new List<int> { 1 }, SGTHelper.PobierzNierozliczoneWplaty(1));
            Assert.Equal(new List<int> { 2 }, SGTHelper.PobierzNierozliczoneRozrachunki(1));
        }

        [Fact]
        public void KontrahentJestSzukanyPoSymboluBezWielkosciLiter()
        {
            Dane.Zapisz();
            SGTHelper.Polacz(Dane.Plik);

            Assert.Equal(1, SGTHelper.ZnajdzKontrahentaID("payu", EGTrozpoznajKhPo.gtrozpoznajKHpoSymbolu));
            Assert.True(SGTHelper.ZnajdzKontrahentaID("BRAK", EGTrozpoznajKhPo.gtrozpoznajKHpoSymbolu) < 1);
        }
    }
}
