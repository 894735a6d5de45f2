/*
 * Defines plain data classes that System.Xml.Serialization.XmlSerializer maps to and from nested
 * XML elements. Each class stores three decimal amounts and exposes them to XML only through
 * string twin properties. These twins write two decimals in invariant culture, keep the old value
 * when text fails to parse, and write the third amount only when it is nonzero. Repeatable detail
 * lists sit between the amounts and the child objects and serialize as sibling elements with no
 * wrapper. Pasywa_D_III holds Pasywa_D_III_1, Pasywa_D_III_2, Pasywa_D_III_3 and a KwotyPozycji;
 * the _1 and _2 classes each hold an _A class plus a KwotyPozycji, and each _A class holds two
 * KwotyPozycji leaves.
 */
namespace XMLSprFinSk
{
/// <summary>
/// Outer node of the tree shown here: amounts first, then four child sections alternating with five
/// detail lists. Nothing is created in a constructor, so every child and list starts null. A caller
/// building output must assign each part it needs, because the serializer writes no element for a
/// null member.
/// </summary>
public class Pasywa_D_III
{
    /// <summary>
    /// Defaults to 0m, so an amount that is never set or read is still written as "0.00", since
    /// KwotaA has no ShouldSerialize method.
    /// </summary>
    private decimal kwotaAField;

    private decimal kwotaBField;

    /// <summary>
    /// Besides holding the value, this field decides through KwotaB1 whether the KwotaB1 element is
    /// written at all.
    /// </summary>
    private decimal kwotaB1Field;

    /// <summary>
    /// Null until assigned; callers must create the list before adding items, or the getter hands
    /// back null.
    /// </summary>
    private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1Field;

    private Pasywa_D_III_1 pasywa_D_III_1Field;

    private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2Field;

    private Pasywa_D_III_2 pasywa_D_III_2Field;

    private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3Field;

    private Pasywa_D_III_3 pasywa_D_III_3Field;

    private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4Field;

    /// <summary>
    /// Typed as the shared KwotyPozycji leaf rather than a dedicated class, so this branch stops
    /// nesting at this level.
    /// </summary>
    private KwotyPozycji pasywa_D_III_4Field;

    private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_5Field;

    /// <summary>
    /// Hidden from XML so that code works with the exact decimal while the serializer reads and
    /// writes only KwotaAString below; both share one field.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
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

