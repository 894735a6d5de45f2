/*
 * Defines the classes that XmlSerializer maps to and from the shared definition elements: company
 * name and seat, two address shapes, identifiers, date ranges, item amounts, attachments, and the
 * tree rooted at InformacjaDodatkowaDotyczacaPodatkuDochodowego. Money is held as decimal but
 * reaches XML only through string twin properties. Those twins format with two decimals in the
 * invariant culture and parse leniently, keeping the old value when text does not parse. Optional
 * output is decided in two ways: XmlSerializer calls ShouldSerialize methods by naming convention,
 * and it skips null references. In the tax tree, items hold RB/RP period pairs, the pairs hold
 * amount triples, and the triples may carry a PodstawaPrawna.
 */
namespace DefTypSprFin {
    using System;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    /// <summary>
    /// Pairs the company name with its seat; both elements use the definitions namespace, and a
    /// null NazwaFirmy or Siedziba produces no element.
    /// </summary>
    public class NazwaSiedziba
    {
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string NazwaFirmy { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public Siedziba Siedziba { get; set; }
    }

    /// <summary>
    /// Its four string elements declare no namespace of their own, unlike the NazwaSiedziba
    /// property that holds it; a null string is not written.
    /// </summary>
    public class Siedziba {
        public string Wojewodztwo { get; set; }
        
        public string Powiat { get; set; }

        public string Gmina { get; set; }

        public string Miejscowosc { get; set; }
    }

    /// <summary>
    /// Holds an address as ten independent strings with no element namespace; nothing here checks a
    /// format or requires any field, so a null one is simply left out.
    /// </summary>
    public class AdresPolski {
        public string KodKraju { get; set; }
        
        public string Wojewodztwo { get; set; }
        
        public string Powiat { get; set; }
        
        public string Gmina { get; set; }
        
        public string Ulica { get; set; }
        
        public string NrDomu { get; set; }
        
        public string NrLokalu { get; set; }
        
        public string Miejscowosc { get; set; }
        
        public string KodPocztowy { get; set; }
        
        public string Poczta { get; set; }
    }

    /// <summary>
    /// Shaped like AdresPolski but with six strings, lacking its Wojewodztwo, Powiat, Gmina and
    /// Poczta fields; it also declares no element namespace.
    /// </summary>
    public class AdresZagraniczny
    {

        public string KodKraju { get; set; }

        public string KodPocztowy { get; set; }

        public string Miejscowosc { get; set; }

        public string Ulica { get; set; }

        public string NrDomu { get; set; }

        public string NrLokalu { get; set; }
    }

    /// <summary>
    /// Each non-null property becomes its own element and a null one is skipped, so the caller
    /// decides which address form appears; the class itself does not choose between them.
    /// </summary>
    public class AdresZOpcZagranicznym
    {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public AdresPolski Adres { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public AdresZagraniczny AdresPrzedsiebiorcyZagranicznego { get; set; }
    }

    /// <summary>
    /// Both identifiers are plain strings written independently; a null one is omitted and no
    /// format check happens here.
    /// </summary>
    public class IdentyfikatorPodmiotu
    {

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string NIP { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KRS { get; set; }
    }

    /// <summary>
    /// DataType date makes XmlSerializer write and read only the calendar date, dropping the time
    /// of day; both properties are non-nullable DateTime, so they are always written, and an unset
    /// one goes out as DateTime.MinValue.
    /// </summary>
    public class ZakresDatOpcjonalnych
    {

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/", DataType="date")]
        public System.DateTime DataOd { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/", DataType="date")]
        public System.DateTime DataDo { get; set; }
    }

    /// <summary>
    /// Same shape and date-only mapping as ZakresDatOpcjonalnych, but a separate type, so a change
    /// to one does not reach the other.
    /// </summary>
    public class ZakresDatSF
    {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/", DataType="date")]
        public System.DateTime DataOd { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/", DataType="date")]
        public System.DateTime DataDo { get; set; }
    }

    /// <summary>
    /// Neither string declares a namespace; a null one is not written.
    /// </summary>
    public class PozycjaUzytkownika
    {
        public string NazwaPozycji { get; set; }
        
        public string Opis { get; set; }
    }

