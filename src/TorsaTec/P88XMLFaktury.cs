/*
 * Defines the object model that XmlSerializer maps to and from an XML document. The root
 * P88XMLFaktury holds a KodFormularza element with two attributes, a date range, three integer
 * settings and a Faktury list of Faktura records. Each Faktura holds Nabywca and Odbiorca objects,
 * a PozycjeFaktury list of PozycjaFaktury lines and a PodliczeniaVAT list of PodliczenieVAT
 * records. Each decimal value lives in one private field that is exposed twice: an [XmlIgnore]
 * decimal property for code, and a string twin bound to the XML element that formats and parses
 * with the invariant culture and a fixed number of decimals. ShouldSerialize methods and one
 * Specified property decide which optional elements are written. No values are computed here, so
 * the caller must fill in amounts, rates and flags consistently before serializing.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace TorsaTec
{
    /// <summary>
    /// Root type. It has no XmlRoot attribute, so XmlSerializer names the root element after the
    /// class. XmlSerializer needs a public parameterless constructor, and every type in this file
    /// has one, explicit or implicit.
    /// </summary>
    public class P88XMLFaktury
    {
        /// <summary>
        /// Creates the list and the form code up front so neither starts as null. Deserialization
        /// then fills the existing empty list, and serialization emits a KodFormularza element with
        /// its default attributes unless the caller replaces or clears it.
        /// </summary>
        public P88XMLFaktury()
        {
            listaFaktur = new List<Faktura>();
            _kodFormularza = new KodFormularza();
        }

        /// <summary>
        /// The property name is lower-case, so ElementName is what keeps the element spelled
        /// KodFormularza; renaming the property does not change the XML. Setting it to null drops
        /// the element from the output.
        /// </summary>
        [XmlElement(ElementName = "KodFormularza")]
        public KodFormularza kodFormularza
        {
            get
            {
                return _kodFormularza;
            }
            set
            {
                _kodFormularza = value;
            }
        }

        /// <summary>
        /// DataType date writes only the calendar part as yyyy-MM-dd, so any time of day is
        /// dropped. An unset value is written as DateTime.MinValue, 0001-01-01.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime OkresOd
        {
            get
            {
                return okresOd;
            }
            set
            {
                okresOd = value;
            }
        }

        /// <summary>
        /// Same date-only handling as OkresOd. Nothing here checks that OkresDo is not earlier than
        /// OkresOd.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime OkresDo
        {
            get
            {
                return okresDo;
            }
            set
            {
                okresDo = value;
            }
        }
        

        /// <summary>
        /// Written as a plain integer element with no range check, so whatever the caller stores is
        /// written, including 0 when unset. SposobLiczeniaPar and SposobLiczeniaWal below behave
        /// the same way.
        /// </summary>
        [XmlElement]
        public int SposobLiczeniaFa
        {
            get
            {
                return sposobLiczeniaFa;
            }
            set
            {
                sposobLiczeniaFa = value;
            }
        }

        [XmlElement]
        public int SposobLiczeniaPar
        {
            get
            {
                return sposobLiczeniaPar;
            }
            set
            {
                sposobLiczeniaPar = value;
            }
        }

        [XmlElement]
        public int SposobLiczeniaWal
        {
            get
            {
                return sposobLiczeniaWal;
            }
            set
            {
                sposobLiczeniaWal = value;
            }
        }

        /// <summary>
        /// XmlArray wraps the items in one Faktury element, and XmlArrayItem names each child
        /// Faktura. An empty list still produces an empty Faktury element, while assigning null
        /// leaves the wrapper out.
        /// </summary>
        [XmlArray("Faktury")]
        [XmlArrayItem(typeof(Faktura), ElementName = "Faktura")]
        public List<Faktura> faktury
        {
            get
            {
                return listaFaktur; ;
            }
            set
            {
                listaFaktur = value;
            }

        }


        /// <summary>
        /// Nested type written as the KodFormularza element. Its two properties become attributes
        /// on that element, not child elements.
        /// </summary>
        public class KodFormularza
        {
            /// <summary>
            /// These defaults are written when the caller leaves them unchanged. Deserializing
            /// overwrites each one with the matching attribute from the document and keeps the
            /// default when that attribute is absent.
            /// </summary>
            public KodFormularza()
            {
                wersja = "1-2";
                kodSystemowy = "P88XML_FAK";
            }
            /// <summary>
            /// A null value leaves the attribute out entirely instead of writing an empty one; the
            /// same holds for KodSystemowy.
            /// </summary>
            [XmlAttribute]
            public string Wersja
            {
                get
                {
                    return wersja;
                }
                set
                {
                    wersja = value;
                }
            }

            [XmlAttribute]
            public string KodSystemowy
            {
                get
                {
                    return kodSystemowy;
                }
                set
                {
                    kodSystemowy = value;
                }
            }

            private string wersja;
            private string kodSystemowy;
        }

        /// <summary>
        /// One Faktura record. XmlSerializer writes elements in the order it reflects the
        /// properties, which in practice is declaration order, so moving a property in this class
        /// moves its element in the output.
        /// </summary>
        public class Faktura
        {
            /// <summary>
            /// Nabywca and Odbiorca are created so their elements are written by default,
            /// Przelicznik starts at 1 so it serializes as 1.00, and both lists start empty.
            /// KierunekRozchodu, FakturaKorygowana and JPKAttrib stay null and are left out until
            /// assigned, while Kurs starts at 0 and is written as 0.0000.
            /// </summary>
            public Faktura()
            {
                nabywca = new P88XMLNabywca();
                odbiorca = new P88XMLOdbiorca();
                przelicznik = 1.0M;

                pozycjeFaktury = new List<PozycjaFaktury>();
                
                podliczenieVAT = new List<PodliczenieVAT>();
                
            }

            /// <summary>
            /// Stored as a short, so a document value outside -32768..32767 makes deserialization
            /// fail.
            /// </summary>
            [XmlElement]
            public short NrMag
            {
                get
                {
                    return nrMag;
                }
                set
                {
                    nrMag = value;
                }

            }

            [XmlElement]
            public string MagILN
            {
                get
                {
                    return magILN;
                }
                set
                {
                    magILN = value;
                }
            }

            [XmlElement]
            public string MagOE
            {
                get
                {
                    return magOE;
                }
                set
                {
                    magOE = value;
                }
            }

            [XmlElement]
            public string Typ
            {
                get
                {
                    return typ;
                }
                set
                {
                    typ = value;
                }

            }

            /// <summary>
            /// ShouldSerializeFakturaKorygowana writes the FakturaKorygowana element only when this
            /// value is 1. A value of 0, 2 or any other number suppresses that element even if the
            /// object is set.
            /// </summary>
            [XmlElement]
            public int Korekta
            {
                get
                {
                    return korekta;
                }
                set
                {
                    korekta = value;
                }
            }

            /// <summary>
            /// A plain string element. Null leaves it out; an empty string writes an empty element.
            /// </summary>
            [XmlElement]
            public string NrDokumentu
            {
                get
                {
                    return nrDokum;
                }
                set
                {
                    nrDokum = value;
                }
            }
            /// <summary>
            /// This auto-property has no attribute, but XmlSerializer still maps it to a Zamowienie
            /// element named after the property, placed after NrDokumentu.
            /// </summary>
            public string Zamowienie { get; set; }

            /// <summary>
            /// XmlSerializer calls this before writing Zamowienie. Null or an empty string returns
            /// false, so the element is left out rather than written empty.
            /// </summary>
            public bool ShouldSerializeZamowienie()
            {
                return !String.IsNullOrEmpty(this.Zamowienie);
            }

            /// <summary>
            /// Null by default, so the KierunekRozchodu element appears only after the caller
            /// assigns an object, whose Kod and Nazwa become child elements.
            /// </summary>
            [XmlElement]
            public P88XMLKierunekRozchodu KierunekRozchodu
            {
                get
                {
                    return kierunekRozchodu;
                }
                set
                {
                    kierunekRozchodu = value;
                }
            }

            
            [XmlElement]
            public P88XMLKorekta FakturaKorygowana
            {
                get
                {
                    return fakturaKorygowana;
                }
                set
                {
                    fakturaKorygowana = value;
                }
            }

            /// <summary>
            /// Reads the korekta field directly. For example, Korekta = 1 with a populated
            /// FakturaKorygowana writes the element, while Korekta = 0 hides it even when
            /// populated. Korekta = 1 with a null FakturaKorygowana writes nothing, because
            /// XmlSerializer skips null references.
            /// </summary>
            public bool ShouldSerializeFakturaKorygowana()
            {
                return korekta == 1;
            }

            /// <summary>
            /// Date-only like the root period dates. DataDostawy and TerminZaplaty below follow the
            /// same yyyy-MM-dd rule and are written as 0001-01-01 when unset.
            /// </summary>
            [XmlElement(DataType = "date")]
            public DateTime DataWystawienia
            {
                get
                {
                    return dataWystawienia;
                }
                set
                {
                    dataWystawienia = value;
                }
            }

            [XmlElement(DataType = "date")]
            public DateTime DataDostawy
            {
                get
                {
                    return dataDostawy;
                }
                set
                {
                    dataDostawy = value;
                }
            }

            [XmlElement]
            public string SposobZaplaty
            {
                get
                {
                    return sposobZaplaty;
                }
                set
                {
                    sposobZaplaty = value;
                }
            }

            [XmlElement(DataType = "date")]
            public DateTime TerminZaplaty
            {
                get
                {
                    return terminZaplaty;
                }
                set
                {
                    terminZaplaty = value;
                }
            }

            /// <summary>
            /// Free text. It has no effect on how any Wal amount is formatted; those are always
            /// written with two decimals.
            /// </summary>
            [XmlElement]
            public string Waluta
            {
                get
                {
                    return waluta;
                }
                set
                {
                    waluta = value;
                }
            }

            /// <summary>
            /// Code-side decimal. [XmlIgnore] stops it from being written a second time, because
            /// KursAsString carries the same field under the Kurs element name.
            /// </summary>
            [XmlIgnore]
            public decimal Kurs
            {
                get
                {
                    return kurs;
                }
                set
                {
                    kurs = value;
                }
            }

            /// <summary>
            /// Formats Kurs with four decimal places in the invariant culture, so the separator is
            /// a point whatever the machine culture. For example, 4.123456 is written as 4.1235,
            /// and reading that back stores 4.1235, so places beyond four are lost on a round trip.
            /// An empty or non-numeric element makes decimal.Parse throw, which fails the whole
            /// Deserialize call.
            /// </summary>
            [XmlElement(ElementName = "Kurs")]
            public string KursAsString
            {
                set
                {
                    kurs = decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
                }

                get
                {
                    return kurs.ToString("0.0000", System.Globalization.CultureInfo.InvariantCulture);
                }
            }


            /// <summary>
            /// Backing decimal for PrzelicznikAsString. The constructor default of 1.0 stays unless
            /// the caller or the document changes it.
            /// </summary>
            [XmlIgnore]
            public decimal Przelicznik
            {
                get
                {
                    return przelicznik;
                }
                set
                {
                    przelicznik = value;
                }
            }

            /// <summary>
            /// Written with two decimals, unlike Kurs: 2.345678 becomes 2.35 and 100 becomes
            /// 100.00. Parsing follows the same strict invariant rule as KursAsString.
            /// </summary>
            [XmlElement(ElementName = "Przelicznik")]
            public string PrzelicznikAsString
            {
                set
                {
                    przelicznik = decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
                }

                get
                {
                    return przelicznik.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                }
            }


            /// <summary>
            /// NrTabeli controls three elements: its own, DataTabeli and WartoscFakturyWal are each
            /// written only when it is non-empty.
            /// </summary>
            [XmlElement]
            public string NrTabeli
            {
                get
                {
                    return nrTabeli;
                }
                set
                {
                    nrTabeli = value;
                }
            }

            /// <summary>
            /// Null or empty NrTabeli leaves the NrTabeli element out.
            /// </summary>
            public bool ShouldSerializeNrTabeli()
            {
                return !String.IsNullOrEmpty(NrTabeli);
            }

            [XmlElement(DataType = "date")]
            public DateTime DataTabeli
            {
                get
                {
                    return dataTabeli;
                }
                set
                {
                    dataTabeli = value;
                }
            }

            /// <summary>
            /// Decides on NrTabeli, not on the date. A DataTabeli set while NrTabeli is empty is
            /// not written, so a document read back then has DataTabeli at its default.
            /// </summary>
            public bool ShouldSerializeDataTabeli()
            {
                return !String.IsNullOrEmpty(NrTabeli);
            }

            /// <summary>
            /// BankNazwa and BankKonto have no presence check, so they are left out only when null.
            /// An empty string writes an empty element, unlike BankSWIFT.
            /// </summary>
            [XmlElement]
            public string BankNazwa
            {
                get
                {
                    return bankNazwa;
                }
                set
                {
                    bankNazwa = value;
                }
            }

            [XmlElement]
            public string BankKonto
            {
                get
                {
                    return bankKonto;
                }
                set
                {
                    bankKonto = value;
                }
            }

            [XmlElement]
            public string BankSWIFT
            {
                get
                {
                    return bankSWIFT;
                }
                set
                {
                    bankSWIFT = value;
                }
            }

            /// <summary>
            /// XmlSerializer treats a bool named BankSWIFTSpecified as the presence flag for
            /// BankSWIFT, so a null or empty value leaves that element out. There is no setter, so
            /// deserialization does not record whether the element was present; it only sets
            /// BankSWIFT when the element exists.
            /// </summary>
            public bool BankSWIFTSpecified
            {
                get { return !String.IsNullOrEmpty(bankSWIFT); }
            }

            /// <summary>
            /// This element and the next two, KodTransakcjiWewn and KodWarunkowDostawy, each have a
            /// ShouldSerialize method that writes them only when non-empty, so a blank code
            /// produces no element at all.
            /// </summary>
            [XmlElement]
            public string KodRodzajuTransportu
            {
                get
                {
                    return kodRodzajuTransportu;
                }
                set
                {
                    kodRodzajuTransportu = value;
                }
            }

            public bool ShouldSerializeKodRodzajuTransportu()
            {
                return !String.IsNullOrEmpty(KodRodzajuTransportu);
            }

            [XmlElement]
            public string KodTransakcjiWewn
            {
                get
                {
                    return kodTransakcjiWewn;
                }
                set
                {
                    kodTransakcjiWewn = value;
                }
            }

            public bool ShouldSerializeKodTransakcjiWewn()
            {
                return !String.IsNullOrEmpty(KodTransakcjiWewn);
            }

            [XmlElement]
            public string KodWarunkowDostawy
            {
                get
                {
                    return kodWarunkowDostawy;
                }
                set
                {
                    kodWarunkowDostawy = value;
                }
            }

            public bool ShouldSerializeKodWarunkowDostawy()
            {
                return !String.IsNullOrEmpty(KodWarunkowDostawy);
            }


            /// <summary>
            /// Backing decimal for WartoscFakturyAsString. It has no ShouldSerialize method, so it
            /// is written even at zero, as 0.00.
            /// </summary>
            [XmlIgnore]
            public decimal WartoscFaktury
            {
                get
                {
                    return wartoscFaktury;
                }
                set
                {
                    wartoscFaktury = value;
                }
            }

            /// <summary>
            /// Has no attribute, so XmlSerializer writes it as a JPKAttrib element named after the
            /// property, just before WartoscFaktury in declaration order. It is null by default and
            /// then left out.
            /// </summary>
            public TJPKAttrib JPKAttrib { get; set; }

            /// <summary>
            /// Two-decimal invariant formatting: 1234.5 is written as 1234.50 and 1234.567 as
            /// 1234.57. Parsing is strict, so an empty element throws.
            /// </summary>
            [XmlElement(ElementName = "WartoscFaktury")]
            public string WartoscFakturyAsString
            {
                set
                {
                    wartoscFaktury = decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
                }

                get
                {
                    return wartoscFaktury.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                }
            }

            [XmlIgnore]
            public decimal WartoscFakturyWal
            {
                get
                {
                    return wartoscFakturyWal;
                }
                set
                {
                    wartoscFakturyWal = value;
                }
            }

            /// <summary>
            /// Same two-decimal handling as WartoscFaktury, applied to the separate
            /// wartoscFakturyWal field; no value is copied between the two.
            /// </summary>
            [XmlElement(ElementName = "WartoscFakturyWal")]
            public string WartoscFakturyWalAsString
            {
                set
                {
                    wartoscFakturyWal = decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
                }

                get
                {
                    return wartoscFakturyWal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                }
            }

            /// <summary>
            /// Also decides on NrTabeli, so WartoscFakturyWal, NrTabeli and DataTabeli appear or
            /// disappear together. With NrTabeli empty, even a non-zero WartoscFakturyWal is not
            /// written.
            /// </summary>
            public bool ShouldSerializeWartoscFakturyWal()
            {
                return !String.IsNullOrEmpty(NrTabeli);
            }

            /// <summary>
            /// Assigned in the constructor, so a new Faktura writes a Nabywca element. Setting it
            /// to null removes the element; Odbiorca below works the same way.
            /// </summary>
            [XmlElement]
            public P88XMLNabywca Nabywca
            {
                get
                {
                    return nabywca;
                }
                set
                {
                    nabywca = value;
                }
            }

            [XmlElement]
            public P88XMLOdbiorca Odbiorca
            {
                get
                {
                    return odbiorca;
                }
                set
                {
                    odbiorca = value;
                }
            }

            /// <summary>
            /// Items are wrapped in a PozycjeFaktury element, with each child named PozycjaFaktury.
            /// The constructor's empty list produces an empty wrapper element rather than none.
            /// </summary>
            [XmlArray("PozycjeFaktury")]
            [XmlArrayItem(typeof(PozycjaFaktury), ElementName = "PozycjaFaktury")]
            public List<PozycjaFaktury> PozycjeFaktury
            {
                get
                {
                    return pozycjeFaktury;
                }
                set
                {
                    pozycjeFaktury = value;
                }
            }


            /// <summary>
            /// The wrapper element is PodliczeniaVAT while the backing field is podliczenieVAT;
            /// each child is a PodliczenieVAT element.
            /// </summary>
            [XmlArray("PodliczeniaVAT")]
            [XmlArrayItem(typeof(PodliczenieVAT), ElementName = "PodliczenieVAT")]
            public List<PodliczenieVAT> PodliczeniaVAT
            {
                get
                {
                    return podliczenieVAT;
                }
                set
                {
                    podliczenieVAT = value;
                }
            }

            /// <summary>
            /// Each decimal property and its string twin share one of these fields, so assigning
            /// either view changes what the other returns.
            /// </summary>
            private short nrMag;
            private string magILN;
            private string magOE;
            private string typ;
            private int korekta;
            private string nrDokum;
            private P88XMLKierunekRozchodu kierunekRozchodu;
            private DateTime dataWystawienia;
            private DateTime dataDostawy;
            private string sposobZaplaty;
            private DateTime terminZaplaty;
            private string waluta;
            private decimal kurs;
            private decimal przelicznik;
            private string nrTabeli;
            private DateTime dataTabeli;
            private string bankNazwa;
            private string bankKonto;
            private string bankSWIFT;
            private string kodRodzajuTransportu;
            private string kodTransakcjiWewn;
            private string kodWarunkowDostawy;
            private decimal wartoscFaktury;
            private decimal wartoscFakturyWal;
            private P88XMLKorekta fakturaKorygowana;
            private P88XMLNabywca nabywca;
            private P88XMLOdbiorca odbiorca;
            private List<PozycjaFaktury> pozycjeFaktury;
            private List<PodliczenieVAT> podliczenieVAT;
        }

        /// <summary>
        /// One line of a Faktura. Each amount is a pair of a base value and a Bylo value with
        /// identical formatting: the Ilosc and IloscKG pairs use three decimals, and the Cena,
        /// Upust, CenaReal and Wartosc pairs use two. With no explicit constructor, string fields
        /// start null and are left out, while decimals start at 0 and are written as 0.000 or 0.00.
        /// </summary>
        public class PozycjaFaktury
        {

            [XmlElement]
            public short WK
            {
                get
                {
                    return wk;
                }
                set
                {
                    wk = value;
                }
            }

            [XmlElement]
            public string Indeks
            {
                get
                {
                    return indeks;
                }
                set
                {
                    indeks = value;
                }
            }

            /// <summary>
            /// The element is named KodCN while the field is kodPCN; only the property name, not
            /// the field, sets the XML name.
            /// </summary>
            [XmlElement]
            public string KodCN
            {
                get
                {
                    return kodPCN;
                }
                set
                {
                    kodPCN = value;
                }
            }

            [XmlElement]
            public string Nazwa
            {
                get
                {
                    return nazwa;
                }
                set
                {
                    nazwa = value;
                }
            }

            [XmlElement]
            public string OpisPoz
            {
                get
                {
                    return opisPoz;
                }
                set
                {
                    opisPoz = value;
                }
            }

            [XmlElement]
            public string NazwaAsortymentu
            {
                get
                {
                    return nazwaAsortymentu;
                }
                set
                {
                    nazwaAsortymentu = value;
                }
            }

            [XmlElement]
            public string JM
            {
                get
                {
                    return jm;
                }
                set
                {
                    jm = value;
                }
            }

            [XmlElement]
            public string IDKrajuPochTow
            {
                get
                {
                    return idKrajuPochTow;
                }
                set
                {
                    idKrajuPochTow = value;
                }
            }

            /// <summary>
            /// Backing for IloscKGAsString; [XmlIgnore] prevents a second element with the same
            /// name.
            /// </summary>
            [XmlIgnore]
            public decimal IloscKG
            {
                get
                {
                    return iloscKG;
                }
                set
                {
                    iloscKG = value;
                }
            }

            /// <summary>
            /// Three decimals in the invariant culture: 2.5 is written as 2.500 and 0.12345 as
            /// 0.123. A document value with more places is kept in full after parsing, until the
            /// next write rounds it.
            /// </summary>
            [XmlElement(ElementName = "IloscKG")]
            public string IloscKGAsString
            {
                set
                {
                    iloscKG = decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
                }

                get
                {
                    return iloscKG.ToString("0.000", System.Globalization.CultureInfo.InvariantCulture);
                }
            }

            [XmlIgnore]
            public decimal IloscKGBylo
            {
                get
                {
                    return iloscKGBylo;
                }
                set
                {
                    iloscKGBylo = value;
                }
            }

            [XmlElement(ElementName = "IloscKGBylo")]
            public string IloscKGByloAsString
            {
                set
                {
                    iloscKGBylo = decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
                }

                get
                {
                    return iloscKGBylo.ToString("0.000", System.Globalization.CultureInfo.InvariantCulture);

                }
            }


            [XmlIgnore]
            public decimal Ilosc
            {
                get
                {
                    return ilosc;
                }
                set
                {
                    ilosc = value;
                }
            }

            /// <summary>
            /// Same three-decimal rule as IloscKG; IloscBylo below applies it to the Bylo quantity.
            /// </summary>
            [XmlElement(ElementName = "Ilosc")]
            public string IloscAsString
            {
                set
                {
                    ilosc = decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
                }

                get
                {
                    return ilosc.ToString("0.000", System.Globalization.CultureInfo.InvariantCulture);
                }
            }

            [XmlIgnore]
            public decimal IloscBylo
            {
                get
                {
                    return iloscBylo;
                }
                set
                {
                    iloscBylo = value;
                }
            }

            [XmlElement(ElementName = "IloscBylo")]
            public string IloscByloAsString
            {
                set
                {
                    iloscBylo = decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
                }

                get
                {
                    return iloscBylo.ToString("0.000", System.Globalization.CultureInfo.InvariantCulture);

                }
            }

            /// <summary>
            /// Written with two decimals, so 19.99 stays 19.99 and 19.999 becomes 20.00. CenaBylo
            /// follows the same rule.
            /// </summary>
            [XmlIgnore]
            public decimal Cena
            {
                get
                {
                    return cena;
                }
                set
                {
                    cena = value;
                }
            }

            [XmlElement(ElementName = "Cena")]
            public string CenaAsString
            {
                set
                {
                    cena = decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
                }

                get
                {
                    return cena.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                }
            }


            [XmlIgnore]
            public decimal CenaBylo
            {
                get
                {
                    return cenaBylo;
                }
                set
                {
                    cenaBylo = value;
                }
            }

            [XmlElement(ElementName = "CenaBylo")]
            public string CenaByloAsString
            {
                set
                {
                    cenaBylo = decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
                }

                get
                {
                    return cenaBylo.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);

                }
            }

            /// <summary>
            /// Upust and UpustBylo use the same two-decimal format. Nothing here links them to Cena
            /// or CenaReal, so any relation between those values must be computed by the caller.
            /// </summary>
            [XmlIgnore]
            public decimal Upust
            {
                get
                {
                    return upust;
                }
                set
                {
                    upust = value;
                }
            }

            [XmlElement(ElementName = "Upust")]
            public string UpustAsString
            {
                set
                {
                    upust = decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
                }

                get
                {
                    return upust.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);

                }
            }

            [XmlIgnore]
            public decimal UpustBylo
            {
                get
                {
                    return upustBylo;
                }
                set
                {
                    upustBylo = value;
                }
            }

            [XmlElement(ElementName = "UpustBylo")]
            public string UpustByloAsString
            {
                set
                {
                    upustBylo = decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
                }

                get
                {
                    return upustBylo.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                }
            }


            [XmlIgnore]
            public decimal CenaReal
            {
                get
                {
                    return cenaReal;
                }
                set
                {
                    cenaReal = value;
                }
            }

            /// <summary>
            /// CenaReal and CenaRealBylo are stored values like the rest; they are not derived from
            /// Cena and Upust in this class.
            /// </summary>
            [XmlElement(ElementName = "CenaReal")]
            public string CenaRealAsString
            {
                set
                {
                    cenaReal = decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
                }

                get
                {
                    return cenaReal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                }
            }

            [XmlIgnore]
            public decimal CenaRealBylo
            {
                get
                {
                    return cenaRealBylo;
                }
                set
                {
                    cenaRealBylo = value;
                }
            }

            [XmlElement(ElementName = "CenaRealBylo")]
            public string CenaRealByloAsString
            {
                set
                {
                    cenaRealBylo = decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
                }

                get
                {
                    return cenaRealBylo.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);

                }
            }

            /// <summary>
            /// Kept as a string, not a decimal, so the stored text is written unchanged, with no
            /// formatting or parsing. Null leaves the element out, and VATBylo behaves the same
            /// way.
            /// </summary>
            [XmlElement]
            public string VAT
            {
                get
                {
                    return vat;
                }
                set
                {
                    vat = value;
                }
            }

            [XmlElement]
            public string VATBylo
            {
                get
                {
                    return vatBylo;
                }
                set
                {
                    vatBylo = value;
                }
            }

            /// <summary>
            /// Wartosc, WartoscBylo, WartoscZVAT and WartoscZVATBylo are independent stored values;
            /// none is derived here from quantity, price or VAT.
            /// </summary>
            [XmlIgnore]
            public decimal Wartosc
            {
                get
                {
                    return wartosc;
                }
                set
                {
                    wartosc = value;
                }
            }

            [XmlElement(ElementName = "Wartosc")]
            public string WartoscAsString
            {
                set
                {
                    wartosc = decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
                }

                get
                {
                    return wartosc.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                }
            }

            [XmlIgnore]
            public decimal WartoscBylo
            {
                get
                {
                    return wartoscBylo;
                }
                set
                {
                    wartoscBylo = value;
                }
            }

            [XmlElement(ElementName = "WartoscBylo")]
            public string WartoscByloAsString
            {
                set
                {
                    wartoscBylo = decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
                }

                get
                {
                    return wartoscBylo.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);

                }
            }

            [XmlIgnore]
            public decimal WartoscZVAT
            {
                get
                {
                    return wartoscZVAT;
                }
                set
                {
                    wartoscZVAT = value;
                }
            }

            /// <summary>
            /// Two decimals in the invariant culture, so 1230.005 is not a safe example of exact
            /// output, but 1230.0049 is written as 1230.00. Parsing throws on empty or non-numeric
            /// text.
            /// </summary>
            [XmlElement(ElementName = "WartoscZVAT")]
            public string WartoscZVATAsString
            {
                set
                {
                    wartoscZVAT = decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
                }

                get
                {
                    return wartoscZVAT.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                }
            }


            [XmlIgnore]
            public decimal WartoscZVATBylo
            {
                get
                {
                    return wartoscZVATBylo;
                }
                set
                {
                    wartoscZVATBylo = value;
                }
            }

            [XmlElement(ElementName = "WartoscZVATBylo")]
            public string WartoscZVATByloAsString
            {
                set
                {
                    wartoscZVATBylo = decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
                }

                get
                {
                    return wartoscZVATBylo.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                }
            }

            /// <summary>
            /// For a new PozycjaFaktury, decimal fields start at 0 and string fields at null; the
            /// null strings are the elements missing from its XML.
            /// </summary>
            private short wk;
            private string indeks;
            private string kodPCN;
            private string nazwa;
            private string opisPoz;
            private string nazwaAsortymentu;
            private string jm;
            private string idKrajuPochTow;
            private decimal iloscKG;
            private decimal iloscKGBylo;
            private decimal ilosc;
            private decimal iloscBylo;
            private decimal cena;
            private decimal cenaBylo;
            private decimal upust;
            private decimal upustBylo;
            private decimal cenaReal;
            private decimal cenaRealBylo;
            private string vat;
            private string vatBylo;
            private decimal wartosc;
            private decimal wartoscBylo;
            private decimal wartoscZVAT;
            private decimal wartoscZVATBylo;
        }


        /// <summary>
        /// A plain pair of strings. With auto-properties and no attributes, both become child
        /// elements named Kod and Nazwa, and a null one is left out.
        /// </summary>
        public class P88XMLKierunekRozchodu
        {
            public P88XMLKierunekRozchodu()
            {
            }

            public string Kod { get; set; }

            public string Nazwa { get; set; }
        }


        /// <summary>
        /// Record with four parallel groups of Netto, Vat, Brutto and a StawkaVAT string: the base
        /// group, a Bylo group, a Wal group and a ByloWal group. Each decimal uses the same hidden
        /// decimal plus two-decimal string pattern, and the rates are stored as plain text.
        /// </summary>
        public class PodliczenieVAT
        {
            public PodliczenieVAT()
            {
            }

            [XmlIgnore]
            public decimal Netto
            {
                get
                {
                    return netto;
                }
                set
                {
                    netto = value;
                }

            }


            /// <summary>
            /// Parses strictly: an empty Netto element makes decimal.Parse throw FormatException,
            /// which XmlSerializer reports as an InvalidOperationException for the whole document.
            /// </summary>
            [XmlElement(ElementName = "Netto")]
            public string NettoAsString
            {
                set
                {
                    netto = decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
                }

                get
                {
                    return netto.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                }
            }


            [XmlIgnore]
            public decimal Vat
            {
                get
                {
                    return vat;
                }
                set
                {
                    vat = value;
                }
            }

            [XmlElement(ElementName = "Vat")]
            public string VatAsString
            {
                set
                {
                    vat = decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
                }

                get
                {
                    return vat.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                }
            }

            [XmlIgnore]
            public decimal Brutto
            {
                get
                {
                    return brutto;
                }
                set
                {
                    brutto = value;
                }
            }

            /// <summary>
            /// Unlike every other string twin in this file, this setter treats null or empty text
            /// as 0, so an empty Brutto element deserializes to 0.00 instead of failing. Any other
            /// text still goes through decimal.Parse and throws if it is not a number.
            /// </summary>
            [XmlElement(ElementName = "Brutto")]
            public string BruttoAsString
            {
                set
                {
                    if (String.IsNullOrEmpty(value))
                    {
                        brutto = 0.0M;
                    }
                    else
                    {
                        brutto = decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
                    }
                    
                }

                get
                {
                    return brutto.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                }
            }

            /// <summary>
            /// Kept as text and written exactly as stored. Null leaves it out, and nothing checks
            /// it against Netto and Vat.
            /// </summary>
            [XmlElement]
            public string StawkaVAT
            {
                get
                {
                    return stawkaVAT;
                }
                set
                {
                    stawkaVAT = value;
                }
            }   

                   
            /// <summary>
            /// NettoBylo, VatBylo and BruttoBylo parse strictly, so an empty element here fails
            /// deserialization where an empty Brutto would not.
            /// </summary>
            [XmlIgnore]
            public decimal NettoBylo
            {
                get
                {
                    return nettoBylo;
                }
                set
                {
                    nettoBylo = value;
                }

            }


            [XmlElement(ElementName = "NettoBylo")]
            public string NettoByloAsString
            {
                set
                {
                    nettoBylo = decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
                }

                get
                {
                    return nettoBylo.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                }
            }


            [XmlIgnore]
            public decimal VatBylo
            {
                get
                {
                    return vatBylo;
                }
                set
                {
                    vatBylo = value;
                }
            }

            [XmlElement(ElementName = "VatBylo")]
            public string VatByloAsString
            {
                set
                {
                    vatBylo = decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
                }

                get
                {
                    return vatBylo.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                }
            }

            [XmlIgnore]
            public decimal BruttoBylo
            {
                get
                {
                    return bruttoBylo;
                }
                set
                {
                    bruttoBylo = value;
                }
            }

            [XmlElement(ElementName = "BruttoBylo")]
            public string BruttoByloAsString
            {
                set
                {
                    bruttoBylo = decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
                }

                get
                {
                    return bruttoBylo.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                }
            }

            [XmlElement]
            public string StawkaVATBylo
            {
                get
                {
                    return stawkaVATBylo;
                }
                set
                {
                    stawkaVATBylo = value;
                }
            }

            /// <summary>
            /// The Wal group repeats the same layout. Nothing here converts between it and the base
            /// group using Kurs or Przelicznik, so the caller must fill in both.
            /// </summary>
            [XmlIgnore]
            public decimal NettoWal
            {
                get
                {
                    return nettoWal;
                }
                set
                {
                    nettoWal = value;
                }

            }

            [XmlElement(ElementName = "NettoWal")]
            public string NettoWalAsString
            {
                set
                {
                    nettoWal = decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
                }

                get
                {
                    return nettoWal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                }
            }


            [XmlIgnore]
            public decimal VatWal
            {
                get
                {
                    return vatWal;
                }
                set
                {
                    vatWal = value;
                }
            }

            [XmlElement(ElementName = "VatWal")]
            public string VatWalAsString
            {
                set
                {
                    vatWal = decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
                }

                get
                {
                    return vatWal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                }
            }

            [XmlIgnore]
            public decimal BruttoWal
            {
                get
                {
                    return bruttoWal;
                }
                set
                {
                    bruttoWal = value;
                }
            }

            [XmlElement(ElementName = "BruttoWal")]
            public string BruttoWalAsString
            {
                set
                {
                    bruttoWal = decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
                }

                get
                {
                    return bruttoWal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                }
            }

            [XmlIgnore]
            public decimal NettoByloWal
            {
                get
                {
                    return nettoByloWal;
                }
                set
                {
                    nettoByloWal = value;
                }

            }

            [XmlElement(ElementName = "NettoByloWal")]
            public string NettoByloWalAsString
            {
                set
                {
                    nettoByloWal = decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
                }

                get
                {
                    return nettoByloWal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                }
            }




            /// <summary>
            /// Same strict two-decimal pattern as the other ByloWal amounts: 5 is written as 5.00,
            /// and empty text throws on read.
            /// </summary>
            [XmlIgnore]
            public decimal VatByloWal
            {
                get
                {
                    return vatByloWal;
                }
                set
                {
                    vatByloWal = value;
                }
            }

            [XmlElement(ElementName = "VatByloWal")]
            public string VatByloWalAsString
            {
                set
                {
                    vatByloWal = decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
                }

                get
                {
                    return vatByloWal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                }
            }

            [XmlIgnore]
            public decimal BruttoByloWal
            {
                get
                {
                    return bruttoByloWal;
                }
                set
                {
                    bruttoByloWal = value;
                }
            }

            [XmlElement(ElementName = "BruttoByloWal")]
            public string BruttoByloWalAsString
            {
                set
                {
                    bruttoByloWal = decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
                }

                get
                {
                    return bruttoByloWal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                }
            }

            /// <summary>
            /// Text fields like StawkaVAT; both Wal rates are written unchanged and left out when
            /// null.
            /// </summary>
            [XmlElement]
            public string StawkaVATWal
            {
                get
                {
                    return stawkaVATWal;
                }
                set
                {
                    stawkaVATWal = value;
                }
            }

            [XmlElement]
            public string StawkaVATByloWal
            {
                get
                {
                    return stawkaVATByloWal;
                }
                set
                {
                    stawkaVATByloWal = value;
                }
            }



            /// <summary>
            /// Four groups of fields back the four groups of properties. All decimals start at 0
            /// because the constructor sets nothing.
            /// </summary>
            private decimal netto;
            private decimal vat;
            private decimal brutto;
            private string stawkaVAT;

            private decimal nettoBylo;
            private decimal vatBylo;
            private decimal bruttoBylo;
            private string stawkaVATBylo;

            private decimal nettoWal;
            private decimal vatWal;
            private decimal bruttoWal;
            private string stawkaVATWal;

            private decimal nettoByloWal;
            private decimal vatByloWal;
            private decimal bruttoByloWal;
            private string stawkaVATByloWal;
        }

        /// <summary>
        /// Root-level backing fields. The list and the form code are assigned in the constructor,
        /// while the dates and integers keep their defaults until set, so an untouched instance
        /// writes 0001-01-01 dates and zero settings.
        /// </summary>
        private DateTime okresOd;
        private DateTime okresDo;
        private KodFormularza _kodFormularza;
        private int sposobLiczeniaFa;
        private int sposobLiczeniaPar;
        private int sposobLiczeniaWal;
        private List<Faktura> listaFaktur;
    }
}
