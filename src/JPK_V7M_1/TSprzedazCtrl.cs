/*
 * Carries the control section for the sales rows in XML form: a row count and a nullable tax total
 * that the serializer reads and writes only through an invariant-culture string with two decimals.
 */
using System.Xml.Serialization;
using System.Windows.Forms;

namespace JPK_V7M_1
{
    public class TSprzedazCtrl
    {
        public int LiczbaWierszySprzedazy { get; set; }

        [XmlIgnore]
        public decimal? PodatekNalezny { get; set; }
        /// <summary>
        /// With no ShouldSerialize method for this property, a null total is still written, as an
        /// empty element, instead of being left out.
        /// </summary>
        [XmlElement("PodatekNalezny")]
        public string PodatekNaleznyString
        {
            get
            {
                if (PodatekNalezny == null)
                {
                    return string.Empty;
                }
                return PodatekNalezny.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (value == string.Empty)
                {
                    this.PodatekNalezny = null;
                    return;
                }
                decimal result = 0m;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.PodatekNalezny = result;
                }
            }
        }
    }
}
