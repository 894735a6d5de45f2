/*
 * Defines the XML data contracts that XmlSerializer reads and writes for customers, recipients,
 * orders with their lines, fixed-asset cards, corrections and several dictionaries (units,
 * warehouse card types, VAT rates, assortment). Each root document type (customer list, order
 * list, single order, fixed-asset card list) has a nested KodFormularza whose constructor presets
 * the Wersja and KodSystemowy attributes, so a freshly built object already carries its form
 * header. Decimal and some bool values are held in XmlIgnore properties and written through string
 * proxy properties, which fix the culture and the number of decimal places. Methods named
 * ShouldSerializeX follow the XmlSerializer convention and drop optional elements when they are
 * null or empty. Constructors do not create the list fields, so each list stays null until it is
 * assigned or filled during deserialization.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Globalization;
using System.Xml;

namespace TorsaTec {
    #region Klasy Nabywca
    /// <summary>
    /// Klasa opisu Nabywcy
    /// </summary>
    public class P88XMLNabywca {
        /// <summary>
        /// Konstruktor główny
        /// </summary>
        public P88XMLNabywca() {
            // The identity document is created up front, so ShouldSerializeDowodTozsamosci returns
            // true and a DowodTozsamosci element is written by default, even when the document
            // holds no data. It is left out only if a caller sets the property to null.
            DowodTozsamosci = new P88XMLDowodTozsam();
        }
        /// <summary>
        /// Unikalny ID nabywcy
        /// </summary>
        [XmlElement]
        public int ID {
            get { return _ID; }
            set { _ID = value; }
        }
        /// <summary>
        /// Akronim Nabywcy (kod)
        /// </summary>
        [XmlElement]
        public string Akronim {
            get { return akronim; }
            set { akronim = value; }
        }
        /// <summary>
        /// Nazwa Nabywcy
        /// </summary>
        [XmlElement]
        public string Nazwa {
            get { return nazwa; }
            set { nazwa = value; }
        }
        /// <summary>
        /// Ulica
        /// </summary>
        [XmlElement]
        public string Ulica {
            get { return ulica; }
            set { ulica = value; }
        }
        /// <summary>
        /// Kod Pocztowy
        /// </summary>
        [XmlElement]
        public string KodPocztowy {
            get { return kodPocztowy; }
            set { kodPocztowy = value; }
        }
        /// <summary>
        /// Miasto
        /// </summary>
        [XmlElement]
        public string Miasto {
            get { return miasto; }
            set { miasto = value; }
        }
        /// <summary>
        /// Kraj
        /// </summary>
        [XmlElement]
        public string Kraj {
            get { return kraj; }
            set { kraj = value; }
        }
        /// <summary>
        /// Numer NIP
        /// </summary>
        [XmlElement]
        public string NIP {
            get { return nip; }
            set { nip = value; }
        }
        /// <summary>
        /// Pesel Nabywcy
        /// </summary>
        [XmlElement]
        public string PESEL { get; set; }
        /// <summary>
        /// Id Klienta w Subiekcie Nexo
        /// </summary>
        [XmlElement]
        public string IDUKlienta { get; set; }
        /// <summary>
        /// Dokument Tożsamości
        /// </summary>
        [XmlElement]
        public P88XMLDowodTozsam DowodTozsamosci { get; set; }
        /// <summary>
        /// XmlSerializer calls this method by naming convention before writing DowodTozsamosci, and
        /// a false result omits the element. Here it is false only when the property is null.
        /// </summary>
        public bool ShouldSerializeDowodTozsamosci() {
            return DowodTozsamosci != null;
        }
        /// <summary>
        /// E-Mail
        /// </summary>
        [XmlElement]
        public string EMAIL { get; set; }
        /// <summary>
        /// Returns false for both null and "", so an empty address does not produce an empty EMAIL
        /// element. Region, Grupa, Kanal, Obszar and Zrzeszenie below use the same check. When the
        /// element is absent on read, the property stays null.
        /// </summary>
        public bool ShouldSerializeEMAIL() {
            return !string.IsNullOrEmpty(EMAIL);
        }
        /// <summary>
        /// Region
        /// </summary>
        [XmlElement]
        public string Region { get; set; }
        public bool ShouldSerializeRegion() {
            return !string.IsNullOrEmpty(Region);
        }
        /// <summary>
        /// Grupa
        /// </summary>
        [XmlElement]
        public string Grupa { get; set; }
        public bool ShouldSerializeGrupa() {
            return !string.IsNullOrEmpty(Grupa);
        }
        /// <summary>
        /// Kanał
        /// </summary>
        [XmlElement]
        public string Kanal { get; set; }
        public bool ShouldSerializeKanal() {
            return !string.IsNullOrEmpty(Kanal);
        }
        /// <summary>
        /// Obszar
        /// </summary>
        [XmlElement]
        public string Obszar { get; set; }
        public bool ShouldSerializeObszar() {
            return !string.IsNullOrEmpty(Obszar);
        }
        /// <summary>
        /// Zrzeszenie
        /// </summary>
        [XmlElement]
        public string Zrzeszenie { get; set; }
        public bool ShouldSerializeZrzeszenie() {
            return !string.IsNullOrEmpty(Zrzeszenie);
        }
        /// <summary>
        /// UID
        /// </summary>
        private Guid uid;
        /// <summary>
        /// There is no ShouldSerialize method for UID, so the element is always written. An
        /// unassigned value comes out as Guid.Empty, meaning all zeros.
        /// </summary>
        [XmlElement]
        public Guid UID {
            get { return uid; }
            set { this.uid = value; }
        }

        /// <summary>
        /// Backing fields for the expanded properties above. NIP, PESEL and IDUKlienta have no skip
        /// methods, so when they are null XmlSerializer simply writes no element for them.
        /// </summary>
        private int _ID;
        private string akronim;
        private string nazwa;
        private string ulica;
        private string kodPocztowy;
        private string miasto;
        private string nip;
        private string kraj;
    }
    #endregion

    #region Klasy Odbiorcy
    /// <summary>
    /// Recipient address record used for both Odbiorca and MiejsceDostawy of an order. It has the
    /// address fields of a buyer but no tax or contact fields, no skip methods and an empty
    /// constructor. Null strings therefore produce no element, while ID and UID are always written,
    /// with defaults of 0 and Guid.Empty.
    /// </summary>
    public class P88XMLOdbiorca {
        public P88XMLOdbiorca() {
            
        }
        [XmlElement]
        public int ID {
            get { return _ID; }
            set { _ID = value; }
        }
        [XmlElement]
        public string Akronim {
            get { return akronim; }
            set { akronim = value; }
        }
        [XmlElement]
        public string Nazwa {
            get { return nazwa; }
            set { nazwa = value; }
        }
        [XmlElement]
        public string Ulica {
            get { return ulica; }
            set { ulica = value; }
        }
        [XmlElement]
        public string KodPocztowy {
            get { return kodPocztowy; }
            set { kodPocztowy = value; }
        }
        [XmlElement]
        public string Miasto {
            get { return miasto; }
            set { miasto = value; }
        }
        [XmlElement]
        public string Kraj {
            get { return kraj; }
            set { kraj = value; }
        }
        private Guid uid;
        [XmlElement]
        public Guid UID {
            get { return uid; }
            set { this.uid = value; }
        }
        private int _ID;
        private string akronim;
        private string nazwa;
        private string ulica;
        private string kodPocztowy;
        private string miasto;
        private string kraj;
    }
    #endregion
    #region Klasy Pracownik Podstawowe Dane
    /// <summary>
    /// Carries no XML attributes, so XmlSerializer maps each public property to an element named
    /// after it. NrETO is an int and defaults to 0 when the element is missing.
    /// </summary>
    public class P88XMLPracownikPodst {
        /// <summary>
        /// Unikalny ID
        /// </summary>
        public Guid UID { get; set; }
        public int NrETO { get; set; }
        public string Nazwisko { get; set; }
        public string Imie { get; set; }
        public P88XMLPracownikPodst() {
        }
    }
    #endregion
    #region Klasy Zbiorcze Nabywcow
    public class P88XMLListaKlientow {
        public P88XMLListaKlientow() {
            // Only the form header is created here. Klienci stays null, so a new list serializes
            // without a Klienci element until a list is assigned.
            _kodFormularza = new KodFormularza();
        }
        [XmlElement(ElementName = "KodFormularza")]
        public KodFormularza kodFormularza {
            get { return _kodFormularza; }
            set { _kodFormularza = value; }
        }
        /// <summary>
        /// Lista Nabywcow
        /// </summary>
        [XmlArray("Klienci")]
        [XmlArrayItem(typeof(P88XMLNabywca), ElementName = "Klient")]
        public List<P88XMLNabywca> Klienci {
            get { return _listaKlientow; }
            set { _listaKlientow = value; }
        }
        /// <summary>
        /// Serialized as a Klienci wrapper element with one Klient child per entry. The names come
        /// from the XmlArray and XmlArrayItem attributes, not from the property name.
        /// </summary>
        private List<P88XMLNabywca> _listaKlientow;
        private KodFormularza _kodFormularza;
        /// <summary>
        /// Written as attributes of the KodFormularza element, for example Wersja="1-0"
        /// KodSystemowy="P88XML_ListaKlientow". On read, attributes found in the XML replace the
        /// constructor values, and missing ones keep them.
        /// </summary>
        public class KodFormularza {
            private string wersja;
            private string kodSystemowy;
            public KodFormularza() {
                wersja = "1-0";
                kodSystemowy = "P88XML_ListaKlientow";
            }
            [XmlAttribute]
            public string Wersja {
                get { return wersja; }
                set { wersja = value; }
            }
            [XmlAttribute]
            public string KodSystemowy {
                get { return kodSystemowy; }
                set { kodSystemowy = value; }
            }
        }

    }
    #endregion
    #region Zamowienia
    public class P88XMLListaZamowien {
        public P88XMLListaZamowien() {
            // Same header pattern as the customer list, with its own system code. Zamowienia is
            // left null.
            _kodFormularza = new KodFormularzaListyZam();
        }
        [XmlElement(ElementName = "KodFormularza")]
        public KodFormularzaListyZam kodFormularza {
            get { return _kodFormularza; }
            set { _kodFormularza = value; }
        }
        /// <summary>
        /// Poczatkowy okres zakresu pobierania danych
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime OkresOd { get; set; }
        /// <summary>
        /// Koncowy okres zakresu poberania danych
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime OkresDo { get; set; }
        /// <summary>
        /// Lista 
        /// </summary>
        [XmlArray("Zamowienia")]
        [XmlArrayItem(typeof(P88XMLZamowienie), ElementName = "Zamowienie")]
        public List<P88XMLZamowienie> Zamowienia {
            get { return _listaZamowien; }
            set { _listaZamowien = value; }
        }
        /// <summary>
        /// OkresOd and OkresDo carry DataType "date", so only the date part is written (for example
        /// 2024-03-01 style, yyyy-MM-dd). Any time of day is lost on a round trip.
        /// </summary>
        private List<P88XMLZamowienie> _listaZamowien;
        private KodFormularzaListyZam _kodFormularza;
        /// <summary>
        /// Header for the order list. It is a separate nested type from the single order's
        /// KodFormularza, so the two system codes can differ while using the same element name.
        /// </summary>
        public class KodFormularzaListyZam {
            private string wersja;
            private string kodSystemowy;
            public KodFormularzaListyZam() {
                wersja = "1-0";
                kodSystemowy = "P88XML_ListaZamowien";
            }
            [XmlAttribute]
            public string Wersja {
                get { return wersja; }
                set { wersja = value; }
            }
            [XmlAttribute]
            public string KodSystemowy {
                get { return kodSystemowy; }
                set { kodSystemowy = value; }
            }
        }
    }
    public class P88XMLZamowienie {
        public P88XMLZamowienie() {
            // Each order carries its own form header, even when it is nested inside a
            // P88XMLListaZamowien.
            _kodFormularza = new KodFormularza();
        }
        [XmlElement(ElementName = "KodFormularza")]
        public KodFormularza kodFormularza {
            get { return _kodFormularza; }
            set { _kodFormularza = value; }
        }
        /// <summary>
        /// Unikalny ID
        /// </summary>
        public Guid UID { get; set; }
        /// <summary>
        /// Nr Wewnetrzy zamowienia na Subiekcie Nexo
        /// </summary>
        public int NrWewZam { get; set; }
        /// <summary>
        /// Numer zamowienia złożonego przez Klienta 
        /// </summary>
        public string NrZamKlienta { get; set; }
        /// <summary>
        /// Nabywca
        /// </summary>
        [XmlElement]
        public P88XMLNabywca Nabywca { get; set; }
        /// <summary>
        /// Odbiorca
        /// </summary>
        [XmlElement]
        public P88XMLOdbiorca Odbiorca { get; set; }
        /// <summary>
        /// Reuses the recipient type, but it is written under the element name MiejsceDostawy. A
        /// null value produces no element.
        /// </summary>
        [XmlElement]
        public P88XMLOdbiorca MiejsceDostawy { get; set; }
        /// <summary>
        /// Data Wystawienia
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime DataZamowienia { get; set; }
        /// <summary>
        /// Termin Dostawy
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime TerminDostawy { get; set; }
        /// <summary>
        /// Forma Platnosci
        /// </summary>
        public string FormaPlatnosci { get; set; }
        /// <summary>
        /// Dni do zaplaty
        /// </summary>
        public Int16 TerminZapl { get; set; }

        /// <summary>
        /// The bool itself is excluded from XML. Its value travels only through
        /// KosztWysylkiOdbiorcaAsString, which writes it under the element name
        /// KosztWysylkiOdbiorca.
        /// </summary>
        [XmlIgnore]
        public bool KosztWysylkiOdbiorca { get; set; } // wymagany dla TorsaTec Nie serializować bezpośrednio

        [XmlElement(ElementName = "KosztWysylkiOdbiorca")]
        public string KosztWysylkiOdbiorcaAsString {
            // XmlConvert.ToString writes the lowercase XML Schema forms "true" and "false".
            get { return XmlConvert.ToString(KosztWysylkiOdbiorca); }  // wymagany dla TorsaTec Nie serializować bezpośrednio
            set {
                bool tmp;
                // bool.TryParse accepts "True", "false" and similar spellings in any letter case.
                // If it fails, XmlConvert.ToBoolean is tried, which also accepts "1" and "0". For
                // example, "1" fails TryParse and then yields true. Text that neither accepts
                // makes ToBoolean throw a FormatException, which aborts deserialization.
                if (!bool.TryParse(value, out tmp))
                    tmp = XmlConvert.ToBoolean(value);
                KosztWysylkiOdbiorca = tmp;
            }
        }
        /// <summary>
        /// These string properties have no attributes, so they become elements under their own
        /// names, and null values are not written.
        /// </summary>
        public string Email { get; set; }
        public string Telefon { get; set; }
        public string Uwagi { get; set; }
        public string Waluta { get; set; }
        public string Login { get; set; }
        /// <summary>
        /// Lista
        /// </summary>
        [XmlArray("Pozycje")]
        [XmlArrayItem(typeof(P88XMLZamowieniePoz), ElementName = "Pozycja")]
        public List<P88XMLZamowieniePoz> Pozycje {
            get { return _listaPozycji; }
            set { _listaPozycji = value; }
        }

        /// <summary>
        /// Pozycje starts null. It is written as a Pozycje wrapper element with Pozycja children.
        /// </summary>
        private List<P88XMLZamowieniePoz> _listaPozycji;
        private KodFormularza _kodFormularza;
        public class KodFormularza {
            private string wersja;
            private string kodSystemowy;
            /// <summary>
            /// The header of a single order uses the system code P88XML_Zamowienie.
            /// </summary>
            public KodFormularza() {
                wersja = "1-0";
                kodSystemowy = "P88XML_Zamowienie";
            }
            [XmlAttribute]
            public string Wersja {
                get { return wersja; }
                set { wersja = value; }
            }
            [XmlAttribute]
            public string KodSystemowy {
                get { return kodSystemowy; }
                set { kodSystemowy = value; }
            }
        }
    }
    public class P88XMLZamowieniePoz {
        /// <summary>
        /// Konstruktor
        /// </summary>
        public P88XMLZamowieniePoz() {
        }
        /// <summary>
        /// Unikalny ID
        /// </summary>
        public Guid UID { get; set; }
        /// <summary>
        /// Lp is a string, so the line number is written exactly as set, with no numeric formatting
        /// or validation.
        /// </summary>
        [XmlElement]
        public string Lp { get; set; }
        /// <summary>
        /// WK is an Int16. A value outside -32768..32767 in the XML makes deserialization fail.
        /// </summary>
        [XmlElement]
        public Int16 WK { get; set; }
        [XmlElement]
        public string EAN { get; set; }
        [XmlElement]
        public string Indeks { get; set; }
        [XmlElement]
        public string Nazwa { get; set; }

        [XmlElement]
        public string OpisPoz { get; set; } // Opis pozycji w dokumencie

        [XmlElement]
        public string JM { get; set; }
       
        /// <summary>
        /// Ilosc pozycji
        /// </summary>
        [XmlIgnore]
        public decimal Ilosc { get; set; } // wymagany dla TorsaTec Nie serializować bezpośrednio
        /// <summary>
        /// The getter fixes three decimal places with a dot separator in every culture. For
        /// example, 2.5 is written as "2.500" and 1.2344 as "1.234". The setter parses with the
        /// invariant culture, so only a dot is taken as the decimal separator. Null input throws
        /// ArgumentNullException and empty text throws FormatException.
        /// </summary>
        [XmlElement(ElementName = "Ilosc")]
        public string IloscAsString {
            get { return Ilosc.ToString("0.000", CultureInfo.InvariantCulture); } // wymagany dla TorsaTec Nie serializować bezpośrednio
            set { Ilosc = decimal.Parse(value, CultureInfo.InvariantCulture); }
        }
        /// <summary>
        /// Cena netto
        /// </summary>
        [XmlIgnore]
        public decimal Cena { get; set; }  // wymagany dla TorsaTec Nie serializować bezpośrednio
        /// <summary>
        /// Net price is written with exactly two decimals. For example, 7 becomes "7.00" and 1.006
        /// becomes "1.01", so the written text can differ from the Cena value held in memory.
        /// </summary>
        [XmlElement(ElementName = "Cena")]
        public string CenaAsString {
            get { return Cena.ToString("0.00", CultureInfo.InvariantCulture); } // wymagany dla TorsaTec Nie serializować bezpośrednio
            set { Cena = decimal.Parse(value, CultureInfo.InvariantCulture); }
        }
        /// <summary>
        /// Cena brutto
        /// </summary>
        [XmlIgnore]
        public decimal CenaBrutto { get; set; }  // wymagany dla TorsaTec Nie serializować bezpośrednio
        /// <summary>
        /// Gross price uses the same two-decimal invariant format and parse rules as Cena.
        /// </summary>
        [XmlElement(ElementName = "CenaBrutto")]
        public string CenaBruttoAsString {
            get { return CenaBrutto.ToString("0.00", CultureInfo.InvariantCulture); }  // wymagany dla TorsaTec Nie serializować bezpośrednio
            set { CenaBrutto = decimal.Parse(value, CultureInfo.InvariantCulture); }
        }
        /// <summary>
        /// Upust/Narzut
        /// </summary>
        [XmlIgnore]
        public decimal Upust { get; set; }  // wymagany dla TorsaTec Nie serializować bezpośrednio
        /// <summary>
        /// Upust keeps its sign through the format. For example, -5 is written as "-5.00" and 3.456
        /// as "3.46". The parse accepts a leading minus sign.
        /// </summary>
        [XmlElement(ElementName = "Upust")]
        public string UpustAsString {
            get { return Upust.ToString("0.00", CultureInfo.InvariantCulture); }  // wymagany dla TorsaTec Nie serializować bezpośrednio
            set { Upust = decimal.Parse(value, CultureInfo.InvariantCulture); }
        }
        /// <summary>
        /// VAT is a plain string, so the rate code is carried as text and not checked against
        /// P88XMLVAT entries here.
        /// </summary>
        [XmlElement]
        public string VAT { get; set; }
    }
    #endregion
    #region KartotekiSTW
    public class P88XMLKartotekiSTW {
        public P88XMLKartotekiSTW() {
            // Header for fixed-asset cards. Kartoteki stays null until assigned.
            _kodFormularza = new KodFormularza();
        }
        [XmlElement(ElementName = "KodFormularza")]
        public KodFormularza kodFormularza {
            get { return _kodFormularza; }
            set { _kodFormularza = value; }
        }
        [XmlArray("Kartoteki")]
        [XmlArrayItem(typeof(P88XMLKartotekaSTW), ElementName = "Kartoteka")]
        public List<P88XMLKartotekaSTW> Kartoteki {
            get { return _listaKartotek; }
            set { _listaKartotek = value; }
        }
        /// <summary>
        /// Written as a Kartoteki wrapper element with one Kartoteka child per card.
        /// </summary>
        private P88XMLKartotekiSTW.KodFormularza _kodFormularza;
        private List<P88XMLKartotekaSTW> _listaKartotek;
        public class KodFormularza {
            private string wersja;
            private string kodSystemowy;
            public KodFormularza() {
                wersja = "1-0";
                kodSystemowy = "P88XML_KartotekiSTW";
            }
            [XmlAttribute]
            public string Wersja {
                get { return wersja; }
                set { wersja = value; }
            }
            [XmlAttribute]
            public string KodSystemowy {
                get { return kodSystemowy; }
                set { kodSystemowy = value; }
            }
        }
    }
    /// <summary>
    /// Fixed-asset card. Its three dates are public nullable fields rather than properties.
    /// XmlSerializer handles public fields the same way, and each one has a matching
    /// ShouldSerialize method and a display-only string.
    /// </summary>
    public class P88XMLKartotekaSTW {
        public P88XMLKartotekaSTW() {
        }
        public System.Guid UID { get; set; }
        [XmlElement]
        public string NumerDokPrz { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime? DataDokPrz;
        public bool ShouldSerializeDataDokPrz() {
            return DataDokPrz.HasValue;
        }
        /// <summary>
        /// Ignored by XML. It gives "" for null, otherwise the short date pattern of the current
        /// thread culture, so its text changes with the culture while the XML form does not.
        /// </summary>
        [XmlIgnore]
        public string DataDokPrzAsString { get { return DataDokPrz == null ? string.Empty : ((DateTime)DataDokPrz).ToString("d"); } }

        [XmlElement(DataType = "date")]
        
        public DateTime? DataPrzychodu;
        public bool ShouldSerializeDataPrzychodu()
        {
            return DataPrzychodu.HasValue;
        }
        /// <summary>
        /// Display text in the current culture's short date format, or "" when there is no date.
        /// </summary>
        [XmlIgnore]
        public string DataPrzychoduAsString { get { return DataPrzychodu == null ? string.Empty : ((DateTime)DataPrzychodu).ToString("d"); } }
       
        [XmlElement]
        public string Rodzaj { get; set; }
        [XmlElement]
        public string Numer { get; set; }
        [XmlElement]
        public string NumerInwentarzowy { get; set; }
        [XmlElement]
        public string Nazwa { get; set; }
        [XmlElement]
        public string SposobPrzychodu { get; set; }
        [XmlElement]
        public string RodzajWlasnosci { get; set; }
        [XmlElement]
        public string ZrodloFinansowania { get; set; }
       
        [XmlElement(DataType = "date")]
        public DateTime? DataProdukcji;
        public bool ShouldSerializeDataProdukcji() {
            return DataProdukcji.HasValue;
        }
        /// <summary>
        /// Same culture-dependent short date text as the other AsString date properties.
        /// </summary>
        [XmlIgnore]
        public string DataProdukcjiAsString { get { return DataProdukcji == null ? string.Empty : ((DateTime)DataProdukcji).ToString("d"); } }
       
        [XmlElement]
        public string Uzytkownik { get; set; }
        [XmlElement]
        public string Lokalizacja { get; set; }
        [XmlElement]
        public string Charakterystyka { get; set; }
        [XmlElement]
        public string NrSeryjny { get; set; }

        [XmlElement]
        public string Opis { get; set; }
        /// <summary>
        /// The four amount fields below are written through their AsString proxies with two
        /// decimals in invariant culture. For example, a rate of 14 is written as "14.00", and
        /// 14.005 is rounded to two places. Parsing accepts only a dot as the separator and throws
        /// on null or empty text.
        /// </summary>
        [XmlIgnore]
        public decimal StawkaAmortyzacji { get; set; }  // wymagany dla TorsaTec Nie serializować bezpośrednio
        [XmlElement(ElementName = "StawkaAmortyzacji")]
        public string StawkaAmortyzacjiAsString {
            get { return StawkaAmortyzacji.ToString("0.00", CultureInfo.InvariantCulture); }  // wymagany dla TorsaTec Nie serializować bezpośrednio
            set { StawkaAmortyzacji = decimal.Parse(value, CultureInfo.InvariantCulture); }
        }
        [XmlIgnore]
        public decimal WartoscZak { get; set; }  // wymagany dla TorsaTec Nie serializować bezpośrednio
        [XmlElement(ElementName = "WartoscZak")]
        public string WartoscZakAsString {
            get { return WartoscZak.ToString("0.00", CultureInfo.InvariantCulture); }  // wymagany dla TorsaTec Nie serializować bezpośrednio
            set { WartoscZak = decimal.Parse(value, CultureInfo.InvariantCulture); }
        }
        [XmlIgnore]
        public decimal WartoscInw { get; set; }  // wymagany dla TorsaTec Nie serializować bezpośrednio
        [XmlElement(ElementName = "WartoscInw")]
        public string WartoscInwAsString {
            get { return WartoscInw.ToString("0.00", CultureInfo.InvariantCulture); }  // wymagany dla TorsaTec Nie serializować bezpośrednio
            set { WartoscInw = decimal.Parse(value, CultureInfo.InvariantCulture); }
        }
        [XmlIgnore]
        public decimal UmorzenieStartu { get; set; }  // wymagany dla TorsaTec Nie serializować bezpośrednio
        [XmlElement(ElementName = "UmorzenieStartu")]
        public string UmorzenieStartuAsString {
            get { return UmorzenieStartu.ToString("0.00", CultureInfo.InvariantCulture); }  // wymagany dla TorsaTec Nie serializować bezpośrednio
            set { UmorzenieStartu = decimal.Parse(value, CultureInfo.InvariantCulture); }
        }
    }
    #endregion
    #region Zwroty
    /// <summary>
    /// Correction record with no skip methods. Both dates are non-nullable and always written as
    /// yyyy-MM-dd, so an unset date appears as 0001-01-01.
    /// </summary>
    public class P88XMLKorekta {
        public P88XMLKorekta () { }
        public string TypKor { get; set; }
        public string NrDokumKor { get; set; }
        [XmlElement(DataType = "date")]
        public DateTime DataWystawieniaKor { get; set; }
        [XmlElement(DataType = "date")]
        public DateTime DataDostawyKor { get; set; }
        public string PrzyczynaKor { get; set; }
    }
    #endregion
    #region SlownikJM
    /// <summary>
    /// Unit-of-measure entry. Precyzja is an Int16 and is always written, with a default of 0.
    /// </summary>
    public class P88XMLJednostkaMiary {
        public P88XMLJednostkaMiary() { }
        [XmlElement]
        public string JM { get; set; }
        public string Nazwa { get; set; }
        public Int16 Precyzja { get; set; }
        public string JednJM { get; set; }
        /// <summary>
        /// JednJM is left out when it is null or empty.
        /// </summary>
        public bool ShouldSerializeJednJM() {
            return !string.IsNullOrEmpty(JednJM);
        }

    }

    #endregion
    #region SlownikTypyKartotek
    /// <summary>
    /// Warehouse card type entry. TypKartoteki is a byte (0..255) and KartProdFK is written as
    /// "true" or "false" by XmlSerializer.
    /// </summary>
    public class P88XMLKartMag {
        public P88XMLKartMag() { }
        [XmlElement]
        public Int16 WK { get; set; }
        [XmlElement]
        public string Nazwa { get; set; }
        [XmlElement]
        public byte TypKartoteki { get; set; }
        [XmlElement]
        public Boolean KartProdFK { get; set; }

    }
    #endregion
    #region Slownik Stawki VAT
    /// <summary>
    /// VAT dictionary entry. All three flags are always written, with a default of false.
    /// </summary>
    public class P88XMLVAT {
        public P88XMLVAT() { }
        [XmlElement]
        public string VAT { get; set; }
        [XmlElement]
        public Boolean Aktualny { get; set; }
        [XmlElement]
        public Boolean WymaganeKWIU { get; set; }
        [XmlElement]
        public Boolean OdwrotneObciazenie { get; set; }

    }

    #endregion
    #region Slownik Asortymentu
    /// <summary>
    /// Assortment tree node. ParentID links to another node's Asortyment value, and nodes with no
    /// parent carry null.
    /// </summary>
    public class P88XMLAsortyment {
        public P88XMLAsortyment() { }
        [XmlElement]
        public int Asortyment { get; set; }
        [XmlElement]
        public int? ParentID { get; set; }
        /// <summary>
        /// ParentID is omitted when it is null, so a root node has no ParentID element. An absent
        /// element reads back as null.
        /// </summary>
        public bool ShouldSerializeParentID() {
            return ParentID != null;
        }
        [XmlElement]
        public string AsortNamePath { get; set; }
        /// <summary>
        /// Returns false only for an exact empty string. A null value passes this check, but
        /// XmlSerializer writes no element for a null string anyway.
        /// </summary>
        public bool ShouldSerializeAsortNamePath() {
            return AsortNamePath != string.Empty ? true : false;
        }
        [XmlElement]
        public string  AsortRecPath{ get; set; }
        /// <summary>
        /// Same test as AsortNamePath: "" suppresses the element, and a null value produces none
        /// either.
        /// </summary>
        public bool ShouldSerializeAsortRecPath() {
            return AsortRecPath != string.Empty ? true : false;
        }
        [XmlElement]
        public string Typ { get; set; }
        [XmlElement]
        public string Nazwa { get; set; }
        /// <summary>
        /// Both flags are bytes, written as numbers 0..255 and not as true or false.
        /// </summary>
        [XmlElement]
        public byte ProwadzDateWaznosci { get; set; }
        [XmlElement]
        public byte NadrzEANOpak { get; set; }

    }

    #endregion
}
