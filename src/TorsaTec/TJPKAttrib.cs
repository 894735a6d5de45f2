/*
 * Holds goods and service attributes for XML serialization. TJPKAttrib carries the sensitive-goods
 * flag, a TGTU set of thirteen GTU flags and two JPK fields. XmlSerializer calls the
 * ShouldSerialize methods and leaves out flags that are not set. TGTU also exposes its properties
 * by name through an indexer built on reflection.
 */
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.XPath;

namespace TorsaTec
{
    // Atrybuty towarów / usług - GTU
    public class TJPKAttrib
    {
        // *******************************
        // * Towar wrażliwy
        // *******************************
        [XmlElement]
        public byte? TowarWrazliwy { get; set; } = 0;
        /// <summary>
        /// Only the value 1 is written; 0, null or any other value leaves the element out.
        /// </summary>
        public bool ShouldSerializeTowarWrazliwy()
        {
            return TowarWrazliwy == 1;
        }

        // *******************************
        // * GTU
        // *******************************
        public TGTU GTU { get; set; }  // Dowolny z GTU_01 do GTU_13
        /// <summary>
        /// A null GTU leaves out the whole element. A non-null GTU with every flag at zero still
        /// writes the element, but with no children.
        /// </summary>
        public bool ShouldSerializeGTU()
        {
            return GTU != null;
        }

        // ***********************************
        // * Pole specjalne związane z JPK
        // ***********************************
        public TJPKTypDok JPKTypDok { get; set; } // A,B,C,D,E,F,G,H,I,J,K,L

        // ***********************************
        // * Pole specjalne związane z JPK
        // ***********************************
        public TJPKProc JPKProc { get; set; } // WSTO_EE,IED

    }

    // GTU - atrybuty klasy GTU_
    public class TGTU
    {
        public byte? GTU_01 { get; set; } = 0;
        /// <summary>
        /// This is a lifted comparison: null &gt; 0 is false, so null and 0 both leave the element
        /// out, while any value from 1 to 255 writes it. The same rule holds for every GTU flag
        /// below.
        /// </summary>
        public bool ShouldSerializeGTU_01()
        { return GTU_01 > 0; }

        public byte? GTU_02 { get; set; } = 0;
        public bool ShouldSerializeGTU_02()
        { return GTU_02 > 0; }

        public byte? GTU_03 { get; set; } = 0;
        public bool ShouldSerializeGTU_03()
        { return GTU_03 > 0; }

        public byte? GTU_04 { get; set; } = 0;
        public bool ShouldSerializeGTU_04()
        { return GTU_04 > 0; }

        public byte? GTU_05 { get; set; } = 0;
        public bool ShouldSerializeGTU_05()
        { return GTU_05 > 0; }

        public byte? GTU_06 { get; set; } = 0;
        public bool ShouldSerializeGTU_06()
        { return GTU_06 > 0; }

        public byte? GTU_07 { get; set; } = 0;
        public bool ShouldSerializeGTU_07()
        { return GTU_07 > 0; }

        public byte? GTU_08 { get; set; } = 0;
        public bool ShouldSerializeGTU_08()
        { return GTU_08 > 0; }

        public byte? GTU_09 { get; set; } = 0;
        public bool ShouldSerializeGTU_09()
        { return GTU_09 > 0; }

        public byte? GTU_10 { get; set; } = 0;
        public bool ShouldSerializeGTU_10()
        { return GTU_10 > 0; }

        public byte? GTU_11 { get; set; } = 0;
        public bool ShouldSerializeGTU_11()
        { return GTU_11 > 0; }

        public byte? GTU_12 { get; set; } = 0;
        public bool ShouldSerializeGTU_12()
        { return GTU_12 > 0; }

        public byte? GTU_13 { get; set; } = 0;
        public bool ShouldSerializeGTU_13()
        { return GTU_13 > 0; }

        /// <summary>
        /// The name must match a property exactly, as in this["GTU_05"] = (byte?)1. With an unknown
        /// name, GetProperty returns null and the access throws NullReferenceException. A boxed
        /// value of another type, such as an int, makes SetValue throw.
        /// </summary>
        public object this[string propertyName]
        {
            get
            {
                return this.GetType().GetProperty(propertyName).GetValue(this, null);
            }
            set
            {
                this.GetType().GetProperty(propertyName).SetValue(this, value, null);
            }
        }
    }

}
