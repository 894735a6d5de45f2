/*
 * Defines the XmlSerializer object model for a batch of invoices with their postings. The root
 * holds a reporting period, a form-code element with its own default attributes and a list of
 * invoices. Each invoice carries header data, a currency rate and conversion factor, a payer, VAT
 * register data, lists of posting lines and VAT totals, and an optional TransakcjaWW block with
 * detail lines. Amounts, rates and quantities live in XmlIgnore decimal properties and reach the
 * XML through string twins formatted with the invariant culture, with a fixed number of decimals
 * per field. Optional elements are dropped by ShouldSerialize methods matched by member name, and
 * the invoice's DataTabeli is written only when NrTabeli is filled.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;

#pragma warning disable CS0659

namespace TorsaTec
{
    /// <summary>
    /// Root element. The constructor prepares an empty invoice list and a form code, so a fresh
    /// instance is ready to fill and serialize.
    /// </summary>
    public class P88XMLFakDekrety
    {

        /// <summary>
        /// OBLIGATORYJNE Daty obejmowane przez przesyłkę
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime OkresOd { get; set; }
        /// <summary>
        /// The date data type writes only the day part of OkresOd and OkresDo; any time of day is
        /// dropped.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime OkresDo { get; set; }
        /// <summary>
        /// Written as a KodFormularza element whatever the property is called; its only content is
        /// the two attributes of the nested class.
        /// </summary>
        [XmlElement("KodFormularza")]
        public KodFormularza _kodFormularza { get; set; }

        /// <summary>
        /// Serialized as a Faktury wrapper with one Faktura child per invoice.
        /// </summary>
        [XmlArray("Faktury")]
        [XmlArrayItem(typeof(Faktura), ElementName = "Faktura")]
        public List<Faktura> Faktury { get; set; }

        public P88XMLFakDekrety()
        {
            // Created up front because the serializer also runs this constructor when reading, and
            // it then adds parsed invoices to this list.
            Faktury = new List<Faktura>();
            _kodFormularza = new KodFormularza();
        }


        public class KodFormularza
        {
            private string wersja;
            private string kodSystemowy;

            public KodFormularza()
            {
                // The defaults 1-2 and P88XML_DEK are written unless the caller overrides them;
                // attribute values read from XML replace them.
                wersja = "1-2";
                kodSystemowy = "P88XML_DEK";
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

        #region Klasy faktury

        /// <summary>
        /// One invoice. Non-nullable fields such as the two dates, Kurs, Przelicznik and the
        /// invoice values are always written, with their type's default if never set. Nullable
        /// fields and strings can be left out.
        /// </summary>
        public class Faktura
        {
            /// <summary>
            /// OBLIGATORYJNY Tymczasowy ID faktury (zdefiniowany w rekordzie)
            /// w celu linkowania z wiersza w EwidFaktur (EwidFakturWiersz).
            /// </summary>
            public string ID { get; set; }

            /// <summary>
            /// Zakup   - faktura zakupu<para/>
            /// Sprzedaz - faktura sprzedaży
            /// </summary>
            public string Typ { get; set; }

            /// <summary>
            /// Czy faktura jest korektą lub jeżeli to nota to czy 
            /// jest korygowana (zmniejsza wartość faktury).
            /// </summary>
            public bool Korekta { get; set; }

            /// <summary>
            /// OBLIGATORYJNY Numer dokumentu
            /// </summary>
            public string NrDokumentu { get; set; }

            /// <summary>
            /// OBLIGATORYJNY Data wystawienia faktury
            /// </summary>
            [XmlElement(DataType = "date")]
            public DateTime DataWystawienia { get; set; }

            /// <summary>
            /// OBLIGATORYJNY Data dostawy (wykonania usługi)
            /// </summary>
            [XmlElement(DataType = "date")]
            public DateTime DataDostawy { get; set; }

            /// <summary>
            /// Tekstowy sposób zapłaty
            /// </summary>
            public string SposobZaplaty { get; set; }
            public bool ShouldSerializeSposobZaplaty()
            {
                // Both null and an empty string suppress SposobZaplaty.
                return (SposobZaplaty != null && SposobZaplaty != "");
            }

            [XmlElement(DataType = "date")]
            public DateTime? TerminZaplaty { get; set; }
            public bool ShouldSerializeTerminZaplaty()
            {
                // TerminZaplaty is nullable here, so a missing due date writes no element.
                return TerminZaplaty != null;
            }

            /// <summary>
            /// OBLIGATORYJNY Waluta faktury
            /// </summary>
            public string Waluta { get; set; }

            /// <summary>
            /// OBLIGATORYJNY kurs waluty faktury wg tabel NBP
            /// </summary>
            [XmlIgnore()]
            public decimal Kurs { get; set; }

            /// <summary>
            /// Kurs is always written, with four decimals: 4.3 becomes 4.3000, and an unset Kurs
            /// becomes 0.0000.
            /// </summary>
            [XmlElement(ElementName = "Kurs")]
            public string KursAsString
            {
                get
                {
                    return Kurs.ToString("0.0000", CultureInfo.InvariantCulture);
                }
                set
                {
                    // This setter has no handling for empty text, so an empty or non-numeric Kurs
                    // element makes decimal.Parse throw and aborts reading.
                    Kurs = decimal.Parse(value, CultureInfo.InvariantCulture);
                }
            }

            /// <summary>
            /// OBLIGATORYJNY Przelicznik waluty (domyślnie "1").
            /// </summary>
            [XmlIgnore()]
            public decimal Przelicznik { get; set; }

            [XmlElement(ElementName = "Przelicznik")]
            public string PrzelicznikAsString
            {
                get
                {
                    // Two decimals, so the constructor's default of 1 is written as 1.00.
                    return Przelicznik.ToString("0.00", CultureInfo.InvariantCulture);
                }
                set
                {
                    Przelicznik = decimal.Parse(value, CultureInfo.InvariantCulture);
                }
            }
            /// <summary>
            /// Numer tabeli z kursami walut (Kurs średni NBP)
            /// </summary>
            public string NrTabeli { get; set; }

            /// <summary>
            /// Ustawia czy element NrTabeli powinien być serializowany
            /// </summary>
            public bool ShouldSerializeNrTabeli()
            {
                return !string.IsNullOrEmpty(NrTabeli);
            }

            /// <summary>
            /// Data tabeli kursów, serializowana
            /// jeżeli NrTabeli nie jest pusty
            /// </summary>
            [XmlElement(DataType = "date")]
            public DateTime DataTabeli { get; set; }
            /// <summary>
            /// DataTabeli is not nullable, so whether it is written is keyed to NrTabeli rather
            /// than to a null check.
            /// </summary>
            public bool ShouldSerializeDataTabeli()
            {
                // With NrTabeli empty the date is omitted even if it was set; with NrTabeli
                // filled, an unset DataTabeli is written as DateTime's default value.
                return !string.IsNullOrEmpty(NrTabeli);
            }

            /// <summary>
            /// Nazwa banku dla płatności
            /// </summary>
            public string BankNazwa { get; set; }

            /// <summary>
            /// Numer rachunku bankowego w banku.
            /// </summary>
            public string BankKonto { get; set; }

            /// <summary>
            /// Kod SWIFT odpowiedniego banku.
            /// </summary>
            public string BankSWIFT { get; set; }

            /// <summary>
            /// Informacje dodatkowe
            /// </summary>
            public TJPKAttrib JPKAttrib { get; set; }

            /// <summary>
            /// OBLIGATORYJNY Wartość faktury w PLN (wartość brutto)
            /// </summary>
            [XmlIgnore()]
            public decimal WartoscFaktury { get; set; }

            [XmlElement(ElementName = "WartoscFaktury")]
            public string WartoscFakturyAsString
            {
                get
                {
                    // Gross invoice value in PLN, always written with two decimals, e.g. 1230
                    // becomes 1230.00; the setter throws on empty or non-numeric text.
                    return WartoscFaktury.ToString("0.00", CultureInfo.InvariantCulture);
                }
                set
                {
                    WartoscFaktury = decimal.Parse(value, CultureInfo.InvariantCulture);
                }
            }

            /// <summary>
            /// OBLIGATORYJNY Wartość faktury w walucie faktury.
            /// </summary>
            [XmlIgnore()]
            public decimal WartoscFakturyWal { get; set; }

            [XmlElement(ElementName = "WartoscFakturyWal")]
            public string WartoscFakturyWalAsString
            {
                get
                {
                    // Same two-decimal invariant format for the value in the invoice currency.
                    return WartoscFakturyWal.ToString("0.00", CultureInfo.InvariantCulture);

                }
                set
                {
                    WartoscFakturyWal = decimal.Parse(value, CultureInfo.InvariantCulture);
                }
            }

            /// <summary>
            /// Ustawia czy element WartoscFakturyWal powinien być serializowany,
            /// jeżeli NrTabeli nie jest pusty to tak
            /// </summary>
            public bool ShouldSerializeWartoscFakturyWal()
            {
                return !string.IsNullOrEmpty(NrTabeli);
            }

            /// <summary>
            /// Dane korygowanej FV przy korekcie ręcznej
            /// </summary>
            public P88XMLKorekta FakturaKorygowana { get; set; }

            /// <summary>
            /// OBLIGATORYJNY
            /// </summary>
            public P88XMLNabywca Platnik { get; set; }

            /// <summary>
            /// OBLIGATORYJNY Numer rejestru VAT
            /// </summary>
            public int NrRej { get; set; }

            /// <summary>
            /// OBLIGATORYJNY Okres VAT
            /// </summary>
            public string OkresVat { get; set; }

            /// <summary>
            /// OBLIGATORYJNA
            /// </summary>
            [XmlArray("PozycjeDekretu")]
            [XmlArrayItem(typeof(PozycjaDekretu), ElementName = "PozycjaDekretu")]
            public List<PozycjaDekretu> PozycjeDekretu { get; set; }

            /// <summary>
            /// OBLIGATORYJNA
            /// </summary>
            [XmlArray("PodliczeniaVAT")]
            [XmlArrayItem(typeof(PodliczenieVAT), ElementName = "PodliczenieVAT")]
            public List<PodliczenieVAT> PodliczeniaVAT { get; set; }

            /// <summary>
            /// Transakcja Wewnętrzna Wspólnotowa w VAT Regularnym i Marży
            /// </summary>
            [XmlElement(ElementName = "TransakcjaWW")]
            public TransakcjaWW TransakcjaWW { get; set; }


            /// <summary>
            /// The constructor gives each invoice a Platnik object, a conversion factor of 1 and
            /// empty posting and VAT lists. FakturaKorygowana, JPKAttrib and TransakcjaWW stay null
            /// until assigned, and the serializer then writes no element for them.
            /// </summary>
            public Faktura()
            {
                Platnik = new P88XMLNabywca();
                Przelicznik = 1.0M;
                PozycjeDekretu = new List<PozycjaDekretu>();
                PodliczeniaVAT = new List<PodliczenieVAT>();
            }
        }


        /// <summary>
        /// Rodzaj pozycji dekretu "Winien" lub "Ma"
        /// </summary>
        public class PozycjaDekretu
        {
            /// <summary>
            /// OBLIGATORYJNY Numer porzędkowy pozycji dekretu.
            /// </summary>
            public Int16 Lp { get; set; }

            /// <summary>
            /// OBLIGATORYJNY Symbol konta syntentycznego.
            /// </summary>
            public string Konto { get; set; }

            /// <summary>
            /// OBLIGATORYJNY Strona operacji: Wn - winien / Ma - ma
            /// </summary>
            public string Strona { get; set; }

            /// <summary>
            /// OBLIGATORYJNA kwota w PLN
            /// </summary>
            [XmlIgnore()]
            public decimal Kwota { get; set; }
            /// <summary>
            /// Posting amount in PLN, always written with two decimals.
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
                    // Parsing expects a dot as the decimal separator under the invariant culture;
                    // invalid text throws.
                    Kwota = decimal.Parse(value, CultureInfo.InvariantCulture);
                }
            }

            /// <summary>
            /// Kwota w walucie
            /// </summary>
            [XmlIgnore()]
            public decimal KwotaW { get; set; }

            /// <summary>
            /// KwotaW here is a plain decimal, so the element is always present and an unset value
            /// is written as 0.00.
            /// </summary>
            [XmlElement(ElementName = "KwotaW")]
            public string KwotaWAsString
            {
                get
                {
                    return KwotaW.ToString("0.00", CultureInfo.InvariantCulture);
                }
                set
                {
                    // An empty KwotaW element cannot be read, because decimal.Parse throws on
                    // empty text.
                    KwotaW = decimal.Parse(value, CultureInfo.InvariantCulture);
                }
            }

            /// <summary>
            /// Opis pozycji dekretu
            /// </summary>
            public string TrescDekretu { get; set; }
        }


        /// <summary>
        /// Rodzaj elementu z informacjami nt. podliczeń VAT
        /// </summary>
        public class PodliczenieVAT
        {
            /// <summary>
            /// OBLIGATORYJNA kwota netto w PLN.
            /// </summary>
            [XmlIgnore()]
            public decimal Netto { get; set; }
            /// <summary>
            /// Netto, Vat and Brutto are stored independently, and nothing here derives one from
            /// the others. Each is written exactly as set, e.g. 100.00, 23.00 and 123.00 appear as
            /// given.
            /// </summary>
            [XmlElement(ElementName = "Netto")]
            public string NettoAsString
            {
                get
                {
                    return Netto.ToString("0.00", CultureInfo.InvariantCulture);
                }
                set
                {
                    Netto = decimal.Parse(value, CultureInfo.InvariantCulture);
                }
            }

            /// <summary>
            /// Kwota VAT w PLN
            /// </summary>
            [XmlIgnore()]
            public decimal Vat { get; set; }
            [XmlElement(ElementName = "Vat")]
            public string VatAsString
            {
                get
                {
                    return Vat.ToString("0.00", CultureInfo.InvariantCulture);
                }
                set
                {
                    Vat = decimal.Parse(value, CultureInfo.InvariantCulture);
                }
            }

            /// <summary>
            /// OBLIGATORYJNA kwota brutto w PLN
            /// </summary>
            [XmlIgnore()]
            public decimal Brutto { get; set; }
            [XmlElement(ElementName = "Brutto")]
            public string BruttoAsString
            {
                get
                {
                    return Brutto.ToString("0.00", CultureInfo.InvariantCulture);
                }
                set
                {
                    Brutto = decimal.Parse(value, CultureInfo.InvariantCulture);
                }
            }

            /// <summary>
            /// OBLIGATORYJNA
            /// </summary>
            public string StawkaVAT { get; set; }
        }
        #endregion

        #region Transakcja Wewnętrzna Wspólnotowa w VAT Regularnym i Marży
        /// <summary>
        /// Optional block, written only when the invoice's TransakcjaWW is set. Inside it, each
        /// string code is omitted when null or empty, and each byte code is omitted when null.
        /// </summary>
        public class TransakcjaWW
        {
            public string KodWarunkowDostawy { get; set; }
            public bool ShouldSerializeKodWarunkowDostawy()
            {
                return (KodWarunkowDostawy != null && KodWarunkowDostawy != "");
            }

            public string KodRodzajuTransportu { get; set; }
            public bool ShouldSerializeKodRodzajuTransportu()
            {
                return (KodRodzajuTransportu != null && KodRodzajuTransportu != "");
            }

            public string KodTransakcjiWewn { get; set; }
            public bool ShouldSerializeKodTransakcjiWewn()
            {
                return (KodTransakcjiWewn != null && KodTransakcjiWewn != "");
            }

            public string MM { get; set; }
            public bool ShouldSerializeMM()
            {
                return (MM != null && MM != "");
            }

            public string RR { get; set; }
            public bool ShouldSerializeRR()
            {
                return (RR != null && RR != "");
            }

            public byte? WP { get; set; }
            /// <summary>
            /// A nullable byte with a value is written as a plain integer.
            /// </summary>
            public bool ShouldSerializeWP()
            {
                return (WP != null);
            }

            public byte? TT { get; set; }
            public bool ShouldSerializeTT()
            {
                return (TT != null);
            }

            public byte? Typ { get; set; }
            public bool ShouldSerializeTyp()
            {
                return (Typ != null);
            }

            /// <summary>
            /// Detail lines go under a TransakcjeWWszcz wrapper as Szczegoly items. Unlike the
            /// invoice lists, no constructor here creates this list, so it stays null until
            /// assigned.
            /// </summary>
            [XmlArray("TransakcjeWWszcz")]
            [XmlArrayItem(typeof(TransakcjaWWszcz), ElementName = "Szczegoly")]
            public List<TransakcjaWWszcz> TransakcjeWWszcz { get; set; }
        }


        /// <summary>
        /// One detail line of a TransakcjaWW block. All four numeric fields are always written.
        /// </summary>
        public class TransakcjaWWszcz
        {
            public string KodPCN { get; set; }
            public string Opis { get; set; }
            public string IDKrajuPochTowaru { get; set; }
            public string JM { get; set; }

            [XmlIgnore()]
            public decimal IloscKg { get; set; }

            [XmlElement(ElementName = "IloscKg")]
            public string IloscKgAsString
            {
                get
                {
                    // Quantities use four decimals, e.g. 12.5 becomes 12.5000.
                    return IloscKg.ToString("0.0000", CultureInfo.InvariantCulture);
                }
                set
                {
                    // Each setter in this class throws on empty or non-numeric text, so when
                    // reading, every quantity and value element must hold a number.
                    IloscKg = decimal.Parse(value, CultureInfo.InvariantCulture);
                }
            }

            [XmlIgnore()]
            public decimal IloscJm { get; set; }

            [XmlElement(ElementName = "IloscJm")]
            public string IloscJmAsString
            {
                get
                {
                    return IloscJm.ToString("0.0000", CultureInfo.InvariantCulture);
                }
                set
                {
                    IloscJm = decimal.Parse(value, CultureInfo.InvariantCulture);
                }
            }

            [XmlIgnore()]
            public decimal WartoscF { get; set; }

            [XmlElement(ElementName = "WartoscF")]
            public string WartoscFAsString
            {
                get
                {
                    // Values use two decimals, e.g. 99.999 becomes 100.00.
                    return WartoscF.ToString("0.00", CultureInfo.InvariantCulture);
                }
                set
                {
                    WartoscF = decimal.Parse(value, CultureInfo.InvariantCulture);
                }
            }

            [XmlIgnore()]
            public decimal WartoscS { get; set; }

            [XmlElement(ElementName = "WartoscS")]
            public string WartoscSAsString
            {
                get
                {
                    return WartoscS.ToString("0.00", CultureInfo.InvariantCulture);
                }
                set
                {
                    WartoscS = decimal.Parse(value, CultureInfo.InvariantCulture);
                }
            }
        }
        #endregion
    }
}
