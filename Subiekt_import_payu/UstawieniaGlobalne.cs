/*
 * Holds global settings: the version string, the key entered by the user and the add-on record
 * sent to the licence API.
 */
namespace Subiekt_import_payu
{
    public static class UstawieniaGlobalne
    {
        public static string Wersja = "1.1.2";     

        /// <summary>
        /// Must hold the user's key before CzyWaznaLicencja is called, since the key returned by
        /// the API is compared with it.
        /// </summary>
        public static string PodanyKlucz = "";

        public static string[] InfoOWersji;

        private static ApiNexoDodatki.DaneProgramu DaneDodatku = new ApiNexoDodatki.DaneProgramu();

        /// <summary>
        /// Each call rewrites and returns the same shared object, so every caller holds one
        /// instance.
        /// </summary>
        public static ApiNexoDodatki.DaneProgramu Pobierz_DaneDodatku()
        {
            DaneDodatku.Symbol = "impPayU_GT";
            DaneDodatku.Wersja = Wersja;
            DaneDodatku.Nazwa = "Subiekt GT - Import Wpłat z PayU";

            return DaneDodatku;
        }

        /// <summary>
        /// Sprawdza czy podany klucz jest ważny i czy ma aktywną subskrypcję i czy nie jest zablokowany
        /// </summary>
        /// <param name="nip"></param>
        public static bool CzyWaznaLicencja(string nip)
        {
            // Returns true only when nip is not "demo", the API returns a non-empty key equal to
            // PodanyKlucz, WaznaDo is not before DataDzis and the licence is not blocked. Every
            // other outcome, including any exception from the API call, leaves it false.
            bool truizm = false;
            try
            {
                if (nip != "demo")
                {
                    var daneDodatku = Pobierz_DaneDodatku();
                    if (daneDodatku != null)
                    {
                        var odpowiedzApiZenrilor = ApiZenrilor.PobierzLicencje(nip, daneDodatku.Symbol);
                        if ((odpowiedzApiZenrilor.Klucz != null) && (odpowiedzApiZenrilor.Klucz != "") && (odpowiedzApiZenrilor.Klucz == PodanyKlucz))
                        {
                            // Compares against DataDzis from the response rather than the local
                            // clock; a licence whose WaznaDo equals DataDzis still passes.
                            if (odpowiedzApiZenrilor.WaznaDo >= odpowiedzApiZenrilor.DataDzis)
                            {
                                if (!odpowiedzApiZenrilor.Zablokowana)
                                {
                                    truizm = true;
                                }
                                else
                                    truizm = false;
                            }
                        }
                    }
                }
            }
            catch
            { }

            return truizm;
        }
    }   
}
