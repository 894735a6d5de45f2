using System;

namespace P88_FK
{
    /// <summary>
    /// Transmisje > Import z RENRONEX-Kasa: the cash reports of the program's own cash desks
    /// (fksBankiWlasne RK 'K'), posted by fk_TransKasa_nowa and fk_TransKasa_Dok, the procedures
    /// named for this job, which F_TransKasaBank runs for the KASA-BANK module. The same screen
    /// under this job's name and title.
    /// </summary>
    public class F_TransKasa : F_TransKasaBank
    {
        public F_TransKasa(Guid UIDpaczki, short JK, string OkrSpr, string RokObr)
            : base(UIDpaczki, JK, OkrSpr, RokObr)
        {
            Name = "F_TransKasa";
            Text = "Import z RENRONEX-Kasa";
        }
    }
}
