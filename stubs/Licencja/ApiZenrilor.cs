// Stand-in for the maker's licence-server client. There is no licence server here: every request
// is refused with an answer that holds no key, so the program runs only in demo mode.
using System;

public static class ApiZenrilor
{
    public static ApiNexoDodatki.Licencja PobierzLicencje(string nip, string symbol)
    {
        return new ApiNexoDodatki.Licencja
        {
            Klucz = null,
            WaznaDo = DateTime.MinValue,
            DataDzis = DateTime.Today,
            Zablokowana = true
        };
    }
}

namespace ApiNexoDodatki
{
    /// <summary>
    /// The licence server's answer.
    /// </summary>
    public class Licencja
    {
        public string Klucz { get; set; }
        public DateTime WaznaDo { get; set; }
        public DateTime DataDzis { get; set; }
        public bool Zablokowana { get; set; }
    }

    /// <summary>
    /// What the program tells the licence server about itself.
    /// </summary>
    public class DaneProgramu
    {
        public string Symbol { get; set; }
        public string Wersja { get; set; }
        public string Nazwa { get; set; }
    }
}
