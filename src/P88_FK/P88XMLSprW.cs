using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace P88_FK
{
    /// <summary>
    /// The file form of a multi-column statement template (F_ZestW_Def export and import): its
    /// number and name, its rows, its columns and the formula of each cell. Serialized with
    /// XmlSerializer, which needs the public parameterless constructors and read/write properties.
    /// </summary>
    public class P88XMLSprW
    {
        public P88XMLSprW()
        {
            // A template written from code always carries its form code; reading a file replaces
            // it with the file's element.
            this.kodFormularza = new KodFormularzaSprW();
        }

        private KodFormularzaSprW kodFormularza;
        [XmlElement(ElementName = "KodFormularza")]
        public KodFormularzaSprW KodFormularza { get { return kodFormularza; } set { kodFormularza = value; } }

        public int NrSpr { get; set; }
        public string NazwaSpr { get; set; }

        [XmlArray("Wiersze")]
        [XmlArrayItem("Wiersz")]
        public List<XMLWierszeSprW> Wiersze { get; set; }

        [XmlArray("Kolumny")]
        [XmlArrayItem("Kolumna")]
        public List<XMLKolumnySprW> Kolumny { get; set; }

        [XmlArray("Komorki")]
        [XmlArrayItem("Komorka")]
        public List<XMLKomorkiSprW> Komorki { get; set; }

        /// <summary>
        /// Written as attributes of the KodFormularza element; the import accepts only the code
        /// P88XML_SprW.
        /// </summary>
        public class KodFormularzaSprW
        {
            public KodFormularzaSprW()
            {
                this.wersja = "1-0";
                this.kodSystemowy = "P88XML_SprW";
            }

            private string wersja;
            [XmlAttribute]
            public string Wersja { get { return wersja; } set { wersja = value; } }

            private string kodSystemowy;
            [XmlAttribute]
            public string KodSystemowy { get { return kodSystemowy; } set { kodSystemowy = value; } }
        }
    }

    /// <summary>
    /// One row of the template (fkrSprDef_Wiersz).
    /// </summary>
    public class XMLWierszeSprW
    {
        public short Wiersz { get; set; }
        public string Nazwa { get; set; }
        public bool BezLiczenia { get; set; }
        public bool Kolor { get; set; }
    }

    /// <summary>
    /// One column of the template (fkrSprDef_Kolumna).
    /// </summary>
    public class XMLKolumnySprW
    {
        public short Kolumna { get; set; }
        public string Nazwa { get; set; }
        public bool BezLiczenia { get; set; }
        public bool Kolor { get; set; }
    }

    /// <summary>
    /// One cell of the template (fkrSprDef_Komorka), tied to its row and column by their numbers.
    /// A cell without a formula leaves Algorytm out of the file.
    /// </summary>
    public class XMLKomorkiSprW
    {
        public short Wiersz { get; set; }
        public short Kolumna { get; set; }
        public string Algorytm { get; set; }
        public short Poziom { get; set; }
        public bool BezLiczenia { get; set; }
        public byte Warunek { get; set; }
        public byte Zaokr { get; set; }
    }
}