    /// <summary>
    /// The member the serializer actually uses for element KwotaA in the given namespace; renaming
    /// it or removing the attribute changes the produced element.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
            "DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAString
    {
        get
        {
            // The "0.00" pattern with invariant culture always yields a dot separator and exactly
            // two decimals, whatever the thread culture; for example 1234.5m gives "1234.50", 7m
            // gives "7.00", and 1234.567m is rounded to "1234.57".
            return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        }
        set
        {
            // The zero start value is only used when parsing succeeds, because a failed parse
            // never reaches the assignment below.
            decimal resultValue = 0m;
            // NumberStyles.Number with invariant culture accepts surrounding whitespace, a leading
            // or trailing sign, a dot decimal point and comma group separators, so " 1,234.50 "
            // becomes 1234.50m; exponents such as "1e3" fail. On failure, including null or empty
            // text, the field keeps its previous value and no exception is thrown.
            if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out resultValue) == true))
            {
                this.kwotaAField = resultValue;
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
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

    /// <summary>
    /// Same string bridge as KwotaAString but for KwotaB; with no ShouldSerialize method the
    /// element is always written, as "0.00" when the amount is zero.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
            "DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaBString
    {
        get
        {
            return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        }
        set
        {
            decimal resultValue = 0m;
            // Unparsable text is silently ignored here too, so a malformed KwotaB element leaves
            // whatever value was already in the object.
            if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out resultValue) == true))
            {
                this.kwotaBField = resultValue;
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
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

    /// <summary>
    /// Element text for KwotaB1; written only when ShouldSerializeKwotaB1String below returns true,
    /// but still read whenever the element is present.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
            "DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1String
    {
        get
        {
            return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        }
        set
        {
            decimal resultValue = 0m;
            if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out resultValue) == true))
            {
                this.kwotaB1Field = resultValue;
            }
        }
    }

    /// <summary>
    /// XmlSerializer looks up ShouldSerialize plus the member name and omits the element when it
    /// returns false. Both 0m and 0.00m equal 0 and are skipped, while -0.01m is written as
    /// "-0.01". The check goes through KwotaB1, so a value set through either property counts.
    /// </summary>
    public bool ShouldSerializeKwotaB1String()
    {
        return (this.KwotaB1 != 0);
    }

    /// <summary>
    /// XmlElement on a list makes each item its own PozycjaUszczegolawiajaca_1 element placed
    /// directly inside the parent, with no wrapping element; a null or empty list writes nothing.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
    {
        get
        {
            return this.pozycjaUszczegolawiajaca_1Field;
        }
        set
        {
            this.pozycjaUszczegolawiajaca_1Field = value;
        }
    }

    /// <summary>
    /// No attribute, so the element takes the property name and the child object is serialized
    /// recursively with its own amounts and lists.
    /// </summary>
    public Pasywa_D_III_1 Pasywa_D_III_1
    {
        get
        {
            return this.pasywa_D_III_1Field;
        }
        set
        {
            this.pasywa_D_III_1Field = value;
        }
    }

    /// <summary>
    /// Second detail list of the outer node; it sits between the Pasywa_D_III_1 and Pasywa_D_III_2
    /// children in the member list.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
    {
        get
        {
            return this.pozycjaUszczegolawiajaca_2Field;
        }
        set
        {
            this.pozycjaUszczegolawiajaca_2Field = value;
        }
    }

    /// <summary>
    /// Child section whose class mirrors Pasywa_D_III_1 member for member; a change to one is not
    /// carried over to the other.
    /// </summary>
    public Pasywa_D_III_2 Pasywa_D_III_2
    {
        get
        {
            return this.pasywa_D_III_2Field;
        }
        set
        {
            this.pasywa_D_III_2Field = value;
        }
    }

    /// <summary>
    /// Third detail list; null by default like the others.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
    {
        get
        {
            return this.pozycjaUszczegolawiajaca_3Field;
        }
        set
        {
            this.pozycjaUszczegolawiajaca_3Field = value;
        }
    }

    /// <summary>
    /// Third child section; it stays null and writes no element unless a caller assigns it.
    /// </summary>
    public Pasywa_D_III_3 Pasywa_D_III_3
    {
        get
        {
            return this.pasywa_D_III_3Field;
        }
        set
        {
            this.pasywa_D_III_3Field = value;
        }
    }

    /// <summary>
    /// Fourth detail list, positioned before the Pasywa_D_III_4 leaf.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4
    {
        get
        {
            return this.pozycjaUszczegolawiajaca_4Field;
        }
        set
        {
            this.pozycjaUszczegolawiajaca_4Field = value;
        }
    }

    /// <summary>
    /// Leaf child of the shared KwotyPozycji type; like the other children it is written under the
    /// property name when not null.
    /// </summary>
    public KwotyPozycji Pasywa_D_III_4
    {
        get
        {
            return this.pasywa_D_III_4Field;
        }
        set
        {
            this.pasywa_D_III_4Field = value;
        }
    }

    /// <summary>
    /// Last detail list of the outer node, placed after every child section.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5
    {
        get
        {
            return this.pozycjaUszczegolawiajaca_5Field;
        }
        set
        {
            this.pozycjaUszczegolawiajaca_5Field = value;
        }
    }
}


/// <summary>
/// Second level of the tree: the same three amounts, then an _A subsection and a KwotyPozycji leaf
/// separated by three detail lists. As in the outer node, references start null and must be
/// assigned before they can be filled or written.
/// </summary>
public class Pasywa_D_III_1
{
    private decimal kwotaAField;

    private decimal kwotaBField;

    /// <summary>
    /// Zero by default, which by the rule in ShouldSerializeKwotaB1String means the KwotaB1 element
    /// is left out until a nonzero amount is stored.
    /// </summary>
    private decimal kwotaB1Field;

    private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1Field;

    /// <summary>
    /// Holds the next nested level, whose only children are KwotyPozycji leaves.
    /// </summary>
    private Pasywa_D_III_1_A pasywa_D_III_1_AField;

    private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2Field;

    /// <summary>
    /// A leaf of the shared KwotyPozycji type sits at this position instead of a further nested
    /// class.
    /// </summary>
    private KwotyPozycji pasywa_D_III_1_BField;

    private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3Field;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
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