    /// <summary>
    /// Each amount is stored once as a decimal field. It is reached through an XmlIgnore'd decimal
    /// property for code and a string property for XML. XmlSerializer therefore sees only the
    /// strings and writes them under the names KwotaA, KwotaB and KwotaB1.
    /// </summary>
    public class KwotyPozycji
    {
        private decimal kwotaAField;
        private decimal kwotaBField;
        private decimal kwotaB1Field;

        /// <summary>
        /// Setting this changes what KwotaAString returns, since both read and write kwotaAField.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaA
        {
            set
            {
                kwotaAField = value;
            }
            get
            {
                return kwotaAField;
            }
        }

        /// <summary>
        /// The getter always yields two decimals with a dot and no group separator, so 1234.5
        /// becomes "1234.50" and 0 becomes "0.00"; the element is therefore written even when the
        /// amount is zero.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            // NumberStyles.Number accepts surrounding spaces, a sign, a dot and commas as group
            // separators, so " -1,234.50 " reads as -1234.50; text that fails, including null or
            // empty, leaves kwotaAField unchanged, zero on a fresh object.
            set
            {
                // Parsing and writing both use the invariant culture.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal val))
                {
                    kwotaAField = val;
                }
            }
            get
            {
                return kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaB
        {
            set
            {
                kwotaBField = value;
            }
            get
            {
                return kwotaBField;
            }
        }

        /// <summary>
        /// Written on every serialization, unlike KwotaB1String, which is suppressed at zero.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            // Same lenient parse as KwotaAString: unparseable input keeps the previous KwotaB
            // rather than resetting it.
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal val))
                {
                    kwotaBField = val;
                }
            }
            get
            {
                return kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaB1
        {

            set
            {
                kwotaB1Field = value;
            }
            get
            {
                return kwotaB1Field;
            }
        }

        /// <summary>
        /// Formatted like the other two amounts; whether the element appears at all is decided by
        /// ShouldSerializeKwotaB1String.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal val))
                {
                    kwotaB1Field = val;
                }
            }
            get
            {
                return kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// XmlSerializer calls this by its naming convention before writing KwotaB1String. It
        /// returns false only for exactly zero, so 0 and 0.00 are omitted while 0.01 or -5 are
        /// written. On reading, a missing element leaves kwotaB1Field at zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return kwotaB1Field != (decimal)0;
        }
    }

    /// <summary>
    /// A null Opis or Plik writes nothing for that element; the attachment itself is a nested
    /// Zalacznik.
    /// </summary>
    public class InformacjaDodatkowa
    {
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string Opis { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public Zalacznik Plik { get; set; }
    }

    /// <summary>
    /// Zawartosc is carried as plain element text; this class does no encoding or size check.
    /// </summary>
    public class Zalacznik
    {
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string Nazwa { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string Zawartosc { get; set; }
    }



    /// <summary>
    /// Root of a tree of eleven optional items. P_ID_1, P_ID_10 and P_ID_11 are KwotaOkres pairs,
    /// P_ID_8 uses PozycjaInformacjiDodatkowej2, and the other seven use
    /// PozycjaInformacjiDodatkowej. Any item left null is skipped on write and stays null after
    /// reading a document that lacks it.
    /// </summary>
    public class InformacjaDodatkowaDotyczacaPodatkuDochodowego {
        private KwotaOkres p_ID_1Field;
        private PozycjaInformacjiDodatkowej p_ID_2Field;
        private PozycjaInformacjiDodatkowej p_ID_3Field;
        private PozycjaInformacjiDodatkowej p_ID_4Field;
        private PozycjaInformacjiDodatkowej p_ID_5Field;
        private PozycjaInformacjiDodatkowej p_ID_6Field;
        private PozycjaInformacjiDodatkowej p_ID_7Field;
        private PozycjaInformacjiDodatkowej2 p_ID_8Field;
        private PozycjaInformacjiDodatkowej p_ID_9Field;
        private KwotaOkres p_ID_10Field;
        private KwotaOkres p_ID_11Field;
        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public KwotaOkres P_ID_1 {
            get {
                return this.p_ID_1Field;
            }
            set {
                this.p_ID_1Field = value;
            }
        }
        
        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public PozycjaInformacjiDodatkowej P_ID_2 {
            get {
                return this.p_ID_2Field;
            }
            set {
                this.p_ID_2Field = value;
            }
        }
        
        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public PozycjaInformacjiDodatkowej P_ID_3 {
            get {
                return this.p_ID_3Field;
            }
            set {
                this.p_ID_3Field = value;
            }
        }
        
        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public PozycjaInformacjiDodatkowej P_ID_4 {
            get {
                return this.p_ID_4Field;
            }
            set {
                this.p_ID_4Field = value;
            }
        }
        
        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public PozycjaInformacjiDodatkowej P_ID_5 {
            get {
                return this.p_ID_5Field;
            }
            set {
                this.p_ID_5Field = value;
            }
        }
        
        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public PozycjaInformacjiDodatkowej P_ID_6 {
            get {
                return this.p_ID_6Field;
            }
            set {
                this.p_ID_6Field = value;
            }
        }
        
        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public PozycjaInformacjiDodatkowej P_ID_7 {
            get {
                return this.p_ID_7Field;
            }
            set {
                this.p_ID_7Field = value;
            }
        }
        
