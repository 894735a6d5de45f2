/*
 * Describes, for XmlSerializer, a package of budget reports: a root with a version attribute and a
 * reporting period, a list of units, and for each unit up to four report kinds, each made of a
 * header and a list of positions. Dates and amounts are held as DateTime and decimal but reach the
 * XML only through string twin properties, which fix the text format: yyyy-MM-dd for the date and
 * invariant-culture "0.00" for amounts. Most amount elements are left out when their value is
 * zero, through ShouldSerialize methods that XmlSerializer finds by name. On reading, text that
 * fails to parse is ignored and the property keeps the value it already held.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;
using System.Xml;

namespace Budzet
{
    /// <summary>
    /// Root object of the package. No XmlRoot attribute is given, so XmlSerializer names the root
    /// element after the class.
    /// </summary>
    public class PaczkaSprawozdan
    {
        /// <summary>
        /// Written as an attribute on the root element rather than as a child element.
        /// </summary>
        [XmlAttribute(AttributeName = "Wersja")]
        public string Wersja { get; set; } 

        [XmlElement("Okres")]
        public BudzetOkres Okres { get; set; }

        /// <summary>
        /// Written as a Jednostki wrapper holding one Jednostka element per unit. A null list
        /// writes no wrapper at all.
        /// </summary>
        [XmlArray("Jednostki"), XmlArrayItem("Jednostka")]
        public List<BudzetJednostka> Jednostki { get; set; }

        /// <summary>
        /// XmlSerializer runs this constructor before it reads, so a file without a Wersja
        /// attribute still yields "0.3". Every newly built package is also written with "0.3"
        /// unless the caller changes it.
        /// </summary>
        public PaczkaSprawozdan()
        {
            Wersja = "0.3";
        }
    }

    /// <summary>
    /// Has no attributes, so each of the three properties becomes a child element with the
    /// property's name.
    /// </summary>
    public class BudzetOkres
    {
        /// <summary>
        /// Int16 limits the year to -32768..32767; a value outside that range in the XML makes the
        /// whole deserialization throw instead of being skipped.
        /// </summary>
        public Int16 Rok { get; set; }
        public string TypOkresu { get; set; }
        /// <summary>
        /// A byte only holds 0..255, so text such as "300" or "-1" cannot be read into it and fails
        /// the whole deserialization.
        /// </summary>
        public byte Okres { get; set; }
    }

    /// <summary>
    /// One unit: identifying strings, each written as an element named like its property, plus the
    /// unit's reports. A string left null produces no element, and reading it back gives null.
    /// </summary>
    public class BudzetJednostka
    {
        public string Nazwa { get; set; }
        public string Typ { get; set; }
        public string Regon { get; set; }
        public string WK { get; set; }
        public string PK { get; set; }
        public string GK { get; set; }
        public string GT { get; set; }
        public string PT { get; set; }
        /// <summary>
        /// Holds the unit's reports; if it is null, the unit is written with no Sprawozdania
        /// element.
        /// </summary>
        [XmlElement("Sprawozdania")]
        public BudzetSprawozdania Sprawozdania { get; set; }
    }

    /// <summary>
    /// Holds at most one report of each of the four kinds. The element names contain hyphens, which
    /// C# identifiers cannot, so they are given explicitly. A kind left null writes no element, and
    /// a missing element reads back as null, so consumers must check each one.
    /// </summary>
    public class BudzetSprawozdania
    {
        [XmlElement("Rb-27s")]
        public SprBudzetRb_27s Rb_27s { get; set; }
        [XmlElement("Rb-27ZZ")]
        public SprBudzetRb_27zz Rb_27zz { get; set; }
        [XmlElement("Rb-28s")]
        public SprBudzetRb_28s Rb_28s { get; set; }
        [XmlElement("Rb-50W")]
        public SprBudzetRb_50w Rb_50w { get; set; }
    }

    /// <summary>
    /// Each report class has the same shape: a header plus a Pozycje wrapper of Pozycja elements.
    /// Only the position type differs.
    /// </summary>
    public class SprBudzetRb_27s
    {
        public BudzetNaglowek Naglowek { get; set; }

        [XmlArray("Pozycje"), XmlArrayItem("Pozycja")]
        public List<BudzetPozycjeRb_27s> Pozycje { get; set; }
        /// <summary>
        /// Parameterless constructor, which XmlSerializer needs. It leaves Naglowek and Pozycje
        /// null, so code building a report must create the list before adding positions.
        /// </summary>
        public SprBudzetRb_27s() { }
    }

    /// <summary>
    /// Same layout as the Rb-27s report, but its positions carry a different set of amounts.
    /// </summary>
    public class SprBudzetRb_27zz
    {
        public BudzetNaglowek Naglowek { get; set; }

        [XmlArray("Pozycje"), XmlArrayItem("Pozycja")]
        public List<BudzetPozycjeRb_27zz> Pozycje {get; set;}

        public SprBudzetRb_27zz() { }
    }
    /// <summary>
    /// Same layout again, with positions of type BudzetPozycjeRb_28s.
    /// </summary>
    public class SprBudzetRb_28s 
    { 
        public BudzetNaglowek Naglowek { get; set; }

        [XmlArray("Pozycje"), XmlArrayItem("Pozycja")]
        public List<BudzetPozycjeRb_28s> Pozycje { get; set; }
        public SprBudzetRb_28s() { }
    }

    /// <summary>
    /// Same layout again, with positions of type BudzetPozycjeRb_50w.
    /// </summary>
    public class SprBudzetRb_50w 
    { 
            public BudzetNaglowek Naglowek { get; set; }

            [XmlArray("Pozycje"), XmlArrayItem("Pozycja")]
            public List<BudzetPozycjeRb_50w> Pozycje { get; set; }
        public SprBudzetRb_50w() { }
    }

    /// <summary>
    /// Header shared by all four report kinds: a version string written as a plain element, and the
    /// report date reached through a string twin.
    /// </summary>
    public class BudzetNaglowek
    {
        public string Wersja { get; set; }

        /// <summary>
        /// Kept out of the XML directly; DataSprawozdaniaString carries it instead, so the written
        /// format does not depend on XmlSerializer's own DateTime format.
        /// </summary>
        [XmlIgnore]
        public DateTime DataSprawozdania { get; set; }

        [XmlElement("DataSprawozdania")]
        public string DataSprawozdaniaString
        {
            get
            {
                // Only the date part is written and the time of day is dropped. A header whose
                // date was never set writes the DateTime default value rather than leaving the
                // element out.
                return DataSprawozdania.ToString("yyyy-MM-dd");
            }
            set
            {
                DateTime tmp;

                // Parsed by DateTime.TryParse under the current culture. Text it rejects,
                // including an empty element, leaves DataSprawozdania unchanged instead of
                // throwing.
                if (DateTime.TryParse(value, out tmp))
                    this.DataSprawozdania = tmp;
                else
                    return;
            }
        }
    }

    /// <summary>
    /// One Rb-27s position: four classification strings followed by twelve amounts. Each amount has
    /// three parts: an ignored decimal, a string twin bound to the element of the same short name,
    /// and a ShouldSerialize method.
    /// </summary>
    public class BudzetPozycjeRb_27s
    {
        public string Dzial { get; set; }
        public string Rozdzial { get; set; }
        public string Paragraf { get; set; }
        public string P4 { get; set; }        

        /// <summary>
        /// The value code works with; only PLString reaches the XML.
        /// </summary>
        [XmlIgnore]
        public decimal PL { get; set; }
        [XmlElement("PL")]
        public string PLString
        {
            get
            {
                // Two decimals in invariant culture with no group separator. For example, 1234.5
                // becomes "1234.50", 2.349 becomes "2.35" and -7 becomes "-7.00", whatever the
                // machine's regional settings.
                return this.PL.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal tmp = 0;
                // NumberStyles.Number accepts a leading sign, surrounding whitespace, a point and
                // comma group separators, so " 1,234.5 " reads as 1234.5. A comma used as a
                // decimal mark, as in "12,50", is taken as a group separator and reads as 1250.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out tmp))
                    this.PL = tmp;
                else
                    return;
            }
        }
        /// <summary>
        /// XmlSerializer looks for ShouldSerialize plus the property name before writing PLString.
        /// Returning false for zero drops the element, and reading a file without it leaves PL at
        /// its default of 0, so zero survives a round trip.
        /// </summary>
        public bool ShouldSerializePLString()
        {
            if (this.PL == 0) return false;
            else return true;
        }

        [XmlIgnore]
        public decimal NA { get; set; }
        [XmlElement("NA")]
        public string NAString
        {
            get
            {
                return this.NA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal tmp = 0;
                // Same parsing as PL. An unreadable NA element and a missing one give the same
                // result, 0, on a freshly read position.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out tmp))
                    this.NA = tmp;
                else
                    return;
            }
        }
        public bool ShouldSerializeNAString()
        {
            if (this.NA == 0) return false;
            else return true;
        }

        /// <summary>
        /// The remaining amounts of this position repeat the PL pattern unchanged, each bound to an
        /// element named like its decimal property.
        /// </summary>
        [XmlIgnore]
        public decimal PO { get; set; }
        [XmlElement("PO")]
        public string POString
        {
            get
            {
                return this.PO.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal tmp = 0;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out tmp))
                    this.PO = tmp;
                else
                    return;
            }
        }
        public bool ShouldSerializePOString()
        {
            if (this.PO == 0) return false;
            else return true;
        }

        [XmlIgnore]
        public decimal DW { get; set; }
        [XmlElement("DW")]
        public string DWString
        {
            get
            {
                return this.DW.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal tmp = 0;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out tmp))
                    this.DW = tmp;
                else
                    return;
            }
        }
        /// <summary>
        /// The method name must follow the string property exactly; renaming DWString without
        /// renaming this method makes the element appear even for zero.
        /// </summary>
        public bool ShouldSerializeDWString()
        {
            if (this.DW == 0) return false;
            else return true;
        }

        [XmlIgnore]
        public decimal DO { get; set; } 
        [XmlElement("DO")]
        public string DOString
        {
            get
            {
                return this.DO.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal tmp = 0;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out tmp))
                    this.DO = tmp;
                else
                    return;
            }
        }
        public bool ShouldSerializeDOString()
        {
            if (this.DO == 0) return false;
            else return true;
        }

        [XmlIgnore]
        public decimal NO { get; set; }
        [XmlElement("NO")]
        public string NOString
        {
            get
            {
                return this.NO.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal tmp = 0;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out tmp))
                    this.NO = tmp;
                else
                    return;
            }
        }
        public bool ShouldSerializeNOString()
        {
            if (this.NO == 0) return false;
            else return true;
        }

        [XmlIgnore]
        public decimal NZ { get; set; } 
        [XmlElement("NZ")]
        public string NZString
        {
            get
            {
                return this.NZ.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal tmp = 0;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out tmp))
                    this.NZ = tmp;
                else
                    return;
            }
        }
        public bool ShouldSerializeNZString()
        {
            if (this.NZ == 0) return false;
            else return true;
        }

        [XmlIgnore]
        public decimal NP { get; set; }
        [XmlElement("NP")]
        public string NPString
        {
            get
            {
                return this.NP.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal tmp = 0;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out tmp))
                    this.NP = tmp;
                else
                    return;
            }
        }
        public bool ShouldSerializeNPString()
        {
            if (this.NP == 0) return false;
            else return true;
        }

        [XmlIgnore]
        public decimal SO { get; set; }
        [XmlElement("SO")]
        public string SOString
        {
            get
            {
                return this.SO.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal tmp = 0;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out tmp))
                    this.SO = tmp;
                else
                    return;
            }
        }
        public bool ShouldSerializeSOString()
        {
            if (this.SO == 0) return false;
            else return true;
        }

        [XmlIgnore]
        public decimal SU { get; set; }
        [XmlElement("SU")]
        public string SUString
        {
            get
            {
                return this.SU.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal tmp = 0;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out tmp))
                    this.SU = tmp;
                else
                    return;
            }
        }
        public bool ShouldSerializeSUString()
        {
            if (this.SU == 0) return false;
            else return true;
        }

        [XmlIgnore]
        public decimal UZ { get; set; }
        [XmlElement("UZ")]
        public string UZString
        {
            get
            {
                return this.UZ.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal tmp = 0;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out tmp))
                    this.UZ = tmp;
                else
                    return;
            }
        }
        public bool ShouldSerializeUZString()
        {
            if (this.UZ == 0) return false;
            else return true;
        }

        [XmlIgnore]
        public decimal OT { get; set; }
        [XmlElement("OT")]
        public string OTString
        {
            get
            {
                return this.OT.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal tmp = 0;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out tmp))
                    this.OT = tmp;
                else
                    return;
            }
        }
        /// <summary>
        /// Last of the twelve amounts. As with the others, only a non-zero OT produces an element,
        /// so a position with all amounts at zero is written with just its four classification
        /// strings.
        /// </summary>
        public bool ShouldSerializeOTString()
        {
            if (this.OT == 0) return false;
            else return true;
        }
    }

    /// <summary>
    /// One Rb-27ZZ position: the same four classification strings, then eight amounts using the
    /// same string-twin and skip-zero pattern.
    /// </summary>
    public class BudzetPozycjeRb_27zz
    {
        public string Dzial { get; set; }
        public string Rozdzial { get; set; }
        public string Paragraf { get; set; }
        public string P4 { get; set; }

        [XmlIgnore]
        public decimal PL { get; set; }
        [XmlElement("PL")]
        public string PLString
        {
            get
            {
                return this.PL.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal tmp = 0;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out tmp))
                    this.PL = tmp;
                else
                    return;
            }
        }
        public bool ShouldSerializePLString()
        {
            if (this.PL == 0) return false;
            else return true;
        }

        [XmlIgnore]
        public decimal NA { get; set; }
        [XmlElement("NA")]
        public string NAString
        {
            get
            {
                return this.NA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal tmp = 0;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out tmp))
                    this.NA = tmp;
                else
                    return;
            }
        }
        public bool ShouldSerializeNAString()
        {
            if (this.NA == 0) return false;
            else return true;
        }

        [XmlIgnore]
        public decimal DW { get; set; }
        [XmlElement("DW")]
        public string DWString
        {
            get
            {
                return this.DW.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal tmp = 0;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out tmp))
                    this.DW = tmp;
                else
                    return;
            }
        }
        public bool ShouldSerializeDWString()
        {
            if (this.DW == 0) return false;
            else return true;
        }

        /// <summary>
        /// Amount found only in this position type, handled the same way as the rest.
        /// </summary>
        [XmlIgnore]
        public decimal DJ { get; set; }
        [XmlElement("DJ")]
        public string DJString
        {
            get
            {
                return this.DJ.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal tmp = 0;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out tmp))
                    this.DJ = tmp;
                else
                    return;
            }
        }
        public bool ShouldSerializeDJString()
        {
            if (this.DJ == 0) return false;
            else return true;
        }

        [XmlIgnore]
        public decimal DP { get; set; }
        /// <summary>
        /// The element is named DP but its string twin is DOString; ShouldSerializeDOString matches
        /// that property name, so a zero DP is still left out.
        /// </summary>
        [XmlElement("DP")]
        public string DOString
        {
            get
            {
                return this.DP.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal tmp = 0;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out tmp))
                    this.DP = tmp;
                else
                    return;
            }
        }
        /// <summary>
        /// Tests DP, the value behind DOString, not a property named DO.
        /// </summary>
        public bool ShouldSerializeDOString()
        {
            if (this.DP == 0) return false;
            else return true;
        }

        [XmlIgnore]
        public decimal NO { get; set; }
        [XmlElement("NO")]
        public string NOString
        {
            get
            {
                return this.NO.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal tmp = 0;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out tmp))
                    this.NO = tmp;
                else
                    return;
            }
        }
        public bool ShouldSerializeNOString()
        {
            if (this.NO == 0) return false;
            else return true;
        }

        [XmlIgnore]
        public decimal NZ { get; set; }
        [XmlElement("NZ")]
        public string NZString
        {
            get
            {
                return this.NZ.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal tmp = 0;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out tmp))
                    this.NZ = tmp;
                else
                    return;
            }
        }
        public bool ShouldSerializeNZString()
        {
            if (this.NZ == 0) return false;
            else return true;
        }

        [XmlIgnore]
        public decimal NP { get; set; }
        [XmlElement("NP")]
        public string NPString
        {
            get
            {
                return this.NP.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal tmp = 0;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out tmp))
                    this.NP = tmp;
                else
                    return;
            }
        }
        public bool ShouldSerializeNPString()
        {
            if (this.NP == 0) return false;
            else return true;
        }
    }

    /// <summary>
    /// One Rb-28s position: the same four classification strings, then eight amounts. Only PL is
    /// shared with the other position types.
    /// </summary>
    public class BudzetPozycjeRb_28s
    {
        public string Dzial { get; set; }
        public string Rozdzial { get; set; }
        public string Paragraf { get; set; }
        public string P4 { get; set; }

        [XmlIgnore]
        public decimal PL { get; set; }
        [XmlElement("PL")]
        public string PLString
        {
            get
            {
                return this.PL.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal tmp = 0;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out tmp))
                    this.PL = tmp;
                else
                    return;
            }
        }
        public bool ShouldSerializePLString()
        {
            if (this.PL == 0) return false;
            else return true;
        }

        /// <summary>
        /// Starts the set of amounts found only in this report; each follows the PL pattern.
        /// </summary>
        [XmlIgnore]
        public decimal ZA { get; set; }
        [XmlElement("ZA")]
        public string ZAString
        {
            get
            {
                return this.ZA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal tmp = 0;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out tmp))
                    this.ZA = tmp;
                else
                    return;
            }
        }
        public bool ShouldSerializeZAString()
        {
            if (this.ZA == 0) return false;
            else return true;
        }

        [XmlIgnore]
        public decimal WW { get; set; }
        [XmlElement("WW")]
        public string WWString
        {
            get
            {
                return this.WW.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal tmp = 0;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out tmp))
                    this.WW = tmp;
                else
                    return;
            }
        }
        public bool ShouldSerializeWWString()
        {
            if (this.WW == 0) return false;
            else return true;
        }

        [XmlIgnore]
        public decimal ZO { get; set; }
        [XmlElement("ZO")]
        public string ZOString
        {
            get
            {
                return this.ZO.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal tmp = 0;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out tmp))
                    this.ZO = tmp;
                else
                    return;
            }
        }
        public bool ShouldSerializeZOString()
        {
            if (this.ZO == 0) return false;
            else return true;
        }

        [XmlIgnore]
        public decimal WN { get; set; }
        [XmlElement("WN")]
        public string WNString
        {
            get
            {
                return this.WN.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal tmp = 0;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out tmp))
                    this.WN = tmp;
                else
                    return;
            }
        }
        public bool ShouldSerializeWNString()
        {
            if (this.WN == 0) return false;
            else return true;
        }

        [XmlIgnore]
        public decimal LU { get; set; }
        [XmlElement("LU")]
        public string LUString
        {
            get
            {
                return this.LU.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal tmp = 0;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out tmp))
                    this.LU = tmp;
                else
                    return;
            }
        }
        public bool ShouldSerializeLUString()
        {
            if (this.LU == 0) return false;
            else return true;
        }

        [XmlIgnore]
        public decimal RB { get; set; }
        [XmlElement("RB")]
        public string RBString
        {
            get
            {
                return this.RB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal tmp = 0;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out tmp))
                    this.RB = tmp;
                else
                    return;
            }
        }
        public bool ShouldSerializeRBString()
        {
            if (this.RB == 0) return false;
            else return true;
        }

        /// <summary>
        /// WFS is the only amount with a three-letter element name; the ShouldSerialize name still
        /// has to match WFSString exactly.
        /// </summary>
        [XmlIgnore]
        public decimal WFS { get; set; }
        [XmlElement("WFS")]
        public string WFSString
        {
            get
            {
                return this.WFS.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal tmp = 0;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out tmp))
                    this.WFS = tmp;
                else
                    return;
            }
        }
        /// <summary>
        /// A zero WFS writes no element.
        /// </summary>
        public bool ShouldSerializeWFSString()
        {
            if (this.WFS == 0) return false;
            else return true;
        }
    }

    /// <summary>
    /// One Rb-50W position: the same four classification strings and two amounts, P and W.
    /// </summary>
    public class BudzetPozycjeRb_50w
    {
        public string Dzial { get; set; }
        public string Rozdzial { get; set; }
        public string Paragraf { get; set; }
        public string P4 { get; set; }

        [XmlIgnore]
        public decimal P { get; set; }
        /// <summary>
        /// Element P is read and written through a property named PLString, with the same
        /// two-decimal invariant format as the other amounts.
        /// </summary>
        [XmlElement("P")]
        public string PLString
        {
            get
            {
                return this.P.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal tmp = 0;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out tmp))
                    this.P = tmp;
                else
                    return;
            }
        }
        public bool ShouldSerializePString()
        {
            if (this.P == 0) return false;
            else return true;
        }

        [XmlIgnore]
        public decimal W { get; set; }
        /// <summary>
        /// Same invariant two-decimal format; an unparsable W element leaves W unchanged.
        /// </summary>
        [XmlElement("W")]
        public string WString
        {
            get
            {
                return this.W.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal tmp = 0;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out tmp))
                    this.W = tmp;
                else
                    return;
            }
        }
        /// <summary>
        /// Leaves W out of the output when it is 0.
        /// </summary>
        public bool ShouldSerializeWString()
        {
            if (this.W == 0) return false;
            else return true;
        }
    }
}
