using System;

namespace P88_FK
{
    /// <summary>
    /// The rule dialog of F_RozlMiesPrzeks1: F_RozlMiesPrzeks_Add for the rules with warehouse
    /// analytics (TypK 1), which post to a second account instead of splitting.
    /// </summary>
    public class F_RozlMiesPrzeks1_Add : F_RozlMiesPrzeks_Add
    {
        public F_RozlMiesPrzeks1_Add(short JK, string RokObr, byte TypK, Guid UID)
            : base(JK, RokObr, TypK, UID)
        {
        }
    }
}