    /// <summary>
    /// The serializer calls this setter when reading and the getter when writing; the decimal
    /// KwotaA is the view code should use for arithmetic.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
            "DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAString
    {
        get
        {
            return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        }
        set
        {
            decimal resultValue = 0m;
            // Parsing is culture independent, so "12.40" reads as 12.40m even on a machine whose
            // culture uses a comma decimal separator.
            if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out resultValue) == true))
            {
                this.kwotaAField = resultValue;
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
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

    [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
            "DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaBString
    {
        get
        {
            return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        }
        set
        {
            decimal resultValue = 0m;
            // A failed parse leaves KwotaB unchanged rather than resetting it, so reusing an
            // object for a second read can carry over an old amount.
            if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out resultValue) == true))
            {
                this.kwotaBField = resultValue;
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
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

    [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
            "DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1String
    {
        get
        {
            // Formatting rounds to two places, so a stored 0.004m is written with zero digits and
            // reads back as zero, not as the original value.
            return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        }
        set
        {
            decimal resultValue = 0m;
            if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out resultValue) == true))
            {
                this.kwotaB1Field = resultValue;
            }
        }
    }

    /// <summary>
    /// Applies the same nonzero rule as the outer node, so an absent KwotaB1 element and one
    /// holding zero produce the same object.
    /// </summary>
    public bool ShouldSerializeKwotaB1String()
    {
        return (this.KwotaB1 != 0);
    }

    /// <summary>
    /// First detail list at this level; items become repeated PozycjaUszczegolawiajaca_1 elements
    /// inside this section's element.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
    {
        get
        {
            return this.pozycjaUszczegolawiajaca_1Field;
        }
        set
        {
            this.pozycjaUszczegolawiajaca_1Field = value;
        }
    }

    /// <summary>
    /// Without an attribute, the element name comes from the property name, so renaming the
    /// property changes the XML.
    /// </summary>
    public Pasywa_D_III_1_A Pasywa_D_III_1_A
    {
        get
        {
            return this.pasywa_D_III_1_AField;
        }
        set
        {
            this.pasywa_D_III_1_AField = value;
        }
    }

    /// <summary>
    /// Middle detail list, between the _A subsection and the _B leaf.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
    {
        get
        {
            return this.pozycjaUszczegolawiajaca_2Field;
        }
        set
        {
            this.pozycjaUszczegolawiajaca_2Field = value;
        }
    }

    /// <summary>
    /// Leaf child; stays null, and therefore absent from output, unless assigned.
    /// </summary>
    public KwotyPozycji Pasywa_D_III_1_B
    {
        get
        {
            return this.pasywa_D_III_1_BField;
        }
        set
        {
            this.pasywa_D_III_1_BField = value;
        }
    }

    /// <summary>
    /// Closing detail list of this section.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
    {
        get
        {
            return this.pozycjaUszczegolawiajaca_3Field;
        }
        set
        {
            this.pozycjaUszczegolawiajaca_3Field = value;
        }
    }
}


/// <summary>
/// Deepest level in this branch: three amounts and two KwotyPozycji leaves, each followed by its
/// own detail list. It contains no further nested classes, so every child here is either a leaf or
/// a list of KwotyPozycjiSprawozdania.
/// </summary>
public class Pasywa_D_III_1_A
{
    private decimal kwotaAField;

    private decimal kwotaBField;

    /// <summary>
    /// Controls the optional KwotaB1 element of this level through the nonzero rule below.
    /// </summary>
    private decimal kwotaB1Field;

    private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1Field;

    /// <summary>
    /// First leaf child; null by default.
    /// </summary>
    private KwotyPozycji pasywa_D_III_1_A_1Field;

    private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2Field;

    /// <summary>
    /// Second leaf child; null by default.
    /// </summary>
    private KwotyPozycji pasywa_D_III_1_A_2Field;

    private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3Field;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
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

