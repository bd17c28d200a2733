/*
 * Holds a document category's ID and name, which are freely settable after either constructor
 * runs.
 */
namespace SGTHelper
{
    public class KategoriaDokumentu
    {
        public int ID { get; set; }
        public string Nazwa { get; set; }

        /// <summary>
        /// Defaults to ID -1 and an empty name, not 0 and null.
        /// </summary>
        public KategoriaDokumentu()
        {
            this.ID = -1;
            this.Nazwa = "";
        }

        public KategoriaDokumentu(int id, string nazwa)
        {
            this.ID = id;
            this.Nazwa = nazwa;
        }
    }
}
