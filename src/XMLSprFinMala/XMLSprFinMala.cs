/*
 * Holds XML-serializable classes for nested report sections. Every class except BilansJM carries
 * three decimal amounts, and each amount is stored as a decimal marked XmlIgnore. The serializer
 * reaches each amount through a paired string property that writes it with two fixed decimals in
 * invariant culture and parses it back on read. KwotaB1 is written only when it is nonzero,
 * through the ShouldSerialize naming pattern that XmlSerializer looks up by property name.
 * Sections nest by reference: RZiSPor_F holds F_I to F_III, RZiSPor_G holds G_I and G_II, BilansJM
 * holds AktywaJM and PasywaJM, and AktywaJM holds Aktywa_A.
 */
namespace XMLSprFinMala
{
    /// <summary>
    /// Section whose three amounts sit alongside one child block, B_VI_1. An instance built with
    /// new starts with every amount at zero, so KwotaA and KwotaB still serialize as "0.00" while
    /// the KwotaB1 element is left out.
    /// </summary>
    public class RZiSPor_B_VI
    {
        /// <summary>
        /// XmlIgnore keeps the serializer from writing this decimal itself. Code sets and reads
        /// KwotaA here, and only KwotaAString reaches the XML, so the element appears once.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA { get; set; }

        /// <summary>
        /// The element name is given explicitly as KwotaA, so the XML shows the decimal's name
        /// rather than the string property's name. The namespace is set on this element rather than
        /// taken from the section.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            // Formats with "0.00" under invariant culture, so the text uses a dot and exactly two
            // decimals whatever the machine's culture. For example, 1234.5 becomes "1234.50",
            // 1234.567 rounds to "1234.57", and -3 becomes "-3.00". No group separators are
            // written.
            get
            {
                return
                    this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            // The serializer calls this on read with the element text. NumberStyles.Number accepts
            // surrounding whitespace, a leading or trailing sign, a dot as decimal point and
            // commas as group separators, so " 1,234.50 " yields 1234.50. Exponent forms such as
            // "1E3" are not accepted.
            set
            {
                // The initial zero is never used on its own, because TryParse overwrites the out
                // value whether it succeeds or fails.
                decimal valueAsDecimal = new decimal();

                // Assigns only when parsing succeeds. Null, empty or non-numeric text leaves
                // KwotaA unchanged and raises no exception, so during deserialization of a fresh
                // instance the amount simply stays zero.
                if (System.Decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out valueAsDecimal))
                {
                    this.KwotaA = valueAsDecimal;
                }
            }
        }

        /// <summary>
        /// Second amount, serialized through KwotaBString in the same way as KwotaA. It has no
        /// ShouldSerialize method, so it is written even when zero.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                // Uses the same two-decimal invariant layout as KwotaAString, so 7 is written as
                // "7.00" and both amounts of the section share one text format.
                return
                    this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal valueAsDecimal = new decimal();

