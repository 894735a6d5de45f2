using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    // The JPK_VAT part of F_SprXML: a new file comes from GARRILIA's F_JPK_FK, preset to the
    // chosen unit and the current reporting period.
    public partial class F_SprXML
    {
        partial void NowaJPK_VAT(short jk, ref int id, ref bool dodano)
        {
            using (GARRILIA.F_JPK_FK f = new GARRILIA.F_JPK_FK(jk, CommonInfo.CurrentStringContext ?? string.Empty))
            {
                dodano = f.ShowDialog() == DialogResult.OK;
                id = f.CurrID;
            }
        }
    }
}
