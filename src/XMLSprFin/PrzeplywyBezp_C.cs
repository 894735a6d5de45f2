/*
 * Maps element C to three children, C_I and C_II into their own nested types and C_III into
 * KwotyPozycji, each through a property that only stores and returns its field.
 */
namespace XMLSprFin
{
    public class PrzeplywyBezp_C
    {
        private PrzeplywyBezp_C_I przeplywyBezp_C_IField;

        private PrzeplywyBezp_C_II przeplywyBezp_C_IIField;

        /// <summary>
        /// C_III maps straight to KwotyPozycji with no nested type. A null value leaves the element
        /// out of the output.
        /// </summary>
        private KwotyPozycji przeplywyBezp_C_IIIField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("C_I")]
        public PrzeplywyBezp_C_I PrzeplywyBezp_C_I
        {
            get
            {
                return this.przeplywyBezp_C_IField;
            }
            set
            {
                this.przeplywyBezp_C_IField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("C_II")]
        public PrzeplywyBezp_C_II PrzeplywyBezp_C_II
        {
            get
            {
                return this.przeplywyBezp_C_IIField;
            }
            set
            {
                this.przeplywyBezp_C_IIField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("C_III")]
        public KwotyPozycji PrzeplywyBezp_C_III
        {
            get
            {
                return this.przeplywyBezp_C_IIIField;
            }
            set
            {
                this.przeplywyBezp_C_IIIField = value;
            }
        }
    }
}
