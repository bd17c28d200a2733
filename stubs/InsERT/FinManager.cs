// Stand-in for the host's COM API (Subiekt GT, namespace InsERT): the finance manager and its
// documents. Bank receipts are the data file's Wplata elements, open documents its Rozrachunek
// elements; each load hands a fresh object built from the file's data.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace InsERT
{
    public class FinManager
    {
        readonly Subiekt subiekt;

        internal FinManager(Subiekt subiekt)
        {
            this.subiekt = subiekt;
        }

        /// <summary>
        /// Loads a bank receipt.
        /// </summary>
        public FinDokument Wczytaj(int id)
        {
            return new FinDokument(subiekt, Znajdz("Wplata", id));
        }

        /// <summary>
        /// Loads an open document.
        /// </summary>
        public FinDokument WczytajDokument(int id)
        {
            return new FinDokument(subiekt, Znajdz("Rozrachunek", id));
        }

        /// <summary>
        /// A new bank receipt; it is added to the data by its first Zapisz.
        /// </summary>
        public FinDokument DodajWplate()
        {
            return new FinDokument(subiekt, null);
        }

        public List<FinDokument> Wplaty()
        {
            return subiekt.Dane.Root.Elements("Wplata").Select(e => new FinDokument(subiekt, e)).ToList();
        }

        public List<FinDokument> Rozrachunki()
        {
            return subiekt.Dane.Root.Elements("Rozrachunek").Select(e => new FinDokument(subiekt, e)).ToList();
        }

        XElement Znajdz(string rodzaj, int id)
        {
            XElement e = subiekt.Dane.Root.Elements(rodzaj).FirstOrDefault(x => (int)x.Attribute("Id") == id);
            if (e == null)
                throw new InvalidOperationException("Nie znaleziono dokumentu o ID " + id);
            return e;
        }
    }

    public class FinDokument
    {
        readonly Subiekt subiekt;
        XElement zapis;

        internal FinDokument(Subiekt subiekt, XElement zapis)
        {
            this.subiekt = subiekt;
            this.zapis = zapis;
            Rozliczenia = new FinRozliczenia(this);
            if (zapis == null)
                return;
            Identyfikator = (int)zapis.Attribute("Id");
            NumerPelny = (string)zapis.Attribute("Numer");
            KontrahentId = (int)zapis.Attribute("Kontrahent");
            RachunekId = (int?)zapis.Attribute("Rachunek") ?? 0;
            Data = DateTime.ParseExact((string)zapis.Attribute("Data"), "yyyy-MM-dd", CultureInfo.InvariantCulture);
            Wartosc = decimal.Parse((string)zapis.Attribute("Wartosc"), CultureInfo.InvariantCulture);
            WartoscBiezacaWaluta = decimal.Parse((string)zapis.Attribute("Pozostalo"), CultureInfo.InvariantCulture);
            Tytulem = (string)zapis.Attribute("Tytulem");
        }

        public int Identyfikator { get; private set; }
        public string NumerPelny { get; private set; }
        public int KontrahentId { get; set; }
        public int RachunekId { get; set; }
        public object Data { get; set; }
        public decimal Wartosc { get; set; }
        /// <summary>
        /// The value not yet settled.
        /// </summary>
        public decimal WartoscBiezacaWaluta { get; set; }
        public string Tytulem { get; set; }
        public FinRozliczenia Rozliczenia { get; private set; }

        /// <summary>
        /// Writes this document and the documents settled with it to the data file.
        /// </summary>
        public void Zapisz()
        {
            if (zapis == null)
            {
                int id = subiekt.Dane.Root.Elements("Wplata").Select(x => (int)x.Attribute("Id")).DefaultIfEmpty(0).Max() + 1;
                zapis = new XElement("Wplata", new XAttribute("Id", id),
                    new XAttribute("Numer", "BP " + id + "/" + ((DateTime)Data).Year));
                subiekt.Dane.Root.Add(zapis);
                Identyfikator = id;
                NumerPelny = (string)zapis.Attribute("Numer");
            }
            Zapisz(zapis);
            foreach (FinDokument rozliczony in Rozliczenia.Dokumenty)
                rozliczony.Zapisz(rozliczony.zapis);
            Rozliczenia.Dokumenty.Clear();
            subiekt.Zapisz();
        }

        void Zapisz(XElement e)
        {
            e.SetAttributeValue("Kontrahent", KontrahentId);
            if (RachunekId > 0)
                e.SetAttributeValue("Rachunek", RachunekId);
            e.SetAttributeValue("Data", ((DateTime)Data).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
            e.SetAttributeValue("Wartosc", Kwota(Wartosc));
            e.SetAttributeValue("Pozostalo", Kwota(WartoscBiezacaWaluta));
            e.SetAttributeValue("Tytulem", Tytulem);
        }

        static string Kwota(decimal kwota)
        {
            return kwota.ToString("0.00", CultureInfo.InvariantCulture);
        }

        public void Zamknij()
        {
        }
    }

    public class FinRozliczenia
    {
        readonly FinDokument dokument;
        internal readonly List<FinDokument> Dokumenty = new List<FinDokument>();

        internal FinRozliczenia(FinDokument dokument)
        {
            this.dokument = dokument;
        }

        /// <summary>
        /// Settles the amount between this document and the other one, lowering what is left on
        /// both; the owner's Zapisz writes both.
        /// </summary>
        public void Rozlicz(FinDokument inny, decimal kwota)
        {
            if (kwota <= 0 || kwota > dokument.WartoscBiezacaWaluta || kwota > inny.WartoscBiezacaWaluta)
                throw new InvalidOperationException("Kwota rozliczenia przekracza pozostałą wartość dokumentu");
            dokument.WartoscBiezacaWaluta -= kwota;
            inny.WartoscBiezacaWaluta -= kwota;
            Dokumenty.Add(inny);
        }
    }
}
