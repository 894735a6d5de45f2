using System.Windows.Forms;

namespace P88_FK
{
    // The JPK_KR part of F_SprXML: a new file comes from F_JPK_KR_Add.
    public partial class F_SprXML
    {
        partial void NowaJPK_KR(short jk, ref int id, ref bool dodano)
        {
            using (F_JPK_KR_Add f = new F_JPK_KR_Add(jk))
            {
                dodano = f.ShowDialog() == DialogResult.OK;
                id = f.ID;
            }
        }
    }
}
