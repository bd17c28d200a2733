/*
 * Defines the two PayU bank operation kinds as fixed pairs of display name and ETypyOperacji
 * value. PobierzListe builds a new list on each call, Wplata first, but both entries are the same
 * two static objects, and their setters are public, so a change made through one list shows
 * everywhere.
 */
using System.Collections.Generic;

namespace Subiekt_import_payu
{
    public class TypOperacjiBankowejPayU
    {
        public string Nazwa { get; set; }
        public ETypyOperacji Typ { get; set; }

        public TypOperacjiBankowejPayU(string Nazwa, ETypyOperacji Typ)
        {
            this.Nazwa = Nazwa;
            this.Typ = Typ;
        }
    }

    public static class TypyOperacjiBankowychPayU
    {
        public static readonly TypOperacjiBankowejPayU Wplata = new TypOperacjiBankowejPayU("Wpłaty od klientów", ETypyOperacji.Wplata);
        public static readonly TypOperacjiBankowejPayU Wyplata = new TypOperacjiBankowejPayU("Wypłaty środków z PayU", ETypyOperacji.Wyplata);

        public static List<TypOperacjiBankowejPayU> PobierzListe()
        {
            return new List<TypOperacjiBankowejPayU>()
            {
                Wplata,
                Wyplata
            };
        }
    }
}
