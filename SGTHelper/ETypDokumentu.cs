/*
 * Defines a closed set of document types as an enum-like class. The private constructor means the
 * only instances are the eight static fields below, each holding a number and a display label.
 * Since Equals is not overridden, instances compare by reference, so each type is identified by
 * which static field it is.
 */
using System;

namespace SGTHelper
{
    public class ETypDokumentu
    {
        private readonly String name;
        private readonly int value;

        /// <summary>
        /// Private, so no code outside this class can create further document types.
        /// </summary>
        private ETypDokumentu(int value, String name)
        {
            this.name = name;
            this.value = value;
        }

        /// <summary>
        /// Returns the label, so string conversion or formatting of an instance yields text such as
        /// "WZ z VAT".
        /// </summary>
        public override String ToString()
        {
            return name;
        }

        public static readonly ETypDokumentu Automatyczny = new ETypDokumentu(1,"Automatyczny (FS, PAi)");
        public static readonly ETypDokumentu AutomatycznyPA = new ETypDokumentu(2,"Automatyczny (FS, PA)");
        public static readonly ETypDokumentu Zamowienie_Klienta = new ETypDokumentu(3,"Zamowienie od Klienta (ZK)");
        public static readonly ETypDokumentu Faktura_VAT_Sprzedazy = new ETypDokumentu(4, "Faktura VAT Sprzedaży (FS)");
        public static readonly ETypDokumentu Paragon_Imienny = new ETypDokumentu(5,"Paragon Imienny (PAi)");
        public static readonly ETypDokumentu Paragon = new ETypDokumentu(6,"Paragon (PA)");
        public static readonly ETypDokumentu WZ = new ETypDokumentu(7,"WZ");
        public static readonly ETypDokumentu WZ_VAT = new ETypDokumentu(8,"WZ z VAT");

    }
}
