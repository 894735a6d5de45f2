using System.Collections.Generic;
using System.Xml.Serialization;

namespace JPK_VAT_3
{
    /// <summary>
    /// Root of the JPK_VAT (3) file that F_JPK_FK builds: header, taxpayer, the sales rows with
    /// their control totals and the purchase rows with theirs. Every child element takes the
    /// root's namespace, which F_JPK_FK writes under the "tns" prefix.
    /// </summary>
    [XmlRoot("JPK", Namespace = "http://jpk.mf.gov.pl/wzor/2017/11/13/1113/")]
    public class JPK_VAT_3
    {
        public TNaglowek Naglowek { get; set; }

        public JPKPodmiot1 Podmiot1 { get; set; }

        [XmlElement("SprzedazWiersz")]
        public List<JPKSprzedazWiersz> SprzedazWiersz { get; set; }

        public JPKSprzedazCtrl SprzedazCtrl { get; set; }

        [XmlElement("ZakupWiersz")]
        public List<JPKZakupWiersz> ZakupWiersz { get; set; }

        public JPKZakupCtrl ZakupCtrl { get; set; }
    }
}
