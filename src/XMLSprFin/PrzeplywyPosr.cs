/*
 * Maps an XML element with seven children, A to G, onto the Posr family of types, using the same
 * layout as PrzeplywyBezp. A, B, C, E and G become their own nested types, and D and F map
 * directly to KwotyPozycji. Every property simply stores or returns its field. A null child is
 * therefore omitted on writing, and stays null when missing on reading.
 */
namespace XMLSprFin
{
    public class PrzeplywyPosr
    {
        private PrzeplywyPosr_A przeplywyPosr_AField;

        private PrzeplywyPosr_B przeplywyPosr_BField;

        private PrzeplywyPosr_C przeplywyPosr_CField;

        /// <summary>
        /// D and F use KwotyPozycji directly, as in PrzeplywyBezp, so both layouts share that type
        /// for these two elements.
        /// </summary>
        private KwotyPozycji przeplywyPosr_DField;

        private PrzeplywyPosr_E przeplywyPosr_EField;

        private KwotyPozycji przeplywyPosr_FField;

        /// <summary>
        /// The child element names match those of PrzeplywyBezp. Which class a given A to G element
        /// becomes depends only on the declared type of the property the serializer is filling at
        /// that point.
        /// </summary>
        private PrzeplywyPosr_G przeplywyPosr_GField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("A")]
        public PrzeplywyPosr_A PrzeplywyPosr_A
        {
            get
            {
                return this.przeplywyPosr_AField;
            }
            // Setters store the given reference without checks.
            set
            {
                this.przeplywyPosr_AField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("B")]
        public PrzeplywyPosr_B PrzeplywyPosr_B
        {
            get
            {
                return this.przeplywyPosr_BField;
            }
            set
            {
                this.przeplywyPosr_BField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("C")]
        public PrzeplywyPosr_C PrzeplywyPosr_C
        {
            get
            {
                return this.przeplywyPosr_CField;
            }
            set
            {
                this.przeplywyPosr_CField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("D")]
        public KwotyPozycji PrzeplywyPosr_D
        {
            get
            {
                return this.przeplywyPosr_DField;
            }
            set
            {
                this.przeplywyPosr_DField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("E")]
        public PrzeplywyPosr_E PrzeplywyPosr_E
        {
            get
            {
                return this.przeplywyPosr_EField;
            }
            set
            {
                this.przeplywyPosr_EField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("F")]
        public KwotyPozycji PrzeplywyPosr_F
        {
            get
            {
                return this.przeplywyPosr_FField;
            }
            set
            {
                this.przeplywyPosr_FField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("G")]
        public PrzeplywyPosr_G PrzeplywyPosr_G
        {
            get
            {
                return this.przeplywyPosr_GField;
            }
            set
            {
                this.przeplywyPosr_GField = value;
            }
        }
    }
}
