using System;
using System.Collections.Generic;
using System.Linq;

using InsERT;

namespace Subiekt_import_payu
{
    /// <summary>
    /// The connection to Subiekt GT and the look-ups the import and the settlement run need.
    /// </summary>
    public static class SGTHelper
    {
        public static Subiekt subiekt;
        public static FinManager finManager;

        public static void Polacz(string plikDanych)
        {
            subiekt = new Subiekt(plikDanych);
            finManager = subiekt.FinManager;
        }

        /// <summary>
        /// The counterparty's id, or -1 when there is none. The symbol is compared without case.
        /// </summary>
        public static int ZnajdzKontrahentaID(string symbol, EGTrozpoznajKhPo po)
        {
            Kontrahent kh = subiekt.Kontrahenci().FirstOrDefault(k => string.Equals(k.Symbol, symbol, StringComparison.OrdinalIgnoreCase));
            return kh == null ? -1 : kh.Id;
        }

        /// <summary>
        /// Ids of the counterparty's bank receipts that still have a value to settle.
        /// </summary>
        public static List<int> PobierzNierozliczoneWplaty(int idKh)
        {
            return Nierozliczone(finManager.Wplaty(), idKh);
        }

        /// <summary>
        /// Ids of the counterparty's documents that still have a value to settle.
        /// </summary>
        public static List<int> PobierzNierozliczoneRozrachunki(int idKh)
        {
            return Nierozliczone(finManager.Rozrachunki(), idKh);
        }

        static List<int> Nierozliczone(List<FinDokument> dokumenty, int idKh)
        {
            return dokumenty.Where(d => d.KontrahentId == idKh && d.WartoscBiezacaWaluta > 0).Select(d => d.Identyfikator).ToList();
        }

        public static List<global::SGTHelper.Rachunek> PobierzRachunki()
        {
            return subiekt.Rachunki().Select(r => new global::SGTHelper.Rachunek(r.Id, r.Nazwa, r.Podstawowy) { Waluta = r.Waluta }).ToList();
        }
    }
}
