namespace XMLSprFin
{
    /// <summary>
    /// Section B of the direct method: subsections B_I and B_II, then the total B_III, in that
    /// element order.
    /// </summary>
    public class PrzeplywyBezp_B
    {
        private PrzeplywyBezp_B_I przeplywyBezp_B_IField;

        private PrzeplywyBezp_B_II przeplywyBezp_B_IIField;

        /// <summary>
        /// B_III is a bare amount pair with no children.
        /// </summary>
        private KwotyPozycji przeplywyBezp_B_IIIField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("B_I")]
        public PrzeplywyBezp_B_I PrzeplywyBezp_B_I
        {
            get
            {
                return this.przeplywyBezp_B_IField;
            }
            set
            {
                this.przeplywyBezp_B_IField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("B_II")]
        public PrzeplywyBezp_B_II PrzeplywyBezp_B_II
        {
            get
            {
                return this.przeplywyBezp_B_IIField;
            }
            set
            {
                this.przeplywyBezp_B_IIField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("B_III")]
        public KwotyPozycji PrzeplywyBezp_B_III
        {
            get
            {
                return this.przeplywyBezp_B_IIIField;
            }
            set
            {
                this.przeplywyBezp_B_IIIField = value;
            }
        }
    }
}
