/*
 * Maps an XML element with seven child elements, named A to G, onto seven properties. Each
 * property is a plain get and set over its backing field, with no checks or side effects. A, B, C,
 * E and G deserialize into their own nested types, which carry amounts and further sub-positions,
 * while D and F map straight to KwotyPozycji. XmlSerializer leaves out any child whose property is
 * null when writing, and leaves the property null when that element is missing on reading. Callers
 * must therefore check each child before use.
 */
namespace XMLSprFin
{
    public class PrzeplywyBezp
    {
        private PrzeplywyBezp_A przeplywyBezp_AField;

        private PrzeplywyBezp_B przeplywyBezp_BField;

        private PrzeplywyBezp_C przeplywyBezp_CField;

        /// <summary>
        /// D and F have no nested type of their own, so their content is whatever KwotyPozycji
        /// maps.
        /// </summary>
        private KwotyPozycji przeplywyBezp_DField;

        private PrzeplywyBezp_E przeplywyBezp_EField;

        private KwotyPozycji przeplywyBezp_FField;

        private PrzeplywyBezp_G przeplywyBezp_GField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("A")]
        public PrzeplywyBezp_A PrzeplywyBezp_A
        {
            get
            {
                return this.przeplywyBezp_AField;
            }
            // The setter stores the given reference as is. Setting a child to null drops its
            // element from the next serialized output.
            set
            {
                this.przeplywyBezp_AField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("B")]
        public PrzeplywyBezp_B PrzeplywyBezp_B
        {
            get
            {
                return this.przeplywyBezp_BField;
            }
            set
            {
                this.przeplywyBezp_BField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("C")]
        public PrzeplywyBezp_C PrzeplywyBezp_C
        {
            get
            {
                return this.przeplywyBezp_CField;
            }
            set
            {
                this.przeplywyBezp_CField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("D")]
        public KwotyPozycji PrzeplywyBezp_D
        {
            get
            {
                return this.przeplywyBezp_DField;
            }
            set
            {
                this.przeplywyBezp_DField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("E")]
        public PrzeplywyBezp_E PrzeplywyBezp_E
        {
            get
            {
                return this.przeplywyBezp_EField;
            }
            set
            {
                this.przeplywyBezp_EField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("F")]
        public KwotyPozycji PrzeplywyBezp_F
        {
            get
            {
                return this.przeplywyBezp_FField;
            }
            set
            {
                this.przeplywyBezp_FField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("G")]
        public PrzeplywyBezp_G PrzeplywyBezp_G
        {
            get
            {
                return this.przeplywyBezp_GField;
            }
            set
            {
                this.przeplywyBezp_GField = value;
            }
        }
    }
}