    /// <summary>
    /// Element KwotaA in the same namespace used at every level, so all amount elements share it
    /// while the child and list elements carry no explicit namespace here.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
            "DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAString
    {
        get
        {
            return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        }
        set
        {
            decimal resultValue = 0m;
            // Text such as "-15.00" parses to -15.00m; text with a currency symbol is rejected
            // because NumberStyles.Number does not include AllowCurrencySymbol.
            if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out resultValue) == true))
            {
                this.kwotaAField = resultValue;
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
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

    [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
            "DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaBString
    {
        get
        {
            // A value such as 100m is written as "100.00", never with group separators, since the
            // "0.00" pattern contains no comma.
            return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        }
        set
        {
            decimal resultValue = 0m;
            if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out resultValue) == true))
            {
                this.kwotaBField = resultValue;
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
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

    [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
            "DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1String
    {
        get
        {
            return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        }
        set
        {
            decimal resultValue = 0m;
            if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out resultValue) == true))
            {
                this.kwotaB1Field = resultValue;
            }
        }
    }

    /// <summary>
    /// Returning false only suppresses writing; when reading, a KwotaB1 element holding "0.00"
    /// still sets the field.
    /// </summary>
    public bool ShouldSerializeKwotaB1String()
    {
        return (this.KwotaB1 != 0);
    }

    /// <summary>
    /// Each item becomes a separate element; the list order is kept in the output order.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
    {
        get
        {
            return this.pozycjaUszczegolawiajaca_1Field;
        }
        set
        {
            this.pozycjaUszczegolawiajaca_1Field = value;
        }
    }

    public KwotyPozycji Pasywa_D_III_1_A_1
    {
        get
        {
            return this.pasywa_D_III_1_A_1Field;
        }
        set
        {
            this.pasywa_D_III_1_A_1Field = value;
        }
    }

    /// <summary>
    /// Detail list between the two leaf children.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
    {
        get
        {
            return this.pozycjaUszczegolawiajaca_2Field;
        }
        set
        {
            this.pozycjaUszczegolawiajaca_2Field = value;
        }
    }

    public KwotyPozycji Pasywa_D_III_1_A_2
    {
        get
        {
            return this.pasywa_D_III_1_A_2Field;
        }
        set
        {
            this.pasywa_D_III_1_A_2Field = value;
        }
    }

    /// <summary>
    /// Last detail list of the deepest level.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
    {
        get
        {
            return this.pozycjaUszczegolawiajaca_3Field;
        }
        set
        {
            this.pozycjaUszczegolawiajaca_3Field = value;
        }
    }
}


/// <summary>
/// Structural twin of Pasywa_D_III_1 under the outer node: the same three amounts, an _A
/// subsection, a KwotyPozycji leaf and three detail lists in the same order. Because the classes
/// are separate types, shared behaviour such as the KwotaB1 rule has to be kept in step by hand.
/// </summary>
public class Pasywa_D_III_2
{
    private decimal kwotaAField;

    private decimal kwotaBField;

    /// <summary>
    /// Zero until set, in which case the KwotaB1 element is omitted for this section.
    /// </summary>
    private decimal kwotaB1Field;

    private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1Field;

    /// <summary>
    /// Nested subsection of type Pasywa_D_III_2_A, the counterpart of Pasywa_D_III_1_A.
    /// </summary>
    private Pasywa_D_III_2_A pasywa_D_III_2_AField;

    private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2Field;

    /// <summary>
    /// Leaf child of the shared KwotyPozycji type.
    /// </summary>
    private KwotyPozycji pasywa_D_III_2_BField;

    private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3Field;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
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

    /// <summary>
    /// String bridge for KwotaA; the serializer works with this text form while code uses the
    /// decimal.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
            "DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAString
    {
        get
        {
            return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        }
        set
        {
            decimal resultValue = 0m;
            // Only a successful parse replaces the stored amount.
            if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out resultValue) == true))
            {
                this.kwotaAField = resultValue;
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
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

    [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
            "DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaBString
    {
        get
        {
            return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        }
        set
        {
            decimal resultValue = 0m;
            // Whitespace around the number is allowed, so "  3.50\n" from indented XML still reads
            // as 3.50m.
            if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out resultValue) == true))
            {
                this.kwotaBField = resultValue;
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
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

    [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
            "DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1String
    {
        get
        {
            // Formats KwotaB1 with two decimals; called only when the ShouldSerialize check below
            // allows it.
            return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        }
        set
        {
            decimal resultValue = 0m;
            if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out resultValue) == true))
            {
                this.kwotaB1Field = resultValue;
            }
        }
    }

    /// <summary>
    /// Same nonzero rule as the sibling classes.
    /// </summary>
    public bool ShouldSerializeKwotaB1String()
    {
        return (this.KwotaB1 != 0);
    }

    /// <summary>
    /// First detail list, written before the Pasywa_D_III_2_A element.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
    {
        get
        {
            return this.pozycjaUszczegolawiajaca_1Field;
        }
        set
        {
            this.pozycjaUszczegolawiajaca_1Field = value;
        }
    }

    /// <summary>
    /// Child subsection written under its property name; null means no element.
    /// </summary>
    public Pasywa_D_III_2_A Pasywa_D_III_2_A
    {
        get
        {
            return this.pasywa_D_III_2_AField;
        }
        set
        {
            this.pasywa_D_III_2_AField = value;
        }
    }

    /// <summary>
    /// Detail list between the subsection and the leaf.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
    {
        get
        {
            return this.pozycjaUszczegolawiajaca_2Field;
        }
        set
        {
            this.pozycjaUszczegolawiajaca_2Field = value;
        }
    }

    /// <summary>
    /// Leaf child; null by default.
    /// </summary>
    public KwotyPozycji Pasywa_D_III_2_B
    {
        get
        {
            return this.pasywa_D_III_2_BField;
        }
        set
        {
            this.pasywa_D_III_2_BField = value;
        }
    }

    /// <summary>
    /// Closing detail list of this section.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
    {
        get
        {
            return this.pozycjaUszczegolawiajaca_3Field;
        }
        set
        {
            this.pozycjaUszczegolawiajaca_3Field = value;
        }
    }
}


