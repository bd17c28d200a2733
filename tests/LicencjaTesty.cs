/*
 * Checks that CzyWaznaLicencja returns false for both numbers, even after a key has been set in
 * PodanyKlucz.
 */
using Xunit;

namespace Subiekt_import_payu.Testy
{
    public class LicencjaTesty
    {
        [Fact]
        public void LicencjaJestOdrzucana()
        {
            UstawieniaGlobalne.PodanyKlucz = "ABCD-1234";

            Assert.False(UstawieniaGlobalne.CzyWaznaLicencja("5252248481"));
            Assert.False(UstawieniaGlobalne.CzyWaznaLicencja("demo"));
        }
    }
}
