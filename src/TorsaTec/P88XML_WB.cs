using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;

#pragma warning disable CS0659

namespace TorsaTec
{
    /// <summary>
    /// Przesyłka przenosząca wyciągi bankowe
    /// </summary>
    public class P88XML_WB
    {
        /// <summary>
        /// OBLIGATORYJNE Daty obejmowane przez przesyłkę
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime OkresOd { get; set; }
        /// <summary>
        /// Nothing in this class creates the Wyciag list. While it is null, no statement elements
        /// are written.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime OkresDo { get; set; }

        /// <summary>
        /// Wyciągi bankowe
        /// </summary>
        [XmlElement("Wyciag")]
        public List<RENRONEX_Wyciag> Wyciag { get; set; }

        /// <summary>
        /// Initialized inline, so a new object always carries the default form code and version.
        /// </summary>
        public TKodFormularza KodFormularza { get; set; } = new TKodFormularza(); 

        public class TKodFormularza
        {
            private string wersja;
            private string kodSystemowy;

            public TKodFormularza()
            {
                wersja = "1-0";
                kodSystemowy = "P88XML_WB";
            }

            [XmlAttribute()]
            public string Wersja
            {
                get { return wersja; }
                set { wersja = value; }
            }

            [XmlAttribute()]
            public string KodSystemowy
            {
                get { return kodSystemowy; }
                set { kodSystemowy = value; }
            }
        }

    }


    /// <summary>
    /// Wyciag and Operacja are written as repeated elements with no wrapping list element.
    /// </summary>
    public class RENRONEX_Wyciag
    {
        /// <summary>
        /// OBLIGATORYJNY numer rachunku
        /// </summary>
        public string Rachunek { get; set; }
        /// <summary>
        /// OBLIGATORYJNA data wyciągu
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime DataWyc { get; set; }
        /// <summary>
        /// OBLIGATORYJNY numer wyciagu w roku
        /// </summary>
        public string NumerWyc { get; set; }
        /// <summary>
        /// OBLIGATORYJNA waluta
        /// </summary>
        public string Waluta { get; set; }
        public string Opis { get; set; }

        /// <summary>
        /// Operacje na wyciągu
        /// </summary>
        [XmlElement("Operacja")]
        public List<RENRONEX_WB_Operacja> Operacja { get; set; }
    }

    /// <summary>
    /// Operacja na wyciągu bankowym
    /// </summary>
    public class RENRONEX_WB_Operacja
    {
        /// <summary>
        /// OBLIGATORYJNA pozycja operacji w wyciągu, po tym polu określana jest unikalność transakcji (wspólnie z numerWyciagu i Rachunek)
        /// </summary>
        public Int16 Pozycja { get; set; }
        /// <summary>
        /// Together with the statement number and Rachunek, Pozycja identifies a transaction, so
        /// duplicate positions within one statement collide.
        /// </summary>
        public string Rachunek { get; set; }
        /// <summary>
        /// OBLIGATORYJNA data księgowania
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime DataKsiegowania { get; set; }
        /// <summary>
        /// OBLIGATORYJNA data operacji
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime DataOperacji { get; set; }
        [XmlIgnore()]
        public decimal Kwota { get; set; }
        /// <summary>
        /// Unlike the other files, reading never throws. Any text that does not parse leaves Kwota
        /// at 0.
        /// </summary>
        [XmlElement(ElementName = "Kwota")]
        public string KwotaAsString
        {
            get
            {
                return Kwota.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set
            {
                decimal tmp = 0;
                // NumberStyles.Any also accepts thousands separators, a currency symbol,
                // parentheses and an exponent. With the invariant culture, "1,234.50" reads as
                // 1234.5.
                decimal.TryParse(value, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out tmp);
                Kwota = tmp;
            }
        }
        /// <summary>
        /// OBLIGATORYJNA pole określa stronę transakcji
        /// </summary>
        public string Strona { get; set; }
        public string Kontrahent { get; set; }
        public string TrescOperacji { get; set; }
        public string SWIFT { get; set; }
        public string GVC { get; set; }
        public string RachunekWirtualny { get; set; }

        /// <summary>
        /// Numer dokumentu, jeżeli podany wykorzystany zostanie jako sugerowany podczas definiowania rozrachunku
        /// </summary>
        public string Faktura { get; set; }

        public string NIP { get; set; }

        /// <summary>
        /// A plain decimal written by XmlSerializer in its own invariant form, without the fixed
        /// two-decimal formatting used for Kwota.
        /// </summary>
        public decimal VAT { get; set; }


    }
}
