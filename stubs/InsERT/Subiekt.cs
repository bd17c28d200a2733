// Stand-in for the host's COM API (Subiekt GT, namespace InsERT): the connection to the host.
// It is not the host: counterparties, bank accounts and finance documents live in one XML data
// file, loaded on connect and written back by FinDokument.Zapisz.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace InsERT
{
    public class Subiekt
    {
        readonly string plikDanych;
        internal readonly XDocument Dane;

        /// <summary>
        /// Connects to the host data in the file; a missing or unreadable file is a connection
        /// error.
        /// </summary>
        public Subiekt(string plikDanych)
        {
            if (string.IsNullOrEmpty(plikDanych))
                throw new ArgumentException("Nie podano pliku danych Subiekta GT");
            try
            {
                Dane = XDocument.Load(plikDanych);
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException("Nie można połączyć z Subiektem GT (" + plikDanych + "): " + ex.Message, ex);
            }
            this.plikDanych = plikDanych;
            FinManager = new FinManager(this);
        }

        public FinManager FinManager { get; private set; }

        public List<Kontrahent> Kontrahenci()
        {
            return Dane.Root.Elements("Kontrahent").Select(k => new Kontrahent
            {
                Id = (int)k.Attribute("Id"),
                Symbol = (string)k.Attribute("Symbol"),
                Nazwa = (string)k.Attribute("Nazwa")
            }).ToList();
        }

        public List<RachunekBankowy> Rachunki()
        {
            return Dane.Root.Elements("Rachunek").Select(r => new RachunekBankowy
            {
                Id = (int)r.Attribute("Id"),
                Nazwa = (string)r.Attribute("Nazwa"),
                Waluta = (string)r.Attribute("Waluta"),
                Podstawowy = (bool?)r.Attribute("Podstawowy") ?? false
            }).ToList();
        }

        internal void Zapisz()
        {
            Dane.Save(plikDanych);
        }
    }

    public class Kontrahent
    {
        public int Id { get; set; }
        public string Symbol { get; set; }
        public string Nazwa { get; set; }
    }

    public class RachunekBankowy
    {
        public int Id { get; set; }
        public string Nazwa { get; set; }
        public string Waluta { get; set; }
        public bool Podstawowy { get; set; }
    }

    /// <summary>
    /// The host's product; only its type is used here.
    /// </summary>
    public class Towar
    {
    }
}
