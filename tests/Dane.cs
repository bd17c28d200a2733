/*
 * Prepares the host data file that all tests share, reads back what the code under test saved, and
 * reaches into the forms' private fields and handlers by reflection. A test first calls Zapisz, or
 * saves its own document, to replace the whole file before connecting or running a form, then
 * checks results with Wczytaj or Pozostalo, which reload the file from disk. Test parallelization
 * is turned off for the assembly because every test rewrites this one file.
 */
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Subiekt_import_payu.Testy
{
    /// <summary>
    /// Host data for the tests, written to the file that the program's App.config names, and
    /// access to the forms' private parts.
    /// </summary>
    static class Dane
    {
        /// <summary>
        /// Resolved once, when the class is first used, from the appSettings key; a relative value
        /// is resolved against the working directory at that moment.
        /// </summary>
        public static readonly string Plik = Path.GetFullPath(ConfigurationManager.AppSettings["PlikDanychSubiekta"]);

        /// <summary>
        /// PayU is counterparty 1, another one 2; account 2 is the default one.
        /// </summary>
        public static void Zapisz(params XElement[] dokumenty)
        {
            // Overwrites the whole file, so nothing left by an earlier test carries over; the
            // passed documents come after the fixed counterparties and accounts, and an empty
            // array adds none.
            new XDocument(new XElement("Subiekt",
                new XElement("Kontrahent", new XAttribute("Id", 1), new XAttribute("Symbol", "PayU"), new XAttribute("Nazwa", "PayU S.A.")),
                new XElement("Kontrahent", new XAttribute("Id", 2), new XAttribute("Symbol", "INNY"), new XAttribute("Nazwa", "Inny")),
                new XElement("Rachunek", new XAttribute("Id", 1), new XAttribute("Nazwa", "Pomocniczy"), new XAttribute("Podstawowy", false)),
                new XElement("Rachunek", new XAttribute("Id", 2), new XAttribute("Nazwa", "Firmowy"), new XAttribute("Podstawowy", true)),
                dokumenty)).Save(Plik);
        }

        public static XElement Dokument(string rodzaj, int id, int idKh, string pozostalo)
        {
            // Wartosc and Pozostalo get the same string, so a document's remaining amount starts
            // equal to its value; Dokument("Wplata", 1, 1, "100.00") gives Numer "Wplata 1" and
            // Tytulem "T1".
            return new XElement(rodzaj, new XAttribute("Id", id), new XAttribute("Numer", rodzaj + " " + id), new XAttribute("Kontrahent", idKh),
                new XAttribute("Data", "2026-11-01"), new XAttribute("Wartosc", pozostalo), new XAttribute("Pozostalo", pozostalo), new XAttribute("Tytulem", "T" + id));
        }

        public static XElement[] Wczytaj(string rodzaj)
        {
            // Loads the file again on each call, so it shows what the code under test saved rather
            // than a cached copy.
            return XDocument.Load(Plik).Root.Elements(rodzaj).ToArray();
        }

        public static string Pozostalo(string rodzaj, int id)
        {
            // Single throws when no element, or more than one, has the id, so the test fails
            // instead of reading a wrong amount.
            return (string)Wczytaj(rodzaj).Single(e => (int)e.Attribute("Id") == id).Attribute("Pozostalo");
        }

        public static T Pole<T>(object obiekt, string nazwa)
        {
            // Only non-public instance fields are searched; for a public or static name GetField
            // returns null and the call throws NullReferenceException.
            return (T)obiekt.GetType().GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obiekt);
        }

        public static void Wywolaj(object obiekt, string metoda, params object[] argumenty)
        {
            // Invoke passes the arguments to the handler in order, and an exception thrown inside
            // it comes out wrapped in TargetInvocationException.
            obiekt.GetType().GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(obiekt, argumenty);
        }
    }
}
