/*
 * Defines data classes that the .NET XmlSerializer turns into nested XML elements and back. Most
 * classes hold three amounts, KwotaA, KwotaB and KwotaB1, plus child positions that are either
 * KwotyPozycji objects or other classes defined here. Code reads and writes each amount through a
 * decimal property, while the serializer uses a paired string property over the same field, so
 * every amount appears in the XML once, as text with two decimals. ShouldSerializeKwotaB1String
 * drops KwotaB1 from the output when it is zero. JednostkaInnaRZiS sits above RZiSKalk, which in
 * turn holds RZiSKalk_A, so one object graph serializes as one element tree.
 */
using System.Globalization;
using System.Xml.Serialization;

namespace XMLSprFin
{
    /// <summary>
    /// Three amounts plus two child positions: a nested Pasywa_B_III_2_A, which has amounts and
    /// children of its own, and a KwotyPozycji. The amounts are stored here and not derived from
    /// the children, so a caller must fill both levels to keep them consistent.
    /// </summary>
    public class Pasywa_B_III_2
    {
        /// <summary>
        /// Single backing store for KwotaA; both the decimal KwotaA and the serialized KwotaAString
        /// read and write it, so a change through either is seen by the other. It stays 0 until
        /// something sets it.
        /// </summary>
        decimal kwotaAField;

        decimal kwotaBField;

        /// <summary>
        /// Besides holding KwotaB1, this value decides through ShouldSerializeKwotaB1String whether
        /// the KwotaB1 element is written at all.
        /// </summary>
        decimal kwotaB1Field;

        /// <summary>
        /// Null until assigned; XmlSerializer writes no element for a null child, and on reading it
        /// stays null when the element is absent.
        /// </summary>
        Pasywa_B_III_2_A pasywa_B_III_2_AField;

