/*
 * Maps element A to three children through plain properties over their fields: A_I and A_II become
 * their own nested types, and A_III becomes KwotyPozycji.
 */
namespace XMLSprFin
{
    public class PrzeplywyBezp_A
    {
        private PrzeplywyBezp_A_I przeplywyBezp_A_IField;

        private PrzeplywyBezp_A_II przeplywyBezp_A_IIField;

        private KwotyPozycji przeplywyBezp_A_IIIField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("A_I")]
        public PrzeplywyBezp_A_I PrzeplywyBezp_A_I
        {
            get
            {
                return this.przeplywyBezp_A_IField;
            }
            // No checks run here. A null child is skipped on writing, and stays null when its
            // element is absent on reading.
            set
            {
                this.przeplywyBezp_A_IField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("A_II")]
        public PrzeplywyBezp_A_II PrzeplywyBezp_A_II
        {
            get
            {
                return this.przeplywyBezp_A_IIField;
            }
            set
            {
                this.przeplywyBezp_A_IIField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("A_III")]
        public KwotyPozycji PrzeplywyBezp_A_III
        {
            get
            {
                return this.przeplywyBezp_A_IIIField;
            }
            set
            {
                this.przeplywyBezp_A_IIIField = value;
            }
        }
    }
}