        /// <summary>
        /// The one item whose user rows carry plain period amounts with no PodstawaPrawna, and
        /// which has no Pozostale part.
        /// </summary>
        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public PozycjaInformacjiDodatkowej2 P_ID_8 {
            get {
                return this.p_ID_8Field;
            }
            set {
                this.p_ID_8Field = value;
            }
        }
        
        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public PozycjaInformacjiDodatkowej P_ID_9 {
            get {
                return this.p_ID_9Field;
            }
            set {
                this.p_ID_9Field = value;
            }
        }
        
        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public KwotaOkres P_ID_10 {
            get {
                return this.p_ID_10Field;
            }
            set {
                this.p_ID_10Field = value;
            }
        }
        
        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public KwotaOkres P_ID_11 {
            get {
                return this.p_ID_11Field;
            }
            set {
                this.p_ID_11Field = value;
            }
        }
    }


    /// <summary>
    /// RB is required and RP is optional. rbField is a plain decimal, so RB is always written.
    /// rpField is nullable, and its element appears only when it holds a value.
    /// </summary>
    public class KwotaOkres
    {
        private decimal rbField;

        private decimal? rpField;

        [System.Xml.Serialization.XmlIgnore()]
        public decimal RB
        {
            set
            {
                rbField = value;
            }
            get
            {
                return rbField;
            }
        }

        /// <summary>
        /// Writes RB as two-decimal invariant text; on read, text that does not parse leaves the
        /// previous value, so a bad or empty RB element yields zero on a fresh object.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("RB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string RBString
        {
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal val))
                {
                    rbField = val;
                }
            }
            get
            {
                return rbField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal? RP
        {
            set
            {
                rpField = value;
            }
            get
            {
                return rpField;
            }

        }

        /// <summary>
        /// On read, parsed text makes RP non-null; failing text leaves it as it was, null on a
        /// fresh object, so the element then stays absent on a later write.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("RP", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string RPString
        {
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal val))
                {
                    rpField = val;
                }
            }
            // Returns an empty string when RP is null; ShouldSerializeRPString keeps that case out
            // of the XML.
            get
            {
                return rpField.HasValue ? rpField.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : string.Empty;
            }
        }

        /// <summary>
        /// Found by XmlSerializer through its naming convention; RP = 0 still returns true and is
        /// written as "0.00", and only null is omitted, unlike KwotaB1 where zero is dropped.
        /// </summary>
        public bool ShouldSerializeRPString()
        {
            return rpField.HasValue;
        }
    }


    /// <summary>
    /// Made of a Kwota period pair, any number of user-defined rows and a Pozostale period pair;
    /// each part is optional and a null one is not written.
    /// </summary>
    public class PozycjaInformacjiDodatkowej {
        
        private KwotaOkresInformacjiDodatkowej kwotaField;
        
        private System.Collections.Generic.List<PozycjaUzytkownikaInformacjiDodatkowej> pozycjaUzytkownikaField;
        
        private KwotaOkresInformacjiDodatkowej pozostaleField;
        
