using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace XMLSprFinMala
{
    /// <summary>
    /// Root element of the document; nested types inherit this namespace unless a member sets its
    /// own.
    /// </summary>
    [XmlRoot("JednostkaMala", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMalaWZlotych")]
    public class JednostkaMala
    {
        /// <summary>
        /// Część opisowa: Nagłówek
        /// </summary>
        public JednostkaMalaNaglowek Naglowek { get; set; }

        /// <summary>
        /// Część opisowa: Wprowadzenie do sprawozdania finansowego
        /// </summary>
        public WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala { get; set; }

        /// <summary>
        /// Część sprawozdawcza: Bilans
        /// </summary>
        public BilansJM BilansJednostkaMala { get; set; }

        /// <summary>
        /// Część sprawozdawcza: Rachunek zysków i strat
        /// </summary>
        public RZISJM RZiSJednostkaMala { get; set; }

        /// <summary>
        /// Część sprawozdawcza: Dodatkowe informacje i objaśnienia
        /// </summary>
        public DodatkoweInformacjeIObjasnieniaJednostkaMala DodatkoweInformacjeIObjasnieniaJednostkaMala { get; set; }

        /// <summary>
        /// Wskazanie schemy XSD na podstawie której dokument się uwierzytelnia
        /// </summary>
        [XmlAttribute(AttributeName = "schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string xsiSchemaLocation = @"http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMalaWZlotych https://www.gov.pl/attachment/e9bdabee-64d1-4628-9673-14ae948ad2f6";
    }

    /// <summary>
    /// Nagłówek sprawozdania finansowego
    /// </summary>
    public class JednostkaMalaNaglowek
    {
        /// <summary>
        /// Backing fields for the header; properties must stay public with get and set for
        /// XmlSerializer to write them.
        /// </summary>
        private DateTime okresOdField;

        private DateTime okresDoField;

        private DateTime dataSporzadzeniaField;

        private KodSprawozdania kodSprawozdaniaField;

        /// <summary>
        /// A byte limits the variant number to 0 through 255; larger values cannot be assigned.
        /// </summary>
        private byte wariantSprawozdaniaField;

        /// <summary>
        /// Data początkowa okresu, za który sporządzono sprawozdanie finansowe
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", DataType = "date")]
        public DateTime OkresOd
        {
            get
            {
                return this.okresOdField;
            }
            set
            {
                this.okresOdField = value;
            }
        }

        /// <summary>
        /// Data końcowa okresu, za który sporządzono sprawozdanie finansowe
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", DataType = "date")]
        public DateTime OkresDo
        {
            get
            {
                return this.okresDoField;
            }
            set
            {
                this.okresDoField = value;
            }
        }

        /// <summary>
        /// Data sporządzenia sprawozdania finansowego przez jednostkę
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", DataType = "date")]
        public DateTime DataSporzadzenia
        {
            get
            {
                return this.dataSporzadzeniaField;
            }
            set
            {
                this.dataSporzadzeniaField = value;
            }
        }

        /// <summary>
        /// Kod sprawozdania
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMalaStruktury")]
        public KodSprawozdania KodSprawozdania
        {
            get
            {
                return this.kodSprawozdaniaField;
            }
            set
            {
                this.kodSprawozdaniaField = value;
            }
        }

        /// <summary>
        /// Numer wariantu sprawozdania
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMalaStruktury")]
        public byte WariantSprawozdania
        {
            get
            {
                return this.wariantSprawozdaniaField;
            }
            set
            {
                this.wariantSprawozdaniaField = value;
            }
        }

        /// <summary>
        /// Symbol roku bierzacego sprawozdania
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string P88FK_SymbolRokuBiez { get; set; }

        /// <summary>
        /// Symbol roku poprzedniego sprawozdania
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string P88FK_SymbolRokuPoprz { get; set; }
    }

    /// <summary>
    /// Kod sprawozdania
    /// </summary>  
    public class KodSprawozdania
    {
        private string kodSystemowyField;

        private string wersjaSchemyField;

        private string valueField;

        /// <summary>
        /// Kod systemowy sprawozdania
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodSystemowy
        {
            get
            {
                return this.kodSystemowyField;
            }
            set
            {
                this.kodSystemowyField = value;
            }
        }

        /// <summary>
        /// Wersja schemy sprawozdania określona w informacji o trybie udostępniania jednolitego pliku kontrolnego
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy
        {
            get
            {
                return this.wersjaSchemyField;
            }
            set
            {
                this.wersjaSchemyField = value;
            }
        }

        /// <summary>
        /// XmlText puts Value as the element's inner text rather than as a child element; a null
        /// Value gives an empty element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Wprowadzenie do sprawozdania finansowego
    /// </summary>
    public class WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala
    {
        /// <summary>
        /// Dane jednostki
        /// </summary>
        public WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala_P1 P_1 { get; set; }

        /// <summary>
        /// Okres, za który został sporządzony bilans
        /// </summary>
        public DefTypSprFin.ZakresDatOpcjonalnych P_2 { get; set; }

        /// <summary>
        /// Okres, za który został sporządzony rachunek zysków i strat
        /// </summary>
        public DefTypSprFin.ZakresDatSF P_3 { get; set; }

        /// <summary>
        /// Informacja o kontynuacji działalności
        /// </summary>
        public string P_4 { get; set; }

        /// <summary>
        /// Informacje o prawidłowości rachunkowej oceny kontynuacji działalności
        /// </summary>
        public WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala_P5 P_5 { get; set; }

        /// <summary>
        /// Informacja o rachunkowej zasadzie (polityce) zastosowanej do wyceny aktywów i pasywów
        /// </summary>
        public WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala_P6 P_6 { get; set; }

        /// <summary>
        /// Informacje uzupełniające
        /// </summary>
        [XmlElement("P_7")]
        public List<DefTypSprFin.PozycjaUzytkownika> P_7 { get; set; }
    }

    /// <summary>
    /// Dane jednostki
    /// </summary>
    public class WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala_P1
    {
        /// <summary>
        /// Nazwa jednostki
        /// </summary>
        public DefTypSprFin.NazwaSiedziba P_1A { get; set; }

        /// <summary>
        /// Adres
        /// </summary>
        public DefTypSprFin.AdresZOpcZagranicznym P_1B { get; set; }

        /// <summary>
        /// Numer rejestracji
        /// </summary>
        public string P_1C { get; set; }

        /// <summary>
        /// Numer Identyfikacji Podatkowej (NIP)
        /// </summary>
        public string P_1D { get; set; }

        /// <summary>
        /// P_1D is omitted when null or empty instead of being written as an empty element.
        /// </summary>
        public bool ShouldSerializeP_1D() => !string.IsNullOrEmpty(P_1D);
    }

    /// <summary>
    /// Informacje o prawidłowości rachunkowej oceny kontynuacji działalności
    /// </summary>
    public class WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala_P5
    {
        /// <summary>
        /// Czy zostały ujawnione informacje o prawidłowości rachunkowej oceny kontynuacji działalności
        /// </summary>
        public bool P_5A { get; set; }

        /// <summary>
        /// Czy występują okoliczności wskazujące na zagrożenie kontynuacji działalności dających załogę do wyrażenia przypuszczenia dotyczącego braku możliwości kontynuowania działalności
        /// </summary>
        public bool P_5B { get; set; }

        /// <summary>
        /// Informacje dodatkowe
        /// </summary>
        public string P_5C { get; set; }
    }

    /// <summary>
    /// Informacja o rachunkowej zasadzie (polityce) zastosowanej do wyceny aktywów i pasywów
    /// </summary>
    public class WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala_P6
    {
        /// <summary>
        /// Each list item becomes its own P_6A element, letting long text be split over several
        /// elements; a null list writes nothing.
        /// </summary>
        [XmlElement("P_6A")]
        public List<string> P_6A { get; set; }

        /// <summary>
        /// Not serialised; rebuilds the text by joining the parts with no separator, so parts must
        /// carry their own spacing. Null or empty list gives an empty string.
        /// </summary>
        [XmlIgnore]
        public string P_6AJoinField => P_6A == null || P_6A.Count == 0 ? string.Empty : string.Join("", P_6A);

        [XmlElement("P_6B")]
        public List<string> P_6B { get; set; }

        [XmlIgnore]
        public string P_6BJoinField => P_6B == null || P_6B.Count == 0 ? string.Empty : string.Join("", P_6B);

        [XmlElement("P_6C")]
        public List<string> P_6C { get; set; }

        [XmlIgnore]
        public string P_6CJoinField => P_6C == null || P_6C.Count == 0 ? string.Empty : string.Join("", P_6C);
        [XmlElement("P_6D")]
        public List<string> P_6D { get; set; }
        [XmlIgnore]
        public string P_6DJoinField => P_6D == null || P_6D.Count == 0 ? string.Empty : string.Join("", P_6D);

        /// <summary>
        /// P_6D is written only when it has at least one item; P_6A to P_6C have no such check.
        /// </summary>
        public bool ShouldSerializeP_6D() => P_6D != null && P_6D.Count > 0;
    }

    /// <summary>
    /// Dane prezentowane w rachunku zysków i strat
    /// </summary>
    public class RZISJM
    {
        /// <summary>
        /// Rachunek zysków i strat (wariant kalkulacyjny)
        /// </summary>
        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMalaStruktury")]
        public RZiSKalk RZiSKalk { get; set; }

        /// <summary>
        /// Rachunek zysków i strat (wariant porównawczy)
        /// </summary>
        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMalaStruktury")]
        public RZiSPor RZiSPor { get; set; }
    }

    /// <summary>
    /// Rachunek zysków i strat (wariant kalkulacyjny)
    /// </summary>
    public class RZiSKalk
    {
        public DefTypSprFin.KwotyPozycji A { get; set; }

        public DefTypSprFin.KwotyPozycji B { get; set; }

        public DefTypSprFin.KwotyPozycji C { get; set; }

        public DefTypSprFin.KwotyPozycji D { get; set; }

        public DefTypSprFin.KwotyPozycji E { get; set; }

        public RZiSKalk_F F { get; set; }

        public RZiSKalk_G G { get; set; }

        public RZiSKalk_H H { get; set; }

        public RZiSKalk_I I { get; set; }

        public DefTypSprFin.KwotyPozycji J { get; set; }

        public DefTypSprFin.KwotyPozycji K { get; set; }

        public DefTypSprFin.KwotyPozycji L { get; set; }
    }
}