/// <summary>
/// Innermost level of the second branch, mirroring Pasywa_D_III_1_A: three amounts, two
/// KwotyPozycji leaves and three detail lists, with no deeper nesting.
/// </summary>
public class Pasywa_D_III_2_A
{
    private decimal kwotaAField;

    private decimal kwotaBField;

    /// <summary>
    /// Backs KwotaB1 and, through the ShouldSerialize method, whether that element appears.
    /// </summary>
    private decimal kwotaB1Field;

    private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1Field;

    /// <summary>
    /// First leaf child.
    /// </summary>
    private KwotyPozycji pasywa_D_III_2_A_1Field;

    private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2Field;

    /// <summary>
    /// Second leaf child.
    /// </summary>
    private KwotyPozycji pasywa_D_III_2_A_2Field;

    private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3Field;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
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

    /// <summary>
    /// Text twin of KwotaA using the shared namespace and the two-decimal format.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
            "DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAString
    {
        get
        {
            return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        }
        set
        {
            decimal resultValue = 0m;
            // Invalid text keeps the previous amount, so a freshly created object stays at 0m.
            if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out resultValue) == true))
            {
                this.kwotaAField = resultValue;
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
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

    [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
            "DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaBString
    {
        get
        {
            // Writes KwotaB with two decimals; a value with more places, such as 9.999m, appears
            // rounded as "10.00".
            return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        }
        set
        {
            decimal resultValue = 0m;
            if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out resultValue) == true))
            {
                this.kwotaBField = resultValue;
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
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

    [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
            "DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1String
    {
        get
        {
            // Two-decimal text form of KwotaB1.
            return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        }
        set
        {
            decimal resultValue = 0m;
            if ((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out resultValue) == true))
            {
                this.kwotaB1Field = resultValue;
            }
        }
    }

    /// <summary>
    /// Leaves the KwotaB1 element out whenever the amount equals zero.
    /// </summary>
    public bool ShouldSerializeKwotaB1String()
    {
        return (this.KwotaB1 != 0);
    }

    /// <summary>
    /// First detail list of the innermost level.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
    {
        get
        {
            return this.pozycjaUszczegolawiajaca_1Field;
        }
        set
        {
            this.pozycjaUszczegolawiajaca_1Field = value;
        }
    }

    /// <summary>
    /// First leaf, written under its property name when set.
    /// </summary>
    public KwotyPozycji Pasywa_D_III_2_A_1
    {
        get
        {
            return this.pasywa_D_III_2_A_1Field;
        }
        set
        {
            this.pasywa_D_III_2_A_1Field = value;
        }
    }

    /// <summary>
    /// Detail list between the two leaves.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
    {
        get
        {
            return this.pozycjaUszczegolawiajaca_2Field;
        }
        set
        {
            this.pozycjaUszczegolawiajaca_2Field = value;
        }
    }

    /// <summary>
    /// Second leaf, written under its property name when set.
    /// </summary>
    public KwotyPozycji Pasywa_D_III_2_A_2
    {
        get
        {
            return this.pasywa_D_III_2_A_2Field;
        }
        set
        {
            this.pasywa_D_III_2_A_2Field = value;
        }
    }

    /// <summary>
    /// Final detail list; with the others it starts null and writes nothing until a list is
    /// assigned and filled.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
    public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
    {
        get
        {
            return this.pozycjaUszczegolawiajaca_3Field;
        }
        set
        {
            this.pozycjaUszczegolawiajaca_3Field = value;
        }
    }
}
}