        public KwotaOkresInformacjiDodatkowej Kwota {
            get {
                return this.kwotaField;
            }
            set {
                this.kwotaField = value;
            }
        }
        
        /// <summary>
        /// XmlElement on a list makes each entry its own PozycjaUzytkownika element directly under
        /// the item, with no wrapping list element; a null or empty list writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUzytkownika")]
        public System.Collections.Generic.List<PozycjaUzytkownikaInformacjiDodatkowej> PozycjaUzytkownika {
            get {
                return this.pozycjaUzytkownikaField;
            }
            set {
                this.pozycjaUzytkownikaField = value;
            }
        }
        
        public KwotaOkresInformacjiDodatkowej Pozostale {
            get {
                return this.pozostaleField;
            }
            set {
                this.pozostaleField = value;
            }
        }
    }


    /// <summary>
    /// Three amounts stored as decimals, each exposed to XML through a string twin that is always
    /// written with two invariant decimals; unlike KwotyPozycji, no amount here is ever suppressed,
    /// so zero appears as "0.00".
    /// </summary>
    public class KwotaInformacjiDodatkowej
    {

        private decimal kwotaaField;

        private decimal kwotabField;

        private decimal kwotacField;

        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaA
        {
            set
            {
                kwotaaField = value;
            }
            get
            {
                return kwotaaField;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            // Same lenient invariant parse as elsewhere: unparseable text leaves kwotaaField
            // unchanged.
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal val))
                {
                    kwotaaField = val;
                }
            }
            get
            {
                return kwotaaField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaB
        {
            set
            {
                kwotabField = value;
            }
            get
            {
                return kwotabField;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal val))
                {
                    kwotabField = val;
                }
            }
            get
            {
                return kwotabField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaC
        {
            set
            {
                kwotacField = value;
            }
            get
            {
                return kwotacField;
            }

        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaC", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public string KwotaCString
        {
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal val))
                {
                    kwotacField = val;
                }
            }
            get
            {
                return kwotacField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
    }


    /// <summary>
    /// Pairs two amount triples, RB and RP. Unlike KwotaOkres, both sides are references, so either
    /// side set to null is left out and neither is forced into the output.
    /// </summary>
    public class KwotaOkresInformacjiDodatkowej
    {

        private KwotaInformacjiDodatkowej rbField;

        private KwotaInformacjiDodatkowej rpField;

        public KwotaInformacjiDodatkowej RB
        {
            get
            {
                return rbField;
            }
            set
            {
                rbField = value;
            }
        }

        public KwotaInformacjiDodatkowej RP
        {
            get
            {
                return rpField;
            }
            set
            {
                rpField = value;
            }
        }
    }


    /// <summary>
    /// Variant of PozycjaInformacjiDodatkowej whose user rows are
    /// KwotaOkresUzytkownikaInformacjiDodatkowej and which has no Pozostale part.
    /// </summary>
    public class PozycjaInformacjiDodatkowej2 {
        
        private KwotaOkresInformacjiDodatkowej kwotaField;
        
        private System.Collections.Generic.List<KwotaOkresUzytkownikaInformacjiDodatkowej> pozycjaUzytkownikaField;
        
        public KwotaOkresInformacjiDodatkowej Kwota {
            get {
                return this.kwotaField;
            }
            set {
                this.kwotaField = value;
            }
        }
        
        /// <summary>
        /// Same flat repeated-element mapping as PozycjaInformacjiDodatkowej.PozycjaUzytkownika, so
        /// both row types share the element name PozycjaUzytkownika.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUzytkownika")]
        public System.Collections.Generic.List<KwotaOkresUzytkownikaInformacjiDodatkowej> PozycjaUzytkownika {
            get {
                return this.pozycjaUzytkownikaField;
            }
            set {
                this.pozycjaUzytkownikaField = value;
            }
        }
    }

    /// <summary>
    /// A user-defined row: a name plus period amounts whose RB side carries a PodstawaPrawna.
    /// </summary>
    public class PozycjaUzytkownikaInformacjiDodatkowej {
        
        private string nazwaPozycjiField;
        
        private KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwotyField;
        
