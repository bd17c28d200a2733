/*
 * Holds an account's ID, name, currency and a flag marking it as the main one.
 */
namespace SGTHelper
{
    public class Rachunek
    {
        public int ID { get; set; }
        public string Nazwa { get; set; }
        public string Waluta { get; set; }
        public bool Podstawowy { get; set; }

        /// <summary>
        /// Podstawowy is set to false here, and neither constructor sets Waluta, so it stays null
        /// until assigned.
        /// </summary>
        public Rachunek(int id, string nazwa)
        {
            ID = id;
            Nazwa = nazwa;
            Podstawowy = false;
        }

        public Rachunek(int id, string nazwa, bool podstawowy)
        {
            ID = id;
            Nazwa = nazwa;
            Podstawowy = podstawowy;
        }
    }
}
