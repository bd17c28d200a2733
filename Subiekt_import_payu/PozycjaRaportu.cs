/*
 * Pairs a Towar with a message text. Both are set only by the constructors and read through the
 * two getters; the one-argument constructor leaves the message as an empty string.
 */
using System;

using InsERT;


namespace Subiekt_import_payu
{
    public class PozycjaRaportu
    {
        Towar towar;
        string wiadomosc;

        public PozycjaRaportu(Towar towar)
        {
            this.towar = towar;
            this.wiadomosc = "";
        }

        public PozycjaRaportu(Towar towar, string wiadomosc)
        {
            this.towar = towar;
            this.wiadomosc = wiadomosc;
        }

        public Towar getTowar()
        {
            return towar;
        }

        public String getWiadomosc()
        {
            return wiadomosc;
        }
    }
}