        public string NazwaPozycji {
            get {
                return this.nazwaPozycjiField;
            }
            set {
                this.nazwaPozycjiField = value;
            }
        }
        
        public KwotaOkresInformacjiDodatkowejZPodstawaPrawna Kwoty {
            get {
                return this.kwotyField;
            }
            set {
                this.kwotyField = value;
            }
        }
    }


    /// <summary>
    /// A user row without a legal basis: its Kwoty is a plain KwotaOkresInformacjiDodatkowej, so
    /// both sides are amount triples only.
    /// </summary>
    public class KwotaOkresUzytkownikaInformacjiDodatkowej {
        
        private string nazwaPozycjiField;
        
        private KwotaOkresInformacjiDodatkowej kwotyField;
        
        public string NazwaPozycji {
            get {
                return this.nazwaPozycjiField;
            }
            set {
                this.nazwaPozycjiField = value;
            }
        }
        
        public KwotaOkresInformacjiDodatkowej Kwoty {
            get {
                return this.kwotyField;
            }
            set {
                this.kwotyField = value;
            }
        }
    }


    /// <summary>
    /// Only the current-year side (RB) carries a legal basis; the previous-year side (RP) is a
    /// plain amount. A null side produces no element.
    /// </summary>
    public class KwotaOkresInformacjiDodatkowejZPodstawaPrawna {
        
        private KwotaInformacjiDodatkowejZPodstawaPrawna rbField;
        
        private KwotaInformacjiDodatkowej rpField;
        
        public KwotaInformacjiDodatkowejZPodstawaPrawna RB {
            get {
                return this.rbField;
            }
            set {
                this.rbField = value;
            }
        }
        
        public KwotaInformacjiDodatkowej RP {
            get {
                return this.rpField;
            }
            set {
                this.rpField = value;
            }
        }
    }


    /// <summary>
    /// Wraps an amount triple together with its PodstawaPrawna; either part left null is not
    /// written.
    /// </summary>
    public class KwotaInformacjiDodatkowejZPodstawaPrawna {
        
        private KwotaInformacjiDodatkowej kwotaField;
        
        private PodstawaPrawna podstawaPrawnaField;
        
        public KwotaInformacjiDodatkowej Kwota {
            get {
                return this.kwotaField;
            }
            set {
                this.kwotaField = value;
            }
        }
        
        public PodstawaPrawna PodstawaPrawna {
            get {
                return this.podstawaPrawnaField;
            }
            set {
                this.podstawaPrawnaField = value;
            }
        }
    }


    /// <summary>
    /// Holds the reference parts Art, Ust, Pkt and Lit. Art has no ShouldSerialize method, so it is
    /// written whenever it is non-null, even as an empty element. The other three are dropped when
    /// blank.
    /// </summary>
    public class PodstawaPrawna {
        
        private string artField;
        
        private string ustField;
        
        private string pktField;
        
        private string litField;
        
        public string Art {
            get {
                return this.artField;
            }
            set {
                this.artField = value;
            }
        }
        
        public string Ust {
            get {
                return this.ustField;
            }
            set {
                this.ustField = value;
            }
        }
        
        /// <summary>
        /// Null is turned into an empty string before trimming, so null, "" and "  " all return
        /// false and Ust is omitted, while " 3 " returns true and is written untrimmed as " 3 ".
        /// </summary>
        public bool ShouldSerializeUst() {
            return (this.ustField ?? string.Empty).Trim() != string.Empty;
        }
        
        public string Pkt {
            get {
                return this.pktField;
            }
            set {
                this.pktField = value;
            }
        }
        
        /// <summary>
        /// Same blank test as ShouldSerializeUst, applied to Pkt.
        /// </summary>
        public bool ShouldSerializePkt() {
            return (this.pktField ?? string.Empty).Trim() != string.Empty;
        }
        
        public string Lit {
            get {
                return this.litField;
            }
            set {
                this.litField = value;
            }
        }
        
        /// <summary>
        /// Same blank test applied to Lit; trimming serves only the check, and the stored value is
        /// never changed.
        /// </summary>
        public bool ShouldSerializeLit() {
            return (this.litField ?? string.Empty).Trim() != string.Empty;
        }
    }
}
