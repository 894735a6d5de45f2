/*
 * Maps nested blocks of a financial statement XML document onto classes that XmlSerializer can
 * read and write. Eight of the nine classes carry three decimal amounts, each kept in one private
 * field and exposed twice: as a decimal property the serializer skips, and as a string property
 * that becomes the KwotaA, KwotaB or KwotaB1 element in the fixed schema namespace. On write the
 * decimal is formatted with two places in invariant culture; on read the text is parsed back, and
 * the old value stays when parsing fails. Each class also holds child blocks, either further
 * classes from here or KwotyPozycji leaves, so a B_I, B_II or C object is the root of a subtree.
 * The C class holds only children and has no amounts of its own.
 */
using System.Xml;
using System.Xml.Serialization;


namespace XMLSprFinSk
{
    /// <summary>
    /// Node with its own three amounts and four children. B_I_1, B_I_2 and B_I_4 are KwotyPozycji
    /// leaves, while B_I_3 is a node defined below, so the XML under this block nests two more
    /// levels, down to B_I_3_B_1 through B_I_3_B_5.
    /// </summary>
    public class PrzeplywyPosr_B_I
    {

        /// <summary>
        /// Single store for KwotaA and KwotaAString; both properties read and write this field, so
        /// a value set through either one is what the other returns.
        /// </summary>
        private decimal kwotaAField;
        private decimal kwotaBField;
        /// <summary>
        /// Starts at 0, which ShouldSerializeKwotaB1String treats as absent, so an object whose
        /// KwotaB1 is never set writes no KwotaB1 element at all.
        /// </summary>
        private decimal kwotaB1Field;
        /// <summary>
        /// Null until assigned. XmlSerializer writes no element for a null child, so an unset B_I_1
        /// is missing from the output, and a missing element leaves it null after reading.
        /// </summary>
        private KwotyPozycji przeplywyPosr_B_I_1Field;
        private KwotyPozycji przeplywyPosr_B_I_2Field;
        /// <summary>
        /// Typed as the node class below rather than KwotyPozycji, because this block carries
        /// children of its own as well as amounts.
        /// </summary>
        private PrzeplywyPosr_B_I_3 przeplywyPosr_B_I_3Field;
        private KwotyPozycji przeplywyPosr_B_I_4Field;
        /// <summary>
        /// XmlIgnore stops the serializer from emitting the decimal directly, so each amount
        /// appears once in the XML, through KwotaAString.
        /// </summary>
        [XmlIgnore]
        public decimal KwotaA
        {
            get
            {
                return kwotaAField;
            }
            set
            {
                kwotaAField = value;
            }
        }
        /// <summary>
        /// The getter uses the fixed pattern 0.00 with invariant culture: 1234.5m becomes 1234.50
        /// and 1234567.891m becomes 1234567.89, with a dot separator and no digit grouping whatever
        /// the machine's culture. The setter parses with NumberStyles.Number, which allows
        /// surrounding spaces, a sign and a comma as group separator, so 1,234.50 reads as 1234.50.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // A failed parse, including on null or empty text, does not throw and leaves the
                // field as it was, so a malformed amount reads as 0 on a freshly created object.
                decimal tempKwota = 0;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempKwota))
                {
                    this.kwotaAField = tempKwota;
                }
            }
        }

        /// <summary>
        /// Same split as KwotaA: this decimal is skipped by the serializer, and KwotaBString
        /// carries the element.
        /// </summary>
        [XmlIgnore]
        public decimal KwotaB
        {
            get
            {
                return kwotaBField;
            }
            set
            {
                kwotaBField = value;
            }
        }
        /// <summary>
        /// Unlike KwotaB1, this element has no ShouldSerialize method. The getter never returns
        /// null, so the element is written every time, as 0.00 when the amount is zero.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal tempKwota = 0;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempKwota))
                {
                    this.kwotaBField = tempKwota;
                }
            }
        }

        [XmlIgnore]
        public decimal KwotaB1
        {
            get
            {
                return kwotaB1Field;
            }
            set
            {
                kwotaB1Field = value;
            }
        }
        /// <summary>
        /// Written as KwotaB1 in the same namespace as KwotaA and KwotaB; whether it is written at
        /// all depends on ShouldSerializeKwotaB1String below.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal tempKwota = 0;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempKwota))
                {
                    this.kwotaB1Field = tempKwota;
                }
            }
        }
        /// <summary>
        /// XmlSerializer calls a public ShouldSerialize method named after a member before writing
        /// that member. Returning false here drops the KwotaB1 element whenever the amount is
        /// exactly zero, so 0 and 0.00 both leave it out, while 0.01 is written as 0.01. On read, a
        /// missing KwotaB1 leaves the field at 0.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() => this.KwotaB1 != 0;

        /// <summary>
        /// No XmlElement attribute is set, so the child element takes the property name B_I_1 and
        /// no namespace is given here; its amounts are held inside KwotyPozycji.
        /// </summary>
        public KwotyPozycji B_I_1
        {
            get
            {
                return przeplywyPosr_B_I_1Field;
            }
            set
            {
                przeplywyPosr_B_I_1Field = value;
            }
        }

        public KwotyPozycji B_I_2
        {
            get
            {
                return przeplywyPosr_B_I_2Field;
            }
            set
            {
                przeplywyPosr_B_I_2Field = value;
            }
        }

        /// <summary>
        /// The only child of B_I that is a full node, so assigning a new object here replaces the
        /// whole subtree beneath it.
        /// </summary>
        public PrzeplywyPosr_B_I_3 B_I_3
        {
            get
            {
                return przeplywyPosr_B_I_3Field;
            }
            set
            {
                przeplywyPosr_B_I_3Field = value;
            }
        }

        public KwotyPozycji B_I_4
        {
            get
            {
                return przeplywyPosr_B_I_4Field;
            }
            set
            {
                przeplywyPosr_B_I_4Field = value;
            }
        }
    }
    /// <summary>
    /// Node reached through B_I.B_I_3, with its own amounts plus two children: B_I_3_A as a
    /// KwotyPozycji leaf and B_I_3_B as a further node.
    /// </summary>
    public class PrzeplywyPosr_B_I_3
    {

        /// <summary>
        /// These amounts are separate from the parent's, so setting B_I_3.KwotaA changes neither
        /// B_I.KwotaA nor any total; nothing here adds children up.
        /// </summary>
        private decimal kwotaAField;
        private decimal kwotaBField;
        private decimal kwotaB1Field;
        private KwotyPozycji przeplywyPosr_B_I_3_AField;
        private PrzeplywyPosr_B_I_3_B przeplywyPosr_B_I_3_BField;
        [XmlIgnore]
        public decimal KwotaA
        {
            get
            {
                return kwotaAField;
            }
            set
            {
                kwotaAField = value;
            }
        }
        /// <summary>
        /// Output is rounded to two places, so 10.123m is written as 10.12 and, after a write and a
        /// read, comes back as 10.12 rather than the original value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // tempKwota is set to 0 only to fill the out argument; it reaches the field only
                // when TryParse succeeds.
                decimal tempKwota = 0;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempKwota))
                {
                    this.kwotaAField = tempKwota;
                }
            }
        }

        [XmlIgnore]
        public decimal KwotaB
        {
            get
            {
                return kwotaBField;
            }
            set
            {
                kwotaBField = value;
            }
        }
        /// <summary>
        /// Parsing ignores the machine culture, so text written with a decimal comma, such as
        /// 1234,56, is not read as 1234.56.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal tempKwota = 0;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempKwota))
                {
                    this.kwotaBField = tempKwota;
                }
            }
        }

        [XmlIgnore]
        public decimal KwotaB1
        {
            get
            {
                return kwotaB1Field;
            }
            set
            {
                kwotaB1Field = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal tempKwota = 0;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempKwota))
                {
                    this.kwotaB1Field = tempKwota;
                }
            }
        }
        /// <summary>
        /// Checked per object at write time, so this node decides on its own whether its KwotaB1
        /// appears, independently of B_I above it.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() => this.KwotaB1 != 0;
        /// <summary>
        /// Leaf child B_I_3_A; while it is null, no element is produced for it.
        /// </summary>
        public KwotyPozycji B_I_3_A
        {
            get
            {
                return przeplywyPosr_B_I_3_AField;
            }
            set
            {
                przeplywyPosr_B_I_3_AField = value;
            }
        }

        /// <summary>
        /// Points to the five-leaf node B_I_3_B, the deepest level under B_I.
        /// </summary>
        public PrzeplywyPosr_B_I_3_B B_I_3_B
        {
            get
            {
                return przeplywyPosr_B_I_3_BField;
            }
            set
            {
                przeplywyPosr_B_I_3_BField = value;
            }
        }
    }
    /// <summary>
    /// Deepest node under B_I: its own three amounts plus five KwotyPozycji leaves, B_I_3_B_1 to
    /// B_I_3_B_5, with no node below it.
    /// </summary>
    public class PrzeplywyPosr_B_I_3_B
    {

        /// <summary>
        /// The three decimals default to 0, so a block read from XML that omits KwotaA or KwotaB
        /// reports 0 for it.
        /// </summary>
        private decimal kwotaAField;
        private decimal kwotaBField;
        private decimal kwotaB1Field;
        private KwotyPozycji przeplywyPosr_B_I_3_B_1Field;
        private KwotyPozycji przeplywyPosr_B_I_3_B_2Field;
        private KwotyPozycji przeplywyPosr_B_I_3_B_3Field;
        private KwotyPozycji przeplywyPosr_B_I_3_B_4Field;
        private KwotyPozycji przeplywyPosr_B_I_3_B_5Field;
        [XmlIgnore]
        public decimal KwotaA
        {
            get
            {
                return kwotaAField;
            }
            set
            {
                kwotaAField = value;
            }
        }
        /// <summary>
        /// Assigning text such as abc keeps the previous amount, so when one object is reused for a
        /// second read, a position whose text fails to parse still shows the earlier value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal tempKwota = 0;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempKwota))
                {
                    this.kwotaAField = tempKwota;
                }
            }
        }

        [XmlIgnore]
        public decimal KwotaB
        {
            get
            {
                return kwotaBField;
            }
            set
            {
                kwotaBField = value;
            }
        }
        /// <summary>
        /// NumberStyles.Number accepts a leading or a trailing minus, so -250.00 and 250.00- both
        /// store -250, which the getter writes back as -250.00.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal tempKwota = 0;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempKwota))
                {
                    this.kwotaBField = tempKwota;
                }
            }
        }

        [XmlIgnore]
        public decimal KwotaB1
        {
            get
            {
                return kwotaB1Field;
            }
            set
            {
                kwotaB1Field = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal tempKwota = 0;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempKwota))
                {
                    this.kwotaB1Field = tempKwota;
                }
            }
        }
        /// <summary>
        /// Same zero rule as in the other nodes: this node's KwotaB1 element is left out when the
        /// amount is 0.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() => this.KwotaB1 != 0;

        /// <summary>
        /// First of five leaves; each is an independent KwotyPozycji reference that can be set or
        /// left null on its own.
        /// </summary>
        public KwotyPozycji B_I_3_B_1
        {
            get
            {
                return przeplywyPosr_B_I_3_B_1Field;
            }
            set
            {
                przeplywyPosr_B_I_3_B_1Field = value;
            }
        }

        public KwotyPozycji B_I_3_B_2
        {
            get
            {
                return przeplywyPosr_B_I_3_B_2Field;
            }
            set
            {
                przeplywyPosr_B_I_3_B_2Field = value;
            }
        }

        public KwotyPozycji B_I_3_B_3
        {
            get
            {
                return przeplywyPosr_B_I_3_B_3Field;
            }
            set
            {
                przeplywyPosr_B_I_3_B_3Field = value;
            }
        }

        public KwotyPozycji B_I_3_B_4
        {
            get
            {
                return przeplywyPosr_B_I_3_B_4Field;
            }
            set
            {
                przeplywyPosr_B_I_3_B_4Field = value;
            }
        }

        /// <summary>
        /// Last leaf of this node; a null value leaves out only this element and not its siblings.
        /// </summary>
        public KwotyPozycji B_I_3_B_5
        {
            get
            {
                return przeplywyPosr_B_I_3_B_5Field;
            }
            set
            {
                przeplywyPosr_B_I_3_B_5Field = value;
            }
        }
    }
    /// <summary>
    /// Second top-level block with amounts, holding five children: B_II_3 is a node with children
    /// of its own, and the other four are KwotyPozycji leaves.
    /// </summary>
    public class PrzeplywyPosr_B_II
    {

        private decimal kwotaAField;
        private decimal kwotaBField;
        private decimal kwotaB1Field;
        private KwotyPozycji przeplywyPosr_B_II_1Field;
        private KwotyPozycji przeplywyPosr_B_II_2Field;
        private PrzeplywyPosr_B_II_3 przeplywyPosr_B_II_3Field;
        private KwotyPozycji przeplywyPosr_B_II_4Field;
        /// <summary>
        /// B_II_5 has no counterpart under B_I, whose children end at B_I_4.
        /// </summary>
        private KwotyPozycji przeplywyPosr_B_II_5Field;
        [XmlIgnore]
        public decimal KwotaA
        {
            get
            {
                return kwotaAField;
            }
            set
            {
                kwotaAField = value;
            }
        }
        /// <summary>
        /// The getter always pads to two places, so a whole amount such as 500m is written as
        /// 500.00 and never as 500.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // Text with more than two decimals is kept at full precision when read, for
                // example 7.125 stores 7.125; only writing cuts it to two places.
                decimal tempKwota = 0;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempKwota))
                {
                    this.kwotaAField = tempKwota;
                }
            }
        }

        [XmlIgnore]
        public decimal KwotaB
        {
            get
            {
                return kwotaBField;
            }
            set
            {
                kwotaBField = value;
            }
        }
        /// <summary>
        /// KwotaB is written even when zero, so the output of this node always contains both KwotaA
        /// and KwotaB elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal tempKwota = 0;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempKwota))
                {
                    this.kwotaBField = tempKwota;
                }
            }
        }

        [XmlIgnore]
        public decimal KwotaB1
        {
            get
            {
                return kwotaB1Field;
            }
            set
            {
                kwotaB1Field = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal tempKwota = 0;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempKwota))
                {
                    this.kwotaB1Field = tempKwota;
                }
            }
        }
        /// <summary>
        /// Uses the same zero test as the other nodes, so only KwotaB1 can be missing from this
        /// block's output.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() => this.KwotaB1 != 0;

        public KwotyPozycji B_II_1
        {
            get
            {
                return przeplywyPosr_B_II_1Field;
            }
            set
            {
                przeplywyPosr_B_II_1Field = value;
            }
        }

        public KwotyPozycji B_II_2
        {
            get
            {
                return przeplywyPosr_B_II_2Field;
            }
            set
            {
                przeplywyPosr_B_II_2Field = value;
            }
        }

        /// <summary>
        /// Node child whose KwotaA is stored apart from the amounts of B_II and of the leaves below
        /// it.
        /// </summary>
        public PrzeplywyPosr_B_II_3 B_II_3
        {
            get
            {
                return przeplywyPosr_B_II_3Field;
            }
            set
            {
                przeplywyPosr_B_II_3Field = value;
            }
        }

        public KwotyPozycji B_II_4
        {
            get
            {
                return przeplywyPosr_B_II_4Field;
            }
            set
            {
                przeplywyPosr_B_II_4Field = value;
            }
        }

        public KwotyPozycji B_II_5
        {
            get
            {
                return przeplywyPosr_B_II_5Field;
            }
            set
            {
                przeplywyPosr_B_II_5Field = value;
            }
        }
    }
    /// <summary>
    /// Node under B_II.B_II_3 with its own amounts, a leaf B_II_3_A and a further node B_II_3_B.
    /// </summary>
    public class PrzeplywyPosr_B_II_3
    {

        private decimal kwotaAField;
        private decimal kwotaBField;
        private decimal kwotaB1Field;
        private KwotyPozycji przeplywyPosr_B_II_3_AField;
        /// <summary>
        /// Typed as the two-leaf node B_II_3_B, which is narrower than the five-leaf B_I_3_B.
        /// </summary>
        private PrzeplywyPosr_B_II_3_B przeplywyPosr_B_II_3_BField;
        [XmlIgnore]
        public decimal KwotaA
        {
            get
            {
                return kwotaAField;
            }
            set
            {
                kwotaAField = value;
            }
        }
        /// <summary>
        /// The namespace is part of the element's identity for XmlSerializer, so a KwotaA element
        /// in any other namespace is not bound to this property when reading.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal tempKwota = 0;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempKwota))
                {
                    this.kwotaAField = tempKwota;
                }
            }
        }

        [XmlIgnore]
        public decimal KwotaB
        {
            get
            {
                return kwotaBField;
            }
            set
            {
                kwotaBField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal tempKwota = 0;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempKwota))
                {
                    this.kwotaBField = tempKwota;
                }
            }
        }

        [XmlIgnore]
        public decimal KwotaB1
        {
            get
            {
                return kwotaB1Field;
            }
            set
            {
                kwotaB1Field = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal tempKwota = 0;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempKwota))
                {
                    this.kwotaB1Field = tempKwota;
                }
            }
        }
        /// <summary>
        /// Dropping a zero KwotaB1 means a read-then-write cycle does not reproduce a KwotaB1
        /// element whose value was 0.00.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() => this.KwotaB1 != 0;

        public KwotyPozycji B_II_3_A
        {
            get
            {
                return przeplywyPosr_B_II_3_AField;
            }
            set
            {
                przeplywyPosr_B_II_3_AField = value;
            }
        }

        /// <summary>
        /// Holds the node with two leaves; null removes that whole branch from the XML.
        /// </summary>
        public PrzeplywyPosr_B_II_3_B B_II_3_B
        {
            get
            {
                return przeplywyPosr_B_II_3_BField;
            }
            set
            {
                przeplywyPosr_B_II_3_BField = value;
            }
        }
    }
    /// <summary>
    /// Deepest node under B_II: its own amounts plus two leaves, B_II_3_B_1 and B_II_3_B_2.
    /// </summary>
    public class PrzeplywyPosr_B_II_3_B
    {

        private decimal kwotaAField;
        private decimal kwotaBField;
        private decimal kwotaB1Field;
        private KwotyPozycji przeplywyPosr_B_II_3_B_1Field;
        private KwotyPozycji przeplywyPosr_B_II_3_B_2Field;
        [XmlIgnore]
        public decimal KwotaA
        {
            get
            {
                return kwotaAField;
            }
            set
            {
                kwotaAField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal tempKwota = 0;
                // NumberStyles.Number has no exponent or currency flags, so 1E3 or an amount with
                // a currency sign fails to parse and the field keeps its previous value.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempKwota))
                {
                    this.kwotaAField = tempKwota;
                }
            }
        }

        [XmlIgnore]
        public decimal KwotaB
        {
            get
            {
                return kwotaBField;
            }
            set
            {
                kwotaBField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal tempKwota = 0;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempKwota))
                {
                    this.kwotaBField = tempKwota;
                }
            }
        }

        [XmlIgnore]
        public decimal KwotaB1
        {
            get
            {
                return kwotaB1Field;
            }
            set
            {
                kwotaB1Field = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal tempKwota = 0;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempKwota))
                {
                    this.kwotaB1Field = tempKwota;
                }
            }
        }
        /// <summary>
        /// Zero test on the decimal property, so any text that parsed to 0, such as -0.00, also
        /// drops the element.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() => this.KwotaB1 != 0;
        /// <summary>
        /// Leaf children under the deepest node of B_II; each is written only when assigned.
        /// </summary>
        public KwotyPozycji B_II_3_B_1
        {
            get
            {
                return przeplywyPosr_B_II_3_B_1Field;
            }
            set
            {
                przeplywyPosr_B_II_3_B_1Field = value;
            }
        }

        public KwotyPozycji B_II_3_B_2
        {
            get
            {
                return przeplywyPosr_B_II_3_B_2Field;
            }
            set
            {
                przeplywyPosr_B_II_3_B_2Field = value;
            }
        }
    }
    /// <summary>
    /// The only class here with no amounts of its own and no ShouldSerialize method: it groups C_I,
    /// C_II and the leaf C_III, so its XML holds just those child elements.
    /// </summary>
    public class PrzeplywyPosr_C
    {
        /// <summary>
        /// All three children are null on a new object and are left out of the output until
        /// assigned.
        /// </summary>
        private PrzeplywyPosr_C_I przeplywyPosr_C_IField;
        private PrzeplywyPosr_C_II przeplywyPosr_C_IIField;
        private KwotyPozycji przeplywyPosr_C_IIIField;
        public PrzeplywyPosr_C_I C_I
        {
            get
            {
                return przeplywyPosr_C_IField;
            }
            set
            {
                przeplywyPosr_C_IField = value;
            }
        }

        public PrzeplywyPosr_C_II C_II
        {
            get
            {
                return przeplywyPosr_C_IIField;
            }
            set
            {
                przeplywyPosr_C_IIField = value;
            }
        }
        /// <summary>
        /// C_III is a leaf, while C_I and C_II are nodes with their own amounts.
        /// </summary>
        public KwotyPozycji C_III
        {
            get
            {
                return przeplywyPosr_C_IIIField;
            }
            set
            {
                przeplywyPosr_C_IIIField = value;
            }
        }
    }
    /// <summary>
    /// Node with its own amounts and four KwotyPozycji leaves, C_I_1 to C_I_4, with no deeper
    /// nodes.
    /// </summary>
    public class PrzeplywyPosr_C_I
    {

        private decimal kwotaAField;
        private decimal kwotaBField;
        private decimal kwotaB1Field;
        private KwotyPozycji przeplywyPosr_C_I_1Field;
        private KwotyPozycji przeplywyPosr_C_I_2Field;
        private KwotyPozycji przeplywyPosr_C_I_3Field;
        private KwotyPozycji przeplywyPosr_C_I_4Field;
        [XmlIgnore]
        public decimal KwotaA
        {
            get
            {
                return kwotaAField;
            }
            set
            {
                kwotaAField = value;
            }
        }
        /// <summary>
        /// Same formatting as in the B nodes: 0.00 with invariant culture, so amounts from every
        /// block share one text form.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // A value that does not parse leaves the current amount in place, so the outcome
                // of a read depends on what the object held before.
                decimal tempKwota = 0;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempKwota))
                {
                    this.kwotaAField = tempKwota;
                }
            }
        }

        [XmlIgnore]
        public decimal KwotaB
        {
            get
            {
                return kwotaBField;
            }
            set
            {
                kwotaBField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal tempKwota = 0;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempKwota))
                {
                    this.kwotaBField = tempKwota;
                }
            }
        }

        [XmlIgnore]
        public decimal KwotaB1
        {
            get
            {
                return kwotaB1Field;
            }
            set
            {
                kwotaB1Field = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal tempKwota = 0;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempKwota))
                {
                    this.kwotaB1Field = tempKwota;
                }
            }
        }
        /// <summary>
        /// Makes KwotaB1 the only optional amount element of this node; KwotaA and KwotaB are
        /// always written.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() => this.KwotaB1 != 0;

        /// <summary>
        /// First of four leaf positions in C_I; each property maps to its own element name, C_I_1
        /// to C_I_4.
        /// </summary>
        public KwotyPozycji C_I_1
        {
            get
            {
                return przeplywyPosr_C_I_1Field;
            }
            set
            {
                przeplywyPosr_C_I_1Field = value;
            }
        }

        public KwotyPozycji C_I_2
        {
            get
            {
                return przeplywyPosr_C_I_2Field;
            }
            set
            {
                przeplywyPosr_C_I_2Field = value;
            }
        }

        public KwotyPozycji C_I_3
        {
            get
            {
                return przeplywyPosr_C_I_3Field;
            }
            set
            {
                przeplywyPosr_C_I_3Field = value;
            }
        }

        public KwotyPozycji C_I_4
        {
            get
            {
                return przeplywyPosr_C_I_4Field;
            }
            set
            {
                przeplywyPosr_C_I_4Field = value;
            }
        }
    }
    /// <summary>
    /// Widest node in this code: its own amounts plus nine KwotyPozycji leaves, C_II_1 to C_II_9,
    /// each held in a separate field and property.
    /// </summary>
    public class PrzeplywyPosr_C_II
    {

        private decimal kwotaAField;
        private decimal kwotaBField;
        private decimal kwotaB1Field;
        private KwotyPozycji przeplywyPosr_C_II_1Field;
        private KwotyPozycji przeplywyPosr_C_II_2Field;
        private KwotyPozycji przeplywyPosr_C_II_3Field;
        private KwotyPozycji przeplywyPosr_C_II_4Field;
        private KwotyPozycji przeplywyPosr_C_II_5Field;
        private KwotyPozycji przeplywyPosr_C_II_6Field;
        private KwotyPozycji przeplywyPosr_C_II_7Field;
        private KwotyPozycji przeplywyPosr_C_II_8Field;
        private KwotyPozycji przeplywyPosr_C_II_9Field;
        /// <summary>
        /// Skipped by the serializer; code that needs the number reads this property rather than
        /// parsing KwotaAString.
        /// </summary>
        [XmlIgnore]
        public decimal KwotaA
        {
            get
            {
                return kwotaAField;
            }
            set
            {
                kwotaAField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal tempKwota = 0;
                // On a parse failure this keeps the earlier value; NumberStyles.Number still
                // accepts leading and trailing spaces, so an amount padded with spaces such as
                // 12.50 parses.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempKwota))
                {
                    this.kwotaAField = tempKwota;
                }
            }
        }

        [XmlIgnore]
        public decimal KwotaB
        {
            get
            {
                return kwotaBField;
            }
            set
            {
                kwotaBField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal tempKwota = 0;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempKwota))
                {
                    this.kwotaBField = tempKwota;
                }
            }
        }

        [XmlIgnore]
        public decimal KwotaB1
        {
            get
            {
                return kwotaB1Field;
            }
            set
            {
                kwotaB1Field = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal tempKwota = 0;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tempKwota))
                {
                    this.kwotaB1Field = tempKwota;
                }
            }
        }
        /// <summary>
        /// The zero check runs on each write, so setting KwotaB1 back to 0 after it was non-zero
        /// removes the element again.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() => this.KwotaB1 != 0;

        /// <summary>
        /// Nine leaf positions follow, each written under its own property name when not null.
        /// </summary>
        public KwotyPozycji C_II_1
        {
            get
            {
                return przeplywyPosr_C_II_1Field;
            }
            set
            {
                przeplywyPosr_C_II_1Field = value;
            }
        }

        public KwotyPozycji C_II_2
        {
            get
            {
                return przeplywyPosr_C_II_2Field;
            }
            set
            {
                przeplywyPosr_C_II_2Field = value;
            }
        }

        public KwotyPozycji C_II_3
        {
            get
            {
                return przeplywyPosr_C_II_3Field;
            }
            set
            {
                przeplywyPosr_C_II_3Field = value;
            }
        }

        public KwotyPozycji C_II_4
        {
            get
            {
                return przeplywyPosr_C_II_4Field;
            }
            set
            {
                przeplywyPosr_C_II_4Field = value;
            }
        }

        public KwotyPozycji C_II_5
        {
            get
            {
                return przeplywyPosr_C_II_5Field;
            }
            set
            {
                przeplywyPosr_C_II_5Field = value;
            }
        }

        public KwotyPozycji C_II_6
        {
            get
            {
                return przeplywyPosr_C_II_6Field;
            }
            set
            {
                przeplywyPosr_C_II_6Field = value;
            }
        }

        public KwotyPozycji C_II_7
        {
            get
            {
                return przeplywyPosr_C_II_7Field;
            }
            set
            {
                przeplywyPosr_C_II_7Field = value;
            }
        }

        public KwotyPozycji C_II_8
        {
            get
            {
                return przeplywyPosr_C_II_8Field;
            }
            set
            {
                przeplywyPosr_C_II_8Field = value;
            }
        }

        /// <summary>
        /// Last leaf of C_II; like the others, it is written only when set.
        /// </summary>
        public KwotyPozycji C_II_9
        {
            get
            {
                return przeplywyPosr_C_II_9Field;
            }
            set
            {
                przeplywyPosr_C_II_9Field = value;
            }
        }
    }
}
