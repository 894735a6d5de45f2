using System;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    public partial class F_RejestrVATkp
    {
        /// <summary>Takes the document into a new entry of its register (or of the one the list shows).</summary>
        partial void Pobierz(int id)
        {
            object nrej = DokumentySql.Value("SELECT NRej FROM tblSekretariat WHERE ID=@p0", id);
            int n = nrej == null ? _NRej : Convert.ToInt32(nrej);
            using (F_RejestrVAT frm = new F_RejestrVAT(Guid.Empty, Guid.Empty, n, -1, _JK, CommonInfo.CurrentStringContext2 ?? string.Empty, string.Empty))
            {
                frm.IDSekr = id;
                frm.ShowDialog();
            }
        }
    }
}