        KwotyPozycji pasywa_B_III_2_BField;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaA
        {
            // XmlIgnore keeps this decimal view out of the XML, so the amount is serialized only
            // once, through KwotaAString.
            get
            {
                return this.kwotaAField;
            }
            set
            {
                this.kwotaAField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07" +
            "/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                // Custom format "0.00" with the invariant culture always gives two decimals, a '.'
                // separator and no group separators: 1234.5m becomes "1234.50" and 1234.567m
                // becomes "1234.57". Zero becomes "0.00", so KwotaA is written even when it is
                // zero.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // TryParse always overwrites this local, so its initial zero never reaches the
                // field on its own.
                decimal kwotaAValue = new decimal();

                // NumberStyles.Number with the invariant culture accepts surrounding whitespace, a
                // leading or trailing sign, a '.' decimal point and ',' as a group separator, so "
                // 1,234.50 " gives 1234.50. Exponent notation such as "1E3" is rejected.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwotaAValue))
                {
                    // The field is assigned only on a successful parse. Null, empty or unparseable
                    // text leaves the previous value, which on a newly deserialized object is 0.
                    this.kwotaAField = kwotaAValue;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaB
        {
            get
            {
                // Plain decimal access for code; the XML form goes through KwotaBString.
                return this.kwotaBField;
            }
            set
            {
                this.kwotaBField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07" +
            "/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                // Same two-decimal invariant format as KwotaAString, so -12.3m is written as
                // "-12.30" and KwotaB always appears, even as "0.00".
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal kwotaBValue = new decimal();

                // Parse rules match KwotaAString; on failure kwotaBField keeps its earlier value.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwotaBValue))
                {
                    this.kwotaBField = kwotaBValue;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaB1
        {
            get
            {
                // Only this decimal is compared with zero when the serializer decides whether to
                // write KwotaB1.
                return this.kwotaB1Field;
            }
            set
            {
                this.kwotaB1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07" +
            "/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                // When the serializer writes the element, this runs only after
                // ShouldSerializeKwotaB1String returned true.
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal kwotaB1Value = new decimal();

                // Reading "0.00" stores zero, which makes ShouldSerializeKwotaB1String suppress
                // the element on the next write.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwotaB1Value))
                {
                    this.kwotaB1Field = kwotaB1Value;
                }
            }
        }

        // Ta metoda zwraca false, jeśli KwotaB1 jest równe 0.00
        public bool ShouldSerializeKwotaB1String()
        {
            // XmlSerializer finds this method by the ShouldSerialize prefix plus the property name
            // and omits the KwotaB1 element when it returns false. Decimal equality ignores scale,
            // so 0m, 0.00m and -0m all count as zero. 0.001m is not zero, so the element is kept
            // and written as "0.00".
            return this.KwotaB1 != 0.00m;
        }

        /// <remarks/>
        public Pasywa_B_III_2_A Pasywa_B_III_2_A
        {
            get
            {
                // The stored reference is returned as is and may be null; no default instance is
                // created.
                return this.pasywa_B_III_2_AField;
            }
            set
            {
                this.pasywa_B_III_2_AField = value;
            }
        }

        /// <remarks/>
        public KwotyPozycji Pasywa_B_III_2_B
        {
            get
            {
                // The same null handling as the other child: the element appears only when a
                // KwotyPozycji has been assigned.
                return this.pasywa_B_III_2_BField;
            }
            set
            {
                this.pasywa_B_III_2_BField = value;
            }
        }
    }

    /// <summary>
    /// The same three-amount pattern, with nine child positions: eight KwotyPozycji and one nested
    /// Pasywa_B_III_3_D. Each child is an independent reference, and nothing here adds the children
    /// into KwotaA, KwotaB or KwotaB1.
    /// </summary>
    public class Pasywa_B_III_3
    {

        /// <summary>
        /// Shared by KwotaA and KwotaAString, as in the other classes of this file.
        /// </summary>
        decimal kwotaAField;

        decimal kwotaBField;

        /// <summary>
        /// Zero here means the KwotaB1 element is left out of the output.
        /// </summary>
        decimal kwotaB1Field;

        KwotyPozycji pasywa_B_III_3_AField;

        KwotyPozycji pasywa_B_III_3_BField;

        KwotyPozycji pasywa_B_III_3_CField;

        /// <summary>
        /// The only child of this class whose type is declared in this file; it carries its own
        /// amounts and two further children.
        /// </summary>
        Pasywa_B_III_3_D pasywa_B_III_3_DField;

        KwotyPozycji pasywa_B_III_3_EField;

        KwotyPozycji pasywa_B_III_3_FField;

        KwotyPozycji pasywa_B_III_3_GField;

        KwotyPozycji pasywa_B_III_3_HField;

        KwotyPozycji pasywa_B_III_3_IField;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaA
        {
            get
            {
                // Decimal access only; the XML element comes from KwotaAString.
                return this.kwotaAField;
            }
            set
            {
                this.kwotaAField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07" +
            "/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                // Formats as "0.00" with the invariant culture, so the output does not depend on
                // the current thread culture: 7m is written as "7.00".
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal kwotaAValue = new decimal();

                // Culture-independent parse; a value such as "abc" fails and leaves kwotaAField
                // unchanged.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwotaAValue))
                {
                    this.kwotaAField = kwotaAValue;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaB
        {
            get
            {
                return this.kwotaBField;
            }
            set
            {
                this.kwotaBField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07" +
            "/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                // Two decimals, invariant culture: 1000000m is written as "1000000.00", without
                // grouping.
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal kwotaBValue = new decimal();

                // A trailing sign is allowed by NumberStyles.Number, so "15.00-" parses to -15.00.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwotaBValue))
                {
                    this.kwotaBField = kwotaBValue;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaB1
        {
            get
            {
                return this.kwotaB1Field;
            }
            set
            {
                this.kwotaB1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07" +
            "/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                // Reached during serialization only when KwotaB1 is nonzero.
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal kwotaB1Value = new decimal();

                // On a failed parse kwotaB1Field keeps its earlier value, so
                // ShouldSerializeKwotaB1String sees the old amount.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwotaB1Value))
                {
                    this.kwotaB1Field = kwotaB1Value;
                }
            }
        }
        // Ta metoda zwraca false, jeśli KwotaB1 jest równe 0.00
        public bool ShouldSerializeKwotaB1String()
        {
            // Compares the decimal property, not the formatted text, so a tiny nonzero amount
            // still forces the element out.
            return this.KwotaB1 != 0.00m;
        }
        /// <remarks/>
        public KwotyPozycji Pasywa_B_III_3_A
        {
            get
            {
                // May be null; the serializer then writes no Pasywa_B_III_3_A element.
                return this.pasywa_B_III_3_AField;
            }
            set
            {
                this.pasywa_B_III_3_AField = value;
            }
        }

        /// <remarks/>
        public KwotyPozycji Pasywa_B_III_3_B
        {
            get
            {
                return this.pasywa_B_III_3_BField;
            }
            set
            {
                this.pasywa_B_III_3_BField = value;
            }
        }

        /// <remarks/>
        public KwotyPozycji Pasywa_B_III_3_C
        {
            get
            {
                return this.pasywa_B_III_3_CField;
            }
            set
            {
                this.pasywa_B_III_3_CField = value;
            }
        }

        /// <remarks/>
        public Pasywa_B_III_3_D Pasywa_B_III_3_D
        {
            get
            {
                // The returned object is shared by reference, so changes made through it affect
                // this parent's serialized tree.
                return this.pasywa_B_III_3_DField;
            }
            set
            {
                this.pasywa_B_III_3_DField = value;
            }
        }

        /// <remarks/>
        public KwotyPozycji Pasywa_B_III_3_E
        {
            get
            {
                return this.pasywa_B_III_3_EField;
            }
            set
            {
                this.pasywa_B_III_3_EField = value;
            }
        }

        /// <remarks/>
        public KwotyPozycji Pasywa_B_III_3_F
        {
            get
            {
                return this.pasywa_B_III_3_FField;
            }
            set
            {
                this.pasywa_B_III_3_FField = value;
            }
        }

        /// <remarks/>
        public KwotyPozycji Pasywa_B_III_3_G
        {
            get
            {
                return this.pasywa_B_III_3_GField;
            }
            set
            {
                this.pasywa_B_III_3_GField = value;
            }
        }

        /// <remarks/>
        public KwotyPozycji Pasywa_B_III_3_H
        {
            get
            {
                return this.pasywa_B_III_3_HField;
            }
            set
            {
                this.pasywa_B_III_3_HField = value;
            }
        }

        /// <remarks/>
        public KwotyPozycji Pasywa_B_III_3_I
        {
            get
            {
                return this.pasywa_B_III_3_IField;
            }
            set
            {
                this.pasywa_B_III_3_IField = value;
            }
        }
    }

    /// <summary>
    /// Three amounts with two KwotyPozycji children. A caller fills the decimal properties, and the
    /// serializer reads and writes the string forms, which share the same fields.
    /// </summary>
    public class Pasywa_B_III_1_A
    {

        /// <summary>
        /// One field per amount, shared by its decimal and string properties.
        /// </summary>
        decimal kwotaAField;

        decimal kwotaBField;

        /// <summary>
        /// Zero suppresses the KwotaB1 element through ShouldSerializeKwotaB1String.
        /// </summary>
        decimal kwotaB1Field;

        KwotyPozycji pasywa_B_III_1_A_1Field;

        KwotyPozycji pasywa_B_III_1_A_2Field;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaA
        {
            get
            {
                return this.kwotaAField;
            }
            set
            {
                this.kwotaAField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07" +
            "/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                // Always two decimals with a '.' separator; 0.5m gives "0.50".
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal kwotaAValue = new decimal();

                // Parsing ignores the thread culture, so "0.50" is read the same way everywhere
                // and a ',' is taken only as a group separator.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwotaAValue))
                {
                    this.kwotaAField = kwotaAValue;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaB
        {
            get
            {
                return this.kwotaBField;
            }
            set
            {
                this.kwotaBField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07" +
            "/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                // A rounded two-decimal string; values with more digits lose precision in the XML.
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal kwotaBValue = new decimal();

                // Only a successful parse replaces kwotaBField.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwotaBValue))
                {
                    this.kwotaBField = kwotaBValue;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaB1
        {
            get
            {
                return this.kwotaB1Field;
            }
            set
            {
                this.kwotaB1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07" +
            "/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                // Written only when the decimal is not zero.
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal kwotaB1Value = new decimal();

                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwotaB1Value))
                {
                    this.kwotaB1Field = kwotaB1Value;
                }
            }
        }
        // Ta metoda zwraca false, jeśli KwotaB1 jest równe 0.00
        public bool ShouldSerializeKwotaB1String()
        {
            // Returns true for any nonzero amount, including negative ones such as -3m.
            return this.KwotaB1 != 0.00m;
        }
        /// <remarks/>
        public KwotyPozycji Pasywa_B_III_1_A_1
        {
            get
            {
                // A null child yields no element.
                return this.pasywa_B_III_1_A_1Field;
            }
            set
            {
                this.pasywa_B_III_1_A_1Field = value;
            }
        }

        /// <remarks/>
        public KwotyPozycji Pasywa_B_III_1_A_2
        {
            get
            {
                return this.pasywa_B_III_1_A_2Field;
            }
            set
            {
                this.pasywa_B_III_1_A_2Field = value;
            }
        }
    }

    /// <summary>
    /// The child object held by Pasywa_B_III_2; it repeats the three-amount pattern and adds two
    /// KwotyPozycji children of its own.
    /// </summary>
    public class Pasywa_B_III_2_A
    {

        /// <summary>
        /// Starts at 0, so KwotaAString reports "0.00" on a new instance.
        /// </summary>
        decimal kwotaAField;

        decimal kwotaBField;

        /// <summary>
        /// The KwotaB1 element is omitted while this stays 0.
        /// </summary>
        decimal kwotaB1Field;

        KwotyPozycji pasywa_B_III_2_A_1Field;

        KwotyPozycji pasywa_B_III_2_A_2Field;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaA
        {
            get
            {
                return this.kwotaAField;
            }
            set
            {
                this.kwotaAField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07" +
            "/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                // Serialized text for KwotaA; 99.999m rounds to "100.00".
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal kwotaAValue = new decimal();

                // Whitespace around the number is allowed, so "\t12.00\n" parses to 12.00.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwotaAValue))
                {
                    this.kwotaAField = kwotaAValue;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaB
        {
            get
            {
                return this.kwotaBField;
            }
            set
            {
                this.kwotaBField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07" +
            "/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                // Invariant two-decimal text of kwotaBField.
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal kwotaBValue = new decimal();

                // A failed parse leaves kwotaBField as it was.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwotaBValue))
                {
                    this.kwotaBField = kwotaBValue;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaB1
        {
            get
            {
                return this.kwotaB1Field;
            }
            set
            {
                this.kwotaB1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07" +
            "/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                // Only reached by the serializer when kwotaB1Field is nonzero.
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal kwotaB1Value = new decimal();

                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwotaB1Value))
                {
                    this.kwotaB1Field = kwotaB1Value;
                }
            }
        }


        // Ta metoda zwraca false, jeśli KwotaB1 jest równe 0.00
        public bool ShouldSerializeKwotaB1String()
        {
            // Suppresses KwotaB1 at zero; KwotaA and KwotaB have no such method and are always
            // written.
            return this.KwotaB1 != 0.00m;
        }

        /// <remarks/>
        public KwotyPozycji Pasywa_B_III_2_A_1
        {
            get
            {
                // Returned without a null check; callers must handle null.
                return this.pasywa_B_III_2_A_1Field;
            }
            set
            {
                this.pasywa_B_III_2_A_1Field = value;
            }
        }

        /// <remarks/>
        public KwotyPozycji Pasywa_B_III_2_A_2
        {
            get
            {
                return this.pasywa_B_III_2_A_2Field;
            }
            set
            {
                this.pasywa_B_III_2_A_2Field = value;
            }
        }
    }

    /// <summary>
    /// The nested child of Pasywa_B_III_3, with the same amount fields and two KwotyPozycji
    /// children.
    /// </summary>
    public class Pasywa_B_III_3_D
    {

        /// <summary>
        /// Backing field shared with KwotaAString.
        /// </summary>
        decimal kwotaAField;

        decimal kwotaBField;

        /// <summary>
        /// A zero value here keeps KwotaB1 out of the XML.
        /// </summary>
        decimal kwotaB1Field;

        KwotyPozycji pasywa_B_III_3_D_1Field;

        KwotyPozycji pasywa_B_III_3_D_2Field;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaA
        {
            get
            {
                return this.kwotaAField;
            }
            set
            {
                this.kwotaAField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07" +
            "/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                // Two decimals, invariant culture; 3m becomes "3.00".
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal kwotaAValue = new decimal();

                // Input such as "1.234,5" fails to parse, because ',' after the decimal point is
                // not accepted, so the field is unchanged.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwotaAValue))
                {
                    this.kwotaAField = kwotaAValue;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaB
        {
            get
            {
                return this.kwotaBField;
            }
            set
            {
                this.kwotaBField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07" +
            "/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                // Two-decimal text for KwotaB, written even when zero.
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal kwotaBValue = new decimal();

                // A successful parse replaces the value; anything else is ignored.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwotaBValue))
                {
                    this.kwotaBField = kwotaBValue;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaB1
        {
            get
            {
                return this.kwotaB1Field;
            }
            set
            {
                this.kwotaB1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07" +
            "/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                // Text form of KwotaB1, used only when ShouldSerializeKwotaB1String allows it.
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal kwotaB1Value = new decimal();

                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwotaB1Value))
                {
                    this.kwotaB1Field = kwotaB1Value;
                }
            }
        }
        // Ta metoda zwraca false, jeśli KwotaB1 jest równe 0.00
        public bool ShouldSerializeKwotaB1String()
        {
            // Decides KwotaB1's presence from the decimal value alone.
            return this.KwotaB1 != 0.00m;
        }
        /// <remarks/>
        public KwotyPozycji Pasywa_B_III_3_D_1
        {
            get
            {
                // A null reference means no Pasywa_B_III_3_D_1 element.
                return this.pasywa_B_III_3_D_1Field;
            }
            set
            {
                this.pasywa_B_III_3_D_1Field = value;
            }
        }

        /// <remarks/>
        public KwotyPozycji Pasywa_B_III_3_D_2
        {
            get
            {
                return this.pasywa_B_III_3_D_2Field;
            }
            set
            {
                this.pasywa_B_III_3_D_2Field = value;
            }
        }
    }

    /// <summary>
    /// Three amounts plus two KwotyPozycji children, with the same formatting, parsing and KwotaB1
    /// suppression as the other position classes.
    /// </summary>
    public class Pasywa_B_IV_2
    {

        /// <summary>
        /// Shared by the KwotaA and KwotaAString properties.
        /// </summary>
        decimal kwotaAField;

        decimal kwotaBField;

        /// <summary>
        /// KwotaB1 is omitted while this is zero.
        /// </summary>
        decimal kwotaB1Field;

        KwotyPozycji pasywa_B_IV_2_1Field;

        KwotyPozycji pasywa_B_IV_2_2Field;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaA
        {
            get
            {
                return this.kwotaAField;
            }
            set
            {
                this.kwotaAField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07" +
            "/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                // Formats with two decimals and no culture-specific symbols.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal kwotaAValue = new decimal();

                // The parse ignores the thread culture; a failure keeps the previous value.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwotaAValue))
                {
                    this.kwotaAField = kwotaAValue;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaB
        {
            get
            {
                return this.kwotaBField;
            }
            set
            {
                this.kwotaBField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07" +
            "/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                // "0.00" for an unset amount, so KwotaB appears in every output.
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal kwotaBValue = new decimal();

                // A failed parse leaves kwotaBField unchanged.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwotaBValue))
                {
                    this.kwotaBField = kwotaBValue;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaB1
        {
            get
            {
                return this.kwotaB1Field;
            }
            set
            {
                this.kwotaB1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07" +
            "/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                // Written only for a nonzero KwotaB1.
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal kwotaB1Value = new decimal();

                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwotaB1Value))
                {
                    this.kwotaB1Field = kwotaB1Value;
                }
            }
        }
        // Ta metoda zwraca false, jeśli KwotaB1 jest równe 0.00
        public bool ShouldSerializeKwotaB1String()
        {
            // The same zero test as in the other classes: false at zero, so the element is
            // skipped.
            return this.KwotaB1 != 0.00m;
        }

        /// <remarks/>
        public KwotyPozycji Pasywa_B_IV_2_1
        {
            get
            {
                // May return null; the element is then absent.
                return this.pasywa_B_IV_2_1Field;
            }
            set
            {
                this.pasywa_B_IV_2_1Field = value;
            }
        }

        /// <remarks/>
        public KwotyPozycji Pasywa_B_IV_2_2
        {
            get
            {
                return this.pasywa_B_IV_2_2Field;
            }
            set
            {
                this.pasywa_B_IV_2_2Field = value;
            }
        }
    }


    /// <summary>
    /// Holds two child objects, RZiSKalk and RZiSPor, each mapped to an element in an explicitly
    /// named namespace. It has no amounts and no ShouldSerialize methods, so an element appears
    /// exactly when its reference is not null.
    /// </summary>
    public class JednostkaInnaRZiS
    {

        /// <summary>
        /// Null until assigned; no RZiSKalk element is written while it stays null.
        /// </summary>
        RZiSKalk rZiSKalkField;

        RZiSPor rZiSPorField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RZiSKalk", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/" +
            "07/09/JednostkaInnaStruktury")]
        public RZiSKalk RZiSKalk
        {
            // The namespace literal in the attribute is split across two lines and joined at
            // compile time into one constant, because attribute arguments must be constants.
            // RZiSPor splits it at a different point, but both joined strings are the same text.
            get
            {
                return this.rZiSKalkField;
            }
            set
            {
                this.rZiSKalkField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RZiSPor", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/0" +
            "7/09/JednostkaInnaStruktury")]
        public RZiSPor RZiSPor
        {
            // Returned as stored; the RZiSPor element is absent when this is null.
            get
            {
                return this.rZiSPorField;
            }
            set
            {
                this.rZiSPorField = value;
            }
        }
    }

    /// <remarks/>
    public class RZiSKalk
    {

        /// <summary>
        /// Fifteen child positions mapped to elements named with single letters from A to O: A, B,
        /// G, H, J and K use their own types, and the other nine are KwotyPozycji. Unlike the
        /// position classes it stores no amounts, so the element has only child elements.
        /// </summary>
        RZiSKalk_A rZiSKalk_AField;

        RZiSKalk_B rZiSKalk_BField;

        KwotyPozycji rZiSKalk_CField;

        KwotyPozycji rZiSKalk_DField;

        KwotyPozycji rZiSKalk_EField;

        KwotyPozycji rZiSKalk_FField;

        RZiSKalk_G rZiSKalk_GField;

        RZiSKalk_H rZiSKalk_HField;

        KwotyPozycji rZiSKalk_IField;

        RZiSKalk_J rZiSKalk_JField;

        RZiSKalk_K rZiSKalk_KField;

        KwotyPozycji rZiSKalk_LField;

        KwotyPozycji rZiSKalk_MField;

        KwotyPozycji rZiSKalk_NField;

        KwotyPozycji rZiSKalk_OField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("A")]
        public RZiSKalk_A RZiSKalk_A
        {
            // XmlElement("A") names the element "A" instead of the property name. No namespace is
            // given, unlike the Kwota elements in this file.
            get
            {
                return this.rZiSKalk_AField;
            }
            set
            {
                this.rZiSKalk_AField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("B")]
        public RZiSKalk_B RZiSKalk_B
        {
            get
            {
                // Serialized as element "B"; a null reference writes nothing.
                return this.rZiSKalk_BField;
            }
            set
            {
                this.rZiSKalk_BField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("C")]
        public KwotyPozycji RZiSKalk_C
        {
            get
            {
                // Element "C"; the following KwotyPozycji children up to F follow the same
                // rename-and-omit-if-null rule.
                return this.rZiSKalk_CField;
            }
            set
            {
                this.rZiSKalk_CField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("D")]
        public KwotyPozycji RZiSKalk_D
        {
            get
            {
                return this.rZiSKalk_DField;
            }
            set
            {
                this.rZiSKalk_DField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("E")]
        public KwotyPozycji RZiSKalk_E
        {
            get
            {
                return this.rZiSKalk_EField;
            }
            set
            {
                this.rZiSKalk_EField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("F")]
        public KwotyPozycji RZiSKalk_F
        {
            get
            {
                return this.rZiSKalk_FField;
            }
            set
            {
                this.rZiSKalk_FField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("G")]
        public RZiSKalk_G RZiSKalk_G
        {
            get
            {
                // Element "G", holding an RZiSKalk_G object as stored.
                return this.rZiSKalk_GField;
            }
            set
            {
                this.rZiSKalk_GField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("H")]
        public RZiSKalk_H RZiSKalk_H
        {
            get
            {
                return this.rZiSKalk_HField;
            }
            set
            {
                this.rZiSKalk_HField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("I")]
        public KwotyPozycji RZiSKalk_I
        {
            get
            {
                // Element "I"; a null child is skipped on output and stays null when the element
                // is missing on input.
                return this.rZiSKalk_IField;
            }
            set
            {
                this.rZiSKalk_IField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("J")]
        public RZiSKalk_J RZiSKalk_J
        {
            get
            {
                // Element "J", holding an RZiSKalk_J object.
                return this.rZiSKalk_JField;
            }
            set
            {
                this.rZiSKalk_JField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("K")]
        public RZiSKalk_K RZiSKalk_K
        {
            get
            {
                // Element "K", holding an RZiSKalk_K object.
                return this.rZiSKalk_KField;
            }
            set
            {
                this.rZiSKalk_KField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("L")]
        public KwotyPozycji RZiSKalk_L
        {
            get
            {
                // Elements "L" to "O" are KwotyPozycji children renamed by their attributes.
                return this.rZiSKalk_LField;
            }
            set
            {
                this.rZiSKalk_LField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("M")]
        public KwotyPozycji RZiSKalk_M
        {
            get
            {
                return this.rZiSKalk_MField;
            }
            set
            {
                this.rZiSKalk_MField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("N")]
        public KwotyPozycji RZiSKalk_N
        {
            get
            {
                return this.rZiSKalk_NField;
            }
            set
            {
                this.rZiSKalk_NField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("O")]
        public KwotyPozycji RZiSKalk_O
        {
            get
            {
                // Element "O", the last child position of this class.
                return this.rZiSKalk_OField;
            }
            set
            {
                this.rZiSKalk_OField = value;
            }
        }
    }

    /// <remarks/>
    public class RZiSKalk_A
    {

        /// <summary>
        /// Child "A" of RZiSKalk, with the usual three amounts plus three KwotyPozycji children
        /// named A_J, A_I and A_II by their attributes. Both the decimal and string properties for
        /// KwotaA read and write this field.
        /// </summary>
        decimal kwotaAField;

        decimal kwotaBField;

        /// <summary>
        /// While this stays zero, the KwotaB1 element is omitted.
        /// </summary>
        decimal kwotaB1Field;

        KwotyPozycji rZiSKalk_A_JField;

        KwotyPozycji rZiSKalk_A_IField;

        KwotyPozycji rZiSKalk_A_IIField;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaA
        {
            get
            {
                return this.kwotaAField;
            }
            set
            {
                this.kwotaAField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07" +
            "/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                // Always two decimals and the invariant '.' separator; 42.1m becomes "42.10".
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal kwotaAValue = new decimal();

                // Culture-independent parse; on failure kwotaAField keeps its value.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwotaAValue))
                {
                    this.kwotaAField = kwotaAValue;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaB
        {
            get
            {
                return this.kwotaBField;
            }
            set
            {
                this.kwotaBField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07" +
            "/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                // Written even when zero, as "0.00".
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal kwotaBValue = new decimal();

                // Only a successful parse changes kwotaBField.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwotaBValue))
                {
                    this.kwotaBField = kwotaBValue;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaB1
        {
            get
            {
                return this.kwotaB1Field;
            }
            set
            {
                this.kwotaB1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07" +
            "/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                // Used by the serializer only when KwotaB1 is not zero.
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal kwotaB1Value = new decimal();

                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwotaB1Value))
                {
                    this.kwotaB1Field = kwotaB1Value;
                }
            }
        }
        // Ta metoda zwraca false, jeśli KwotaB1 jest równe 0.00
        public bool ShouldSerializeKwotaB1String()
        {
            // Any nonzero value, positive or negative, keeps the KwotaB1 element in the output.
            return this.KwotaB1 != 0.00m;
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("A_J")]
        public KwotyPozycji RZiSKalk_A_J
        {
            // The element name A_J comes from the attribute, not from the property name
            // RZiSKalk_A_J.
            get
            {
                return this.rZiSKalk_A_JField;
            }
            set
            {
                this.rZiSKalk_A_JField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("A_I")]
        public KwotyPozycji RZiSKalk_A_I
        {
            get
            {
                // Written as element A_I when not null.
                return this.rZiSKalk_A_IField;
            }
            set
            {
                this.rZiSKalk_A_IField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("A_II")]
        public KwotyPozycji RZiSKalk_A_II
        {
            get
            {
                // Written as element A_II when not null; a missing element leaves it null after
                // reading.
                return this.rZiSKalk_A_IIField;
            }
            set
            {
                this.rZiSKalk_A_IIField = value;
            }
        }
    }
}
