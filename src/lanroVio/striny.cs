/*
 * Declares three plain enumerations with no logic: Accelerators, whose zero default is
 * Unspecified, then TypesOfLogin, where Admin is zero, and TypesOfRights, where Full is zero.
 */
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Security.Principal;

namespace lanroVio
{
    public enum Accelerators
    {
        Unspecified,
        Help,
        Exit,
        Insert,
        Edit,
        Save,
        Cancel,
        Delete,
        Print,
        Refresh,
        Filter,
        Search,
        InsertDict,
        SpecialFunct
    };
    public enum TypesOfLogin
    {
        Admin,
        User,
        Serwis
    }
    public enum TypesOfRights
    {
        Full,
        ReadOnly,
        None
    }
}