                // A failed parse keeps whatever KwotaB held before. Assigning bad text after a
                // good value therefore keeps the earlier number rather than resetting it to zero.
                if (System.Decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out valueAsDecimal))
                {
                    this.KwotaB = valueAsDecimal;
                }
            }
        }

        /// <summary>
        /// Third amount. Unlike the other two, it is optional in the output, under the control of
        /// ShouldSerializeKwotaB1String.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                // Formatting matches the other amounts. A value such as 0.004 prints as "0.00" yet
                // still counts as nonzero for the omission check below.
                return
                    this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal valueAsDecimal = new decimal();

                // Same parsing rules as KwotaAString. Text the parser rejects leaves KwotaB1 as it
                // was, which keeps it zero and so out of the next serialization if it was never
                // set.
                if (System.Decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out valueAsDecimal))
                {
                    this.KwotaB1 = valueAsDecimal;
                }
            }
        }

        /// <summary>
        /// XmlSerializer finds this method by the name ShouldSerialize plus KwotaB1String and skips
        /// the element when it returns false. The comparison is by value, so 0, 0.00 and -0 all
        /// count as zero. On read, a missing element leaves KwotaB1 at zero, so omission and zero
        /// round-trip the same. Renaming KwotaB1String without renaming this method makes the
        /// element always appear.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return (this.KwotaB1 != decimal.Zero);
        }

        /// <summary>
        /// Child block named B_VI_1 with no Namespace. The serializer leaves a null reference out
        /// of the output, and reading a document without this element leaves the property null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("B_VI_1")]
        public DefTypSprFin.KwotyPozycji B_VI_1 { get; set; }
    }

    /// <summary>
    /// Same shape as RZiSPor_B_VI, with D_1 as its single child block. The three amount pairs
    /// follow the same formatting, parsing and zero-omission rules.
    /// </summary>
    public class RZiSPor_D
    {
        /// <summary>
        /// Code that consumes a deserialized RZiSPor_D should read this decimal; the string form
        /// exists only for the serializer.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                // An amount of 1000 is written as "1000.00", with no thousands grouping.
                return
                    this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal valueAsDecimal = new decimal();

                // Rejected text leaves KwotaA unchanged rather than throwing, so a malformed
                // document still loads with zero in this field.
                if (System.Decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out valueAsDecimal))
                {
                    this.KwotaA = valueAsDecimal;
                }
            }
        }

        /// <summary>
        /// Always serialized, because there is no ShouldSerialize method for KwotaBString.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return
                    this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal valueAsDecimal = new decimal();

                // Accepts the same inputs as the other amount setters, including a trailing sign
                // such as "12.50-", which parses as -12.50.
                if (System.Decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out valueAsDecimal))
                {
                    this.KwotaB = valueAsDecimal;
                }
            }
        }

        /// <summary>
        /// Left out of the XML whenever it equals zero.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return
                    this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal valueAsDecimal = new decimal();

                if (System.Decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out valueAsDecimal))
                {
                    this.KwotaB1 = valueAsDecimal;
                }
            }
        }

        /// <summary>
        /// Returns false for any zero value, so a section whose KwotaB1 is zero produces only the
        /// KwotaA and KwotaB elements before D_1.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return (this.KwotaB1 != decimal.Zero);
        }

        /// <summary>
        /// Element named D_1. A null value writes nothing and loads back as null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("D_1")]
        public DefTypSprFin.KwotyPozycji D_1 { get; set; }
    }

    /// <summary>
    /// Mirrors RZiSPor_D and differs only in the child element name E_1. No base class is shared,
    /// so any change to amount handling has to be copied into each section class separately.
    /// </summary>
    public class RZiSPor_E
    {
        /// <summary>
        /// Backing value for KwotaAString. It starts at zero, which is serialized as "0.00".
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                // Invariant culture keeps the separator a dot even where the current culture uses
                // a comma.
                return
                    this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal valueAsDecimal = new decimal();

                // A value like "12,5" is read with the comma as a group separator, not as a
                // decimal point. Input in the dot form "12.5" gives 12.5.
                if (System.Decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out valueAsDecimal))
                {
                    this.KwotaA = valueAsDecimal;
                }
            }
        }

        /// <summary>
        /// Always written, even when zero.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return
                    this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal valueAsDecimal = new decimal();

                // On failure KwotaB keeps its prior value.
                if (System.Decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out valueAsDecimal))
                {
                    this.KwotaB = valueAsDecimal;
                }
            }
        }

        /// <summary>
        /// Omitted from the output when zero.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return
                    this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal valueAsDecimal = new decimal();

                if (System.Decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out valueAsDecimal))
                {
                    this.KwotaB1 = valueAsDecimal;
                }
            }
        }

        /// <summary>
        /// Checks the decimal, not the text, so the decision is unaffected by how the value was
        /// formatted or parsed.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return (this.KwotaB1 != decimal.Zero);
        }

        /// <summary>
        /// Child block named E_1, left out of the XML when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("E_1")]
        public DefTypSprFin.KwotyPozycji E_1 { get; set; }
    }

    /// <summary>
    /// Parent section that holds three subsection objects and one position block F_IV in addition
    /// to its own three amounts. The parent's amounts are stored apart from the children's, and
    /// nothing in this class sums or checks them against each other.
    /// </summary>
    public class RZiSPor_F
    {
        /// <summary>
        /// Amount of the F section itself, independent of the KwotaA values held by F_I, F_II and
        /// F_III.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                return
                    this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal valueAsDecimal = new decimal();

                // Bad text leaves KwotaA unchanged. A parent amount that fails to parse therefore
                // stays zero even when its children loaded correctly.
                if (System.Decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out valueAsDecimal))
                {
                    this.KwotaA = valueAsDecimal;
                }
            }
        }

        /// <summary>
        /// Written on every serialization, including "0.00".
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return
                    this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal valueAsDecimal = new decimal();

                if (System.Decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out valueAsDecimal))
                {
                    this.KwotaB = valueAsDecimal;
                }
            }
        }

        /// <summary>
        /// Optional in the output, following the same nonzero rule as in every other section.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return
                    this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal valueAsDecimal = new decimal();

                if (System.Decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out valueAsDecimal))
                {
                    this.KwotaB1 = valueAsDecimal;
                }
            }
        }

        /// <summary>
        /// False when KwotaB1 is zero, which drops that element from the F section only; the
        /// subsections apply the rule to their own KwotaB1.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return (this.KwotaB1 != decimal.Zero);
        }

        /// <summary>
        /// No Order is given, so the serializer takes element order from the properties it
        /// reflects. Reordering these declarations can reorder F_I through F_IV in the output. A
        /// null subsection is omitted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("F_I")]
        public XMLSprFinMala.RZiSPor_F_I F_I { get; set; }

        /// <summary>
        /// Second subsection object, with the same three-amount layout and one child block of its
        /// own.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("F_II")]
        public XMLSprFinMala.RZiSPor_F_II F_II { get; set; }

        /// <summary>
        /// Third subsection object, carrying its own amounts and the F_III_1 block.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("F_III")]
        public XMLSprFinMala.RZiSPor_F_III F_III { get; set; }

        /// <summary>
        /// Typed as a DefTypSprFin.KwotyPozycji block like the leaf children of other sections, not
        /// as a section class of this namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("F_IV")]
        public DefTypSprFin.KwotyPozycji F_IV { get; set; }
    }

    /// <summary>
    /// Leaf subsection of RZiSPor_F with the standard three amounts and the single block F_I_1.
    /// </summary>
    public class RZiSPor_F_I
    {
        /// <summary>
        /// Value of this subsection alone; it is not derived from or pushed to the parent section's
        /// amounts.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                return
                    this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal valueAsDecimal = new decimal();

                // Parse failure keeps the prior value.
                if (System.Decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out valueAsDecimal))
                {
                    this.KwotaA = valueAsDecimal;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return
                    this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal valueAsDecimal = new decimal();

                if (System.Decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out valueAsDecimal))
                {
                    this.KwotaB = valueAsDecimal;
                }
            }
        }

        /// <summary>
        /// Omitted when zero.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return
                    this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal valueAsDecimal = new decimal();

                if (System.Decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out valueAsDecimal))
                {
                    this.KwotaB1 = valueAsDecimal;
                }
            }
        }

        /// <summary>
        /// Zero-valued KwotaB1 is not written for F_I.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return (this.KwotaB1 != decimal.Zero);
        }

        /// <summary>
        /// Null leaves the F_I_1 element out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("F_I_1")]
        public DefTypSprFin.KwotyPozycji F_I_1 { get; set; }
    }

    /// <summary>
    /// Leaf subsection of RZiSPor_F, identical in layout to RZiSPor_F_I apart from the child name
    /// F_II_1.
    /// </summary>
    public class RZiSPor_F_II
    {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                return
                    this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal valueAsDecimal = new decimal();

                // Whitespace around the number, as in " 5.25 ", is accepted by NumberStyles.Number
                // and gives 5.25.
                if (System.Decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out valueAsDecimal))
                {
                    this.KwotaA = valueAsDecimal;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return
                    this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal valueAsDecimal = new decimal();

                if (System.Decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out valueAsDecimal))
                {
                    this.KwotaB = valueAsDecimal;
                }
            }
        }

        /// <summary>
        /// Written only when nonzero.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return
                    this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal valueAsDecimal = new decimal();

                if (System.Decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out valueAsDecimal))
                {
                    this.KwotaB1 = valueAsDecimal;
                }
            }
        }

        /// <summary>
        /// Returns true for any nonzero value, negatives included, so -1 is written as "-1.00".
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return (this.KwotaB1 != decimal.Zero);
        }

        /// <summary>
        /// Null leaves the F_II_1 element out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("F_II_1")]
        public DefTypSprFin.KwotyPozycji F_II_1 { get; set; }
    }

    /// <summary>
    /// Last subsection of RZiSPor_F, with the same layout and the child F_III_1.
    /// </summary>
    public class RZiSPor_F_III
    {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                return
                    this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal valueAsDecimal = new decimal();

                // Rejected input keeps KwotaA as it was.
                if (System.Decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out valueAsDecimal))
                {
                    this.KwotaA = valueAsDecimal;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return
                    this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal valueAsDecimal = new decimal();

                if (System.Decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out valueAsDecimal))
                {
                    this.KwotaB = valueAsDecimal;
                }
            }
        }

        /// <summary>
        /// Omitted when zero.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return
                    this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal valueAsDecimal = new decimal();

                if (System.Decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out valueAsDecimal))
                {
                    this.KwotaB1 = valueAsDecimal;
                }
            }
        }

        /// <summary>
        /// Zero KwotaB1 is dropped from F_III's output.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return (this.KwotaB1 != decimal.Zero);
        }

        /// <summary>
        /// Null leaves the F_III_1 element out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("F_III_1")]
        public DefTypSprFin.KwotyPozycji F_III_1 { get; set; }
    }

    /// <summary>
    /// Parent section with two subsection objects, G_I and G_II, followed by the block G_III. Its
    /// own amounts are held independently of those in the subsections.
    /// </summary>
    public class RZiSPor_G
    {
        /// <summary>
        /// Amount for the G section as a whole, kept separately from G_I and G_II.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                return
                    this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal valueAsDecimal = new decimal();

                // Parse failure leaves KwotaA unchanged.
                if (System.Decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out valueAsDecimal))
                {
                    this.KwotaA = valueAsDecimal;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return
                    this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal valueAsDecimal = new decimal();

                if (System.Decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out valueAsDecimal))
                {
                    this.KwotaB = valueAsDecimal;
                }
            }
        }

        /// <summary>
        /// Omitted from XML when zero.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return
                    this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal valueAsDecimal = new decimal();

                if (System.Decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out valueAsDecimal))
                {
                    this.KwotaB1 = valueAsDecimal;
                }
            }
        }

        /// <summary>
        /// The nonzero rule applies only to this object's KwotaB1; each of G_I and G_II decides its
        /// own.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return (this.KwotaB1 != decimal.Zero);
        }

        /// <summary>
        /// First subsection. Null means no G_I element in the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("G_I")]
        public XMLSprFinMala.RZiSPor_G_I G_I { get; set; }

        /// <summary>
        /// Second subsection, carrying its own amounts and the G_II_1 block.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("G_II")]
        public XMLSprFinMala.RZiSPor_G_II G_II { get; set; }

        /// <summary>
        /// A plain position block rather than a section class; serialization order follows the
        /// reflected property order after G_I and G_II.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("G_III")]
        public DefTypSprFin.KwotyPozycji G_III { get; set; }
    }

    /// <summary>
    /// Leaf subsection of RZiSPor_G with three amounts and the block G_I_1.
    /// </summary>
    public class RZiSPor_G_I
    {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                return
                    this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal valueAsDecimal = new decimal();

                // Invalid text keeps KwotaA at its earlier value.
                if (System.Decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out valueAsDecimal))
                {
                    this.KwotaA = valueAsDecimal;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return
                    this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal valueAsDecimal = new decimal();

                if (System.Decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out valueAsDecimal))
                {
                    this.KwotaB = valueAsDecimal;
                }
            }
        }

        /// <summary>
        /// Omitted when zero.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return
                    this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal valueAsDecimal = new decimal();

                if (System.Decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out valueAsDecimal))
                {
                    this.KwotaB1 = valueAsDecimal;
                }
            }
        }

        /// <summary>
        /// False for zero, which drops KwotaB1 from G_I.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return (this.KwotaB1 != decimal.Zero);
        }

        /// <summary>
        /// Null leaves the G_I_1 element out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("G_I_1")]
        public DefTypSprFin.KwotyPozycji G_I_1 { get; set; }
    }

    /// <summary>
    /// Leaf subsection of RZiSPor_G, matching RZiSPor_G_I except for the child name G_II_1.
    /// </summary>
    public class RZiSPor_G_II
    {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                return
                    this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal valueAsDecimal = new decimal();

                // Accepts grouped input such as "2,000.00", giving 2000.
                if (System.Decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out valueAsDecimal))
                {
                    this.KwotaA = valueAsDecimal;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return
                    this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal valueAsDecimal = new decimal();

                if (System.Decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out valueAsDecimal))
                {
                    this.KwotaB = valueAsDecimal;
                }
            }
        }

        /// <summary>
        /// Omitted when zero.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return
                    this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal valueAsDecimal = new decimal();

                if (System.Decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out valueAsDecimal))
                {
                    this.KwotaB1 = valueAsDecimal;
                }
            }
        }

        /// <summary>
        /// Zero KwotaB1 is not written for G_II.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return (this.KwotaB1 != decimal.Zero);
        }

        /// <summary>
        /// Null leaves the G_II_1 element out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("G_II_1")]
        public DefTypSprFin.KwotyPozycji G_II_1 { get; set; }
    }

    /// <summary>
    /// Groups the two sides, Aktywa and Pasywa, and has no amounts of its own.
    /// </summary>
    public class BilansJM
    {
        /// <summary>
        /// Namespace is given without an element name, so the element is called Aktywa after the
        /// property. It lies in a different namespace from the one the amount elements use.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMalaStruktury")]
        public AktywaJM Aktywa { get; set; }

        /// <summary>
        /// Uses the same namespace as Aktywa. A null value omits the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMalaStruktury")]
        public PasywaJM Pasywa { get; set; }
    }

    /// <summary>
    /// Aktywa side with the standard three amounts and four children. Its children carry no
    /// XmlElement attribute, unlike the other sections.
    /// </summary>
    public class AktywaJM
    {
        /// <summary>
        /// Total held on this object alone; it is not computed from Aktywa_A through Aktywa_D.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                return
                    this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal valueAsDecimal = new decimal();

                // Parse failure keeps the prior value.
                if (System.Decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out valueAsDecimal))
                {
                    this.KwotaA = valueAsDecimal;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return
                    this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal valueAsDecimal = new decimal();

                if (System.Decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out valueAsDecimal))
                {
                    this.KwotaB = valueAsDecimal;
                }
            }
        }

        /// <summary>
        /// Written only when nonzero.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return
                    this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal valueAsDecimal = new decimal();

                if (System.Decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out valueAsDecimal))
                {
                    this.KwotaB1 = valueAsDecimal;
                }
            }
        }

        /// <summary>
        /// False for zero, so AktywaJM omits KwotaB1 in that case.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return (this.KwotaB1 != decimal.Zero);
        }

        /// <summary>
        /// Without an XmlElement attribute, each of these four elements takes the property name,
        /// such as Aktywa_A, and has no explicit namespace. Null children are omitted.
        /// </summary>
        public XMLSprFinMala.Aktywa_A Aktywa_A { get; set; }
        public XMLSprFinMala.Aktywa_B Aktywa_B { get; set; }
        /// <summary>
        /// Aktywa_C and Aktywa_D are plain position blocks, while Aktywa_A and Aktywa_B are section
        /// classes.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Aktywa_C { get; set; }
        public DefTypSprFin.KwotyPozycji Aktywa_D { get; set; }
    }

    /// <summary>
    /// Section under AktywaJM that mixes position blocks with section-class children, alongside its
    /// own three amounts.
    /// </summary>
    public class Aktywa_A
    {
        /// <summary>
        /// Amount of Aktywa_A itself, held separately from its children.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                return
                    this.KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal valueAsDecimal = new decimal();

                // Bad text leaves KwotaA unchanged, which is zero on a fresh instance.
                if (System.Decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out valueAsDecimal))
                {
                    this.KwotaA = valueAsDecimal;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return
                    this.KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal valueAsDecimal = new decimal();

                if (System.Decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out valueAsDecimal))
                {
                    this.KwotaB = valueAsDecimal;
                }
            }
        }

        /// <summary>
        /// Omitted when zero.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return
                    this.KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal valueAsDecimal = new decimal();

                if (System.Decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out valueAsDecimal))
                {
                    this.KwotaB1 = valueAsDecimal;
                }
            }
        }

        /// <summary>
        /// False for zero, so Aktywa_A writes only KwotaA and KwotaB in that case.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return (this.KwotaB1 != decimal.Zero);
        }

        /// <summary>
        /// Children I, III and V are KwotyPozycji blocks, while II and IV are section classes. All
        /// five take their property names as element names, and null ones are left out.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Aktywa_A_I { get; set; }
        public XMLSprFinMala.Aktywa_A_II Aktywa_A_II { get; set; }
        public DefTypSprFin.KwotyPozycji Aktywa_A_III { get; set; }
        public XMLSprFinMala.Aktywa_A_IV Aktywa_A_IV { get; set; }
        public DefTypSprFin.KwotyPozycji Aktywa_A_V { get; set; }
    }
}
