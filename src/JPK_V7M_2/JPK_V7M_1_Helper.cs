/*
 * Describes an XML document for XmlSerializer. Two root classes differ only in their root
 * namespace, and each holds a header, a subject block, a declaration and a register that nest
 * further element, attribute and text members. Constructors preset fixed codes, attribute values
 * and defaults, so a caller fills in the period, identity and amounts before serializing.
 * XmlSerializer calls a ShouldSerialize method before writing a matching element. Most of these
 * drop the element when its nullable value or reference is empty, and a few tie positions to a
 * neighbour. Reading a document runs the same mapping backwards through the setters.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JPK_V7M_2
{
    /// <summary>
    /// XmlSerializer needs the public parameterless constructor below to create the root when
    /// reading. No child is created here, so a caller assigns all four properties before writing,
    /// and a null child element is left out.
    /// </summary>
    [XmlRoot(ElementName = "JPK", Namespace = "http://crd.gov.pl/wzor/2021/12/27/11148/")]
    public class JPK_V7M
    {

        public JPK_V7M()
        {
        }
        public TNaglowek Naglowek { get; set; }

        public JPKPodmiot1 Podmiot1 { get; set; }

        public TDeklaracja Deklaracja { get; set; }

        public TEwidencja Ewidencja { get; set; }

    }

    /// <summary>
    /// Has the same element tree as JPK_V7M under a different root namespace and shares every child
    /// type, so a change to a child class alters the output of both roots.
    /// </summary>
    [XmlRoot(ElementName = "JPK", Namespace = "http://crd.gov.pl/wzor/2021/12/27/11149/")]
    public class JPK_V7K
    {

        public JPK_V7K()
        {
        }
        public TNaglowek Naglowek { get; set; }
        public JPKPodmiot1 Podmiot1 { get; set; }

        public TDeklaracja Deklaracja { get; set; }

        public TEwidencja Ewidencja { get; set; }

    }

    public class TNaglowek
    {

        /// <summary>
        /// Defaults to 2 and has no ShouldSerialize method, so this element is written even when a
        /// caller never sets it.
        /// </summary>
        public sbyte WariantFormularza { get; set; } = 2;

        /// <summary>
        /// Builds KodFormularza up front so that its preset attributes and text appear without
        /// caller input. Strings start null, numbers start at zero and DataWytworzeniaJPK starts at
        /// DateTime.MinValue.
        /// </summary>
        public TNaglowek()
        {
            this.KodFormularza = new TNaglowekKodFormularza();
        }

        public TNaglowekKodFormularza KodFormularza { get; set; }

        /// <summary>
        /// Hidden from XML; the string proxy below carries this value, so code sets this property
        /// and lets the proxy do the formatting.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime DataWytworzeniaJPK { get; set; }

        /// <summary>
        /// The getter writes a four-digit year, month and day, a literal T, 24-hour time to the
        /// second and a literal Z. No time-zone conversion is applied, and the colons come from the
        /// current culture's time separator. The setter parses with the current culture and keeps
        /// the old value when the text does not parse.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DataWytworzeniaJPK")]
        public string DataWytworzeniaJPKString
        {
            get
            {
                return this.DataWytworzeniaJPK.ToString("yyyy-MM-ddTHH:mm:ssZ");
            }
            set
            {
                // TryParse overwrites the initial DateTime.Now in both outcomes, and the result is
                // only assigned on success. A failed parse therefore leaves DataWytworzeniaJPK
                // unchanged rather than setting it to the current time.
                DateTime newDateTime = DateTime.Now;

                if (DateTime.TryParse(value, out newDateTime))
                {
                    this.DataWytworzeniaJPK = newDateTime;
                }
            }
        }

        public string NazwaSystemu { get; set; }

        public TCelZlozenia CelZlozenia { get; set; }

        public string KodUrzedu { get; set; }

        /// <summary>
        /// Rok and Miesiac are value types without ShouldSerialize methods, so both are always
        /// written, as 0 when unset.
        /// </summary>
        public int Rok { get; set; }

        public sbyte Miesiac { get; set; }
    }

    /// <summary>
    /// Serialized under TDeklaracja as an element renamed to Naglowek. Its constructor presets the
    /// form code the same way TNaglowek does.
    /// </summary>
    public class TNaglowekDekl
    {

        public TNaglowekDekl()
        {
            this.KodFormularzaDekl = new TNaglowekKodFormularzaDekl();
        }

        public TNaglowekKodFormularzaDekl KodFormularzaDekl { get; set; }

        /// <summary>
        /// Unlike WariantFormularza in TNaglowek, this has no default, so it is written as 0 unless
        /// a caller sets it.
        /// </summary>
        public sbyte WariantFormularzaDekl { get; set; }

        /// <summary>
        /// While Kwartal has no value, ShouldSerializeKwartal returns false and XmlSerializer
        /// writes no element at all.
        /// </summary>
        public sbyte? Kwartal { get; set; }

        public bool ShouldSerializeKwartal()
        {
            return this.Kwartal.HasValue;
        }

    }

    /// <summary>
    /// Becomes one element whose byte Value is its text and whose poz is an attribute. For example,
    /// Value 1 with the constructor's poz gives text 1 with poz="P_7".
    /// </summary>
    public class TCelZlozenia
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string poz { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public byte Value { get; set; }

        public TCelZlozenia()
        {
            this.poz = "P_7";
        }
    }

    /// <summary>
    /// The constructor presets both attributes and the element text, so every document written from
    /// a default instance carries the same code.
    /// </summary>
    public class TNaglowekKodFormularza
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodSystemowy { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }

        public TNaglowekKodFormularza()
        {
            this.kodSystemowy = "JPK_V7M (2)";
            this.wersjaSchemy = "1-0E";
            this.Value = "JPK_VAT";
        }
    }

    public class TNaglowekKodFormularzaDekl
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodSystemowy { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodPodatku { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rodzajZobowiazania { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }

        public TNaglowekKodFormularzaDekl()
        {
            this.kodSystemowy = "VAT-7 (22)";
            this.kodPodatku = "VAT";
            this.rodzajZobowiazania = "Z";
            this.wersjaSchemy = "1-0E";
            this.Value = "VAT-7";
        }

    }

    /// <summary>
    /// The rola attribute is preset by the constructor. Each of the two variants is written only
    /// when assigned, so setting both writes both.
    /// </summary>
    public class JPKPodmiot1
    {
        public JPKPodmiot1()
        {
            this.rola = "Podatnik";
        }

        public JPKPodmiot1OsobaFizyczna OsobaFizyczna { get; set; }

        public bool ShouldSerializeOsobaFizyczna()
        {
            return this.OsobaFizyczna != null;
        }

        public JPKPodmiot1OsobaNiefizyczna OsobaNiefizyczna { get; set; }

        public bool ShouldSerializeOsobaNiefizyczna()
        {
            return this.OsobaNiefizyczna != null;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rola { get; set; }
    }
    /// <summary>
    /// NIP, ImiePierwsze, Nazwisko and DataUrodzenia set an explicit element namespace while Email
    /// and Telefon do not, so the two groups serialize into different namespaces.
    /// </summary>
    public class JPKPodmiot1OsobaFizyczna
    {

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/08/eD/DefinicjeTypy/")]
        public string NIP { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/08/eD/DefinicjeTypy/")]
        public string ImiePierwsze { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/08/eD/DefinicjeTypy/")]
        public string Nazwisko { get; set; }

        /// <summary>
        /// DataType date makes XmlSerializer write only the calendar date and drop the time of day.
        /// DateTime cannot be null, so this element is always present.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/08/eD/DefinicjeTypy/", DataType = "date")]
        public System.DateTime DataUrodzenia { get; set; }

        public string Email { get; set; }

        /// <summary>
        /// Null and "" both suppress the element, so clearing the value with "" removes it rather
        /// than writing an empty element.
        /// </summary>
        public bool ShouldSerializeEmail()
        {
            return !String.IsNullOrEmpty(Email);
        }

        public string Telefon { get; set; }

        public bool ShouldSerializeTelefon()
        {
            return !String.IsNullOrEmpty(Telefon);
        }
    }

    public class JPKPodmiot1OsobaNiefizyczna
    {

        public string NIP { get; set; }

        public string PelnaNazwa { get; set; }

        public string Email { get; set; }

        public bool ShouldSerializeEmail()
        {
            return !String.IsNullOrEmpty(Email);
        }

        public string Telefon { get; set; }

        public bool ShouldSerializeTelefon()
        {
            return !String.IsNullOrEmpty(Telefon);
        }
    }

    /// <summary>
    /// The constructor sets Pouczenia to 1 but leaves NaglowekDekl and PozycjeSzczegolowe null, so
    /// a caller creates both before serializing.
    /// </summary>
    public class TDeklaracja
    {

        public TDeklaracja()
        {
            this.Pouczenia = 1;
        }

        /// <summary>
        /// Renamed to Naglowek, so inside the declaration this element has the same name as the
        /// root's header but uses the TNaglowekDekl shape.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Naglowek")]
        public TNaglowekDekl NaglowekDekl { get; set; }

        public TPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }

        public sbyte Pouczenia { get; set; }


    }

    /// <summary>
    /// XmlElement on each list writes every item as a repeated sibling element with no wrapper. A
    /// null list is skipped by its ShouldSerialize method, and an empty list writes no rows either.
    /// </summary>
    public class TEwidencja
    {

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "SprzedazWiersz")]
        public List<TSprzedazWiersz> SprzedazWiersz { get; set; }

        public bool ShouldSerializeSprzedazWiersz()
        {
            return this.SprzedazWiersz != null;
        }

        public TSprzedazCtrl SprzedazCtrl { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "ZakupWiersz")]
        public List<TZakupWiersz> ZakupWiersz { get; set; }

        public bool ShouldSerializeZakupWiersz()
        {
            return this.ZakupWiersz != null;
        }

        public TZakupCtrl ZakupCtrl { get; set; }
    }

    /// <summary>
    /// Each position maps to one element. Most are int? or byte? with a ShouldSerialize method that
    /// returns HasValue, so an unset position is left out while an explicit 0 is still written.
    /// </summary>
    public class TPozycjeSzczegolowe
    {
        public Nullable<int> P_10 { get; set; }

        public bool ShouldSerializeP_10()
        {
            return this.P_10.HasValue;
        }

        public Nullable<int> P_11 { get; set; }

        public bool ShouldSerializeP_11()
        {
            return this.P_11.HasValue;
        }

        public Nullable<int> P_12 { get; set; }

        public bool ShouldSerializeP_12()
        {
            return this.P_12.HasValue;
        }

        public Nullable<int> P_13 { get; set; }

        public bool ShouldSerializeP_13()
        {
            return this.P_13.HasValue;
        }

        public Nullable<int> P_14 { get; set; }

        public bool ShouldSerializeP_14()
        {
            return this.P_14.HasValue;
        }

        public Nullable<int> P_15 { get; set; }

        public bool ShouldSerializeP_15()
        {
            return this.P_15.HasValue;
        }

        public Nullable<int> P_16 { get; set; }

        public bool ShouldSerializeP_16()
        {
            return this.P_16.HasValue;
        }

        public Nullable<int> P_17 { get; set; }

        public bool ShouldSerializeP_17()
        {
            return this.P_17.HasValue;
        }

        public Nullable<int> P_18 { get; set; }

        public bool ShouldSerializeP_18()
        {
            return this.P_18.HasValue;
        }

        public Nullable<int> P_19 { get; set; }

        public bool ShouldSerializeP_19()
        {
            return this.P_19.HasValue;
        }

        public Nullable<int> P_20 { get; set; }

        public bool ShouldSerializeP_20()
        {
            return this.P_20.HasValue;
        }

        public Nullable<int> P_21 { get; set; }

        public bool ShouldSerializeP_21()
        {
            return this.P_21.HasValue;
        }

        public Nullable<int> P_22 { get; set; }

        public bool ShouldSerializeP_22()
        {
            return this.P_22.HasValue;
        }

        public Nullable<int> P_23 { get; set; }

        public bool ShouldSerializeP_23()
        {
            return this.P_23.HasValue;
        }

        public Nullable<int> P_24 { get; set; }

        public bool ShouldSerializeP_24()
        {
            return this.P_24.HasValue;
        }

        public Nullable<int> P_25 { get; set; }

        public bool ShouldSerializeP_25()
        {
            return this.P_25.HasValue;
        }

        public Nullable<int> P_26 { get; set; }

        public bool ShouldSerializeP_26()
        {
            return this.P_26.HasValue;
        }

        public Nullable<int> P_27 { get; set; }

        public bool ShouldSerializeP_27()
        {
            return this.P_27.HasValue;
        }

        public Nullable<int> P_28 { get; set; }

        public bool ShouldSerializeP_28()
        {
            return this.P_28.HasValue;
        }

        public Nullable<int> P_29 { get; set; }

        public bool ShouldSerializeP_29()
        {
            return this.P_29.HasValue;
        }

        public Nullable<int> P_30 { get; set; }

        public bool ShouldSerializeP_30()
        {
            return this.P_30.HasValue;
        }

        public Nullable<int> P_31 { get; set; }

        public bool ShouldSerializeP_31()
        {
            return this.P_31.HasValue;
        }

        public Nullable<int> P_32 { get; set; }

        public bool ShouldSerializeP_32()
        {
            return this.P_32.HasValue;
        }

        public Nullable<int> P_33 { get; set; }

        public bool ShouldSerializeP_33()
        {
            return this.P_33.HasValue;
        }

        public Nullable<int> P_34 { get; set; }

        public bool ShouldSerializeP_34()
        {
            return this.P_34.HasValue;
        }

        public Nullable<int> P_35 { get; set; }

        public bool ShouldSerializeP_35()
        {
            return this.P_35.HasValue;
        }

        public Nullable<int> P_36 { get; set; }

        public bool ShouldSerializeP_36()
        {
            return this.P_36.HasValue;
        }

        public Nullable<int> P_37 { get; set; }

        public bool ShouldSerializeP_37()
        {
            return this.P_37.HasValue;
        }

        /// <summary>
        /// Plain int with no ShouldSerialize method, so P_38 always appears, as 0 when not set;
        /// P_51 behaves the same way.
        /// </summary>
        public int P_38 { get; set; }

        public Nullable<int> P_39 { get; set; }

        public bool ShouldSerializeP_39()
        {
            return this.P_39.HasValue;
        }

        public Nullable<int> P_40 { get; set; }

        /// <summary>
        /// P_40 and P_41 share one condition, and both are written once either one has a value. For
        /// example, P_40 = 5 with P_41 null makes both methods return true.
        /// </summary>
        public bool ShouldSerializeP_40()
        {
            return this.P_40.HasValue || this.P_41.HasValue;
        }

        public Nullable<int> P_41 { get; set; }

        public bool ShouldSerializeP_41()
        {
            return this.P_40.HasValue || this.P_41.HasValue;
        }

        public Nullable<int> P_42 { get; set; }

        public bool ShouldSerializeP_42()
        {
            return this.P_42.HasValue || this.P_43.HasValue;
        }

        public Nullable<int> P_43 { get; set; }

        public bool ShouldSerializeP_43()
        {
            return this.P_42.HasValue || this.P_43.HasValue;
        }

        public Nullable<int> P_44 { get; set; }

        public bool ShouldSerializeP_44()
        {
            return this.P_44.HasValue;
        }

        public Nullable<int> P_45 { get; set; }

        public bool ShouldSerializeP_45()
        {
            return this.P_45.HasValue;
        }

        public Nullable<int> P_46 { get; set; }

        public bool ShouldSerializeP_46()
        {
            return this.P_46.HasValue;
        }

        public Nullable<int> P_47 { get; set; }

        public bool ShouldSerializeP_47()
        {
            return this.P_47.HasValue;
        }

        public Nullable<int> P_48 { get; set; }

        public bool ShouldSerializeP_48()
        {
            return this.P_48.HasValue;
        }

        public Nullable<int> P_49 { get; set; }

        public bool ShouldSerializeP_49()
        {
            return this.P_49.HasValue;
        }

        public Nullable<int> P_50 { get; set; }

        public bool ShouldSerializeP_50()
        {
            return this.P_50.HasValue;
        }

        public int P_51 { get; set; }

        public Nullable<int> P_52 { get; set; }

        public bool ShouldSerializeP_52()
        {
            return this.P_52.HasValue;
        }

        public Nullable<int> P_53 { get; set; }

        public bool ShouldSerializeP_53()
        {
            return this.P_53.HasValue;
        }

        public Nullable<int> P_54 { get; set; }

        public bool ShouldSerializeP_54()
        {
            return this.P_54.HasValue;
        }

        /// <summary>
        /// The byte? positions from here on hold only 0 to 255.
        /// </summary>
        public Nullable<byte> P_540 { get; set; }

        public bool ShouldSerializeP_540()
        {
            return this.P_540.HasValue;
        }

        public Nullable<byte> P_55 { get; set; }

        public bool ShouldSerializeP_55()
        {
            return this.P_55.HasValue;
        }

        public Nullable<byte> P_56 { get; set; }

        public bool ShouldSerializeP_56()
        {
            return this.P_56.HasValue;
        }

        public Nullable<byte> P_560 { get; set; }

        public bool ShouldSerializeP_560()
        {
            return this.P_560.HasValue;
        }

        public Nullable<byte> P_57 { get; set; }

        public bool ShouldSerializeP_57()
        {
            return this.P_57.HasValue;
        }

        public Nullable<byte> P_58 { get; set; }

        public bool ShouldSerializeP_58()
        {
            return this.P_58.HasValue;
        }

        public Nullable<byte> P_59 { get; set; }

        public bool ShouldSerializeP_59()
        {
            return this.P_59.HasValue;
        }

        public Nullable<int> P_60 { get; set; }

        /// <summary>
        /// Requires a value in P_59 and a P_60 other than 0. Under lifted comparison a null P_60
        /// counts as not 0: P_59 = 1 with P_60 null returns true, while P_60 = 0 returns false.
        /// </summary>
        public bool ShouldSerializeP_60()
        {
            return this.P_59.HasValue && P_60 != 0;
        }

        public string P_61 { get; set; }

        /// <summary>
        /// Uses OR where ShouldSerializeP_60 uses AND. With P_59 null and P_60 = 0 this returns
        /// false, but a non-zero or null P_60 returns true whatever P_59 holds.
        /// </summary>
        public bool ShouldSerializeP_61()
        {
            return this.P_59.HasValue || P_60 != 0;
        }

        public Nullable<int> P_62 { get; set; }

        public bool ShouldSerializeP_62()
        {
            return this.P_62.HasValue;
        }

        public Nullable<byte> P_63 { get; set; }

        /// <summary>
        /// Returns true whenever P_63 has a value, 0 included. For a null P_63 both tests are
        /// false, because (int?)null == 0 is false.
        /// </summary>
        public bool ShouldSerializeP_63()
        {
            return this.P_63 != null || (int?)this.P_63 == 0;
        }

        public Nullable<byte> P_64 { get; set; }

        public bool ShouldSerializeP_64()
        {
            return this.P_64.HasValue;
        }

        public Nullable<byte> P_65 { get; set; }

        public bool ShouldSerializeP_65()
        {
            return this.P_65.HasValue;
        }

        public Nullable<byte> P_66 { get; set; }

        public bool ShouldSerializeP_66()
        {
            return this.P_66.HasValue;
        }

        public Nullable<byte> P_660 { get; set; }

        public bool ShouldSerializeP_660()
        {
            return this.P_660.HasValue;
        }

        public Nullable<byte> P_67 { get; set; }

        public bool ShouldSerializeP_67()
        {
            return this.P_67.HasValue;
        }

        public Nullable<int> P_68 { get; set; }

        public bool ShouldSerializeP_68()
        {
            return this.P_68.HasValue;
        }

        public Nullable<int> P_69 { get; set; }

        public bool ShouldSerializeP_69()
        {
            return this.P_69.HasValue;
        }

        public string P_ORDZU { get; set; }

        /// <summary>
        /// Written only when P_ORDZU holds text; null and "" both leave it out.
        /// </summary>
        public bool ShouldSerializeP_ORDZU()
        {
            return !String.IsNullOrEmpty(P_ORDZU);
        }
    }
}
