/*
 * Copies what the user edited on this form into an in-memory JPK_V7 declaration object, then
 * always ends by calling ZapiszDeklaracje. SaveData first checks that the P_61 box is filled when
 * the P_59 option is on and P_60 has text; if not, it returns before any field is written. It then
 * picks a branch: _TypD "M" uses DeklaracjaV7, and any other value uses DeklaracjaV7K. Within
 * that, _Wersja chooses the schema class the shared object is cast to. Header data (office code,
 * purpose, phone, e-mail) is always written, but settlement positions are only written while
 * panRozl is visible. Versions 22 and 16 write three more checkbox positions (P_540, P_560, P_660)
 * that versions 21 and 15 leave alone.
 */
using FastReport;
using JPK_V7M_1;
using PdfiumViewer;
using System;
using System.Management;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace P88_FK
{
    public partial class F_JPK_V7_Edit : Form
    {
        /// <summary>
        /// Reads the controls and the precomputed fields p39 through p62, which must hold current
        /// values before this runs. Every optional position follows one rule: a zero amount or a
        /// cleared checkbox becomes null, never 0. So unticking a box or zeroing an amount removes
        /// a value stored on the object earlier. P_51 is the only amount assigned even when zero.
        /// </summary>
        private void SaveData()
        {
            // !!!!!  obsługa dekalaracji wersja 1  i 2 !!!!!

            if (ch59.Checked & P_60.Text.Length > 0 & (P_61.Text.Length == 0))
            {
                // The guard tests the P_60 text box, while the copy further down tests the p60
                // field, so the two are checked separately. With ch59 ticked, P_60 text "100" and
                // P_61 empty, the user sees this message. Because & is the non-short-circuit
                // operator, all three operands are evaluated; none of them has side effects.
                MessageBox.Show("Podaj rodzaj przyszłego zobowiązania podatkowego  !!!");
                // Focus goes to the empty P_61 box so the user can type the missing description
                // right away.
                P_61.Focus();
                // Returning here skips both the object update and ZapiszDeklaracje, so nothing
                // changes and nothing is saved until the input is completed.
                return;
            }
            // The string == comparison is ordinal and case-sensitive, so "m", null or any other
            // value falls into the else branch and edits DeklaracjaV7K instead of DeklaracjaV7.
            if (_TypD == "M")
            {
                // When _TypD is "M" but _Wersja is neither 21 nor 22, neither inner block runs. No
                // field is copied, yet ZapiszDeklaracje is still called at the end of the method.
                if (_Wersja == 21)
                {
                    // 16.06.2023 sprawdzone w systemie Test CRK
                    ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Naglowek.KodUrzedu = tbKodUrz.Text.Trim();
                    // cel1 gives CelZlozenia 1 and clears P_ORDZU; otherwise CelZlozenia is 2. The
                    // P_ORDZU text is then only taken from tbORDZU inside the panRozl block below.
                    // If that panel is hidden, P_ORDZU keeps whatever the object already held.
                    if (cel1.Checked)
                    {
                        ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Naglowek.CelZlozenia.Value = 1;
                        ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_ORDZU = null;
                    }
                    else
                        ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Naglowek.CelZlozenia.Value = 2;

                    // If OsobaFizyczna is set, the contact data goes on that subject. Otherwise it
                    // goes on OsobaNiefizyczna, which must then be non-null, because the else
                    // branch dereferences it without a check.
                    if (((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Podmiot1.OsobaFizyczna != null)
                    {
                        // The length test runs on the raw text but the stored value is trimmed.
                        // Empty text stores null, while text of only spaces, such as "  ", passes
                        // the test and stores "".
                        if (tbTelefon.Text.Length > 0)
                            ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Podmiot1.OsobaFizyczna.Telefon = tbTelefon.Text.Trim();
                        else
                            ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Podmiot1.OsobaFizyczna.Telefon = null;

                        // E-mail follows the same rule as the phone number: empty becomes null,
                        // anything else is trimmed.
                        if (tbEMAIL.Text.Length > 0)
                            ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Podmiot1.OsobaFizyczna.Email = tbEMAIL.Text.Trim();
                        else
                            ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Podmiot1.OsobaFizyczna.Email = null;
                    }
                    else
                    {
                        // This mirrors the phone handling above, but writes to OsobaNiefizyczna.
                        if (tbTelefon.Text.Length > 0)
                            ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Podmiot1.OsobaNiefizyczna.Telefon = tbTelefon.Text.Trim();
                        else
                            ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Podmiot1.OsobaNiefizyczna.Telefon = null;

                        // As with OsobaFizyczna, whitespace-only input ends up as an empty string
                        // rather than null.
                        if (tbEMAIL.Text.Length > 0)
                            ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Podmiot1.OsobaNiefizyczna.Email = tbEMAIL.Text.Trim();
                        else
                            ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Podmiot1.OsobaNiefizyczna.Email = null;

                    }
                    // dane z kontrolki 

                    // na tym ekranie nie ma na razie możliwości ustawienia P_20
                    // musi być inicjowany wcześniej!

                    if (panRozl.Visible)
                    {

                        // The unbraced else binds to the inner if, so with cel1 ticked this whole
                        // statement does nothing; P_ORDZU was already cleared in the header step.
                        // With cel1 off, an empty tbORDZU yields null, and any other text is
                        // stored as typed, with no trimming.
                        if (!cel1.Checked)
                            if (tbORDZU.Text.Length > 0)
                                ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_ORDZU = tbORDZU.Text;
                            else
                                ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_ORDZU = null;

                        // TO jest Z1 dla celu zlozenia 2 i ORDZU
                        // jeżeli cel=2 P_39 zaraportowane

                        if (p39 != 0)
                            ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_39 = p39;
                        else
                            ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_39 = null;

                        // Zero becomes null and any other value is stored as is. For example, p48
                        // = 0 gives P_48 null, while p48 = 250 or -250 is kept unchanged, because
                        // the test is only != 0.
                        if (p48 != 0)
                            ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_48 = p48;
                        else
                            ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_48 = null;

                        // p49 uses the same zero-to-null rule.
                        if (p49 != 0)
                            ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_49 = p49;
                        else
                            ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_49 = null;

                        // p50 uses the same rule; the next statement breaks the pattern for P_51.
                        if (p50 != 0)
                            ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_50 = p50;
                        else
                            ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_50 = null;

                        ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_51 = p51; // nie może byc NULL służy do wyliczania z "-"

                        // P_51, set just above, is assigned unconditionally, so a p51 of 0 stays 0
                        // there. P_52 here, like its neighbours, turns 0 into null.
                        if (p52 != 0)
                            ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_52 = p52;
                        else
                            ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_52 = null;

                        // P_53 is emptied when p53 is zero.
                        if (p53 != 0)
                            ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_53 = p53;
                        else
                            ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_53 = null;
                        // P_54 follows the same pattern; in the version 21 layout no checkbox
                        // position sits between P_54 and P_55.
                        if (p54 != 0)
                            ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_54 = p54;
                        else
                            ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_54 = null;



                        // checkbox


                        if (ch55.Checked)
                            ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_55 = 1;
                        else
                            ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_55 = null;

                        // Each checkbox maps to the value 1 when ticked and to null when not, so
                        // the object never holds 0 for these flags.
                        if (ch56.Checked)
                            ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_56 = 1;
                        else
                            ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_56 = null;

                        // ch57 drives P_57 in the same 1-or-null way.
                        if (ch57.Checked)
                            ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_57 = 1;
                        else
                            ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_57 = null;

                        // ch58 is the last independent flag before the linked P_59/P_60/P_61
                        // group.
                        if (ch58.Checked)
                            ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_58 = 1;
                        else
                            ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_58 = null;


                        // p59 == 1 to p60 nie null

                        if (p60 != 0 && ch59.Checked)
                        {
                            ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_59 = 1;
                            ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_60 = p60; //  tu chyba zawsze "-"
                            // This group is written only when ch59 is ticked and p60 is nonzero.
                            // If ch59 is ticked but p60 is 0, the else branch nulls all three,
                            // even if P_61 holds text. P_61 is copied without trimming, and an
                            // empty box gives null.
                            if (P_61.Text.Length > 0)
                                ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_61 = P_61.Text;
                            else
                                ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_61 = null;
                        }
                        else
                        {
                            ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_59 = null;
                            ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_60 = null;
                            ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_61 = null;
                        }

                        // p62 is converted like the other amounts: 0 gives null.
                        if (p62 != 0)
                            ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_62 = p62;
                        else
                            ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_62 = null;

                        // P_63 through P_67 are plain flags; each tracks its own checkbox
                        // independently.
                        if (ch63.Checked)
                            ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_63 = 1;
                        else
                            ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_63 = null;

                        // A cleared ch64 removes a P_64 value left from an earlier edit.
                        if (ch64.Checked)
                            ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_64 = 1;
                        else
                            ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_64 = null;

                        // ch65 maps to 1 or null.
                        if (ch65.Checked)
                            ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_65 = 1;
                        else
                            ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_65 = null;

                        // In version 21 nothing sits between P_66 and P_67; version 22 adds P_660
                        // at this point.
                        if (ch66.Checked)
                            ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_66 = 1;
                        else
                            ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_66 = null;

                        // Last settlement flag for version 21; after this block only
                        // ZapiszDeklaracje remains.
                        if (ch67.Checked)
                            ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_67 = 1;
                        else
                            ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_67 = null;

                    } // widoczność ORDZU
                }
                else
                if (_Wersja == 22)
                {
                    // !!!!! sprawdzone na teście CRK !!!!
                    ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Naglowek.KodUrzedu = tbKodUrz.Text.Trim();
                    // Same header logic as version 21, but DeklaracjaV7 must now be a
                    // JPK_V7M_2.JPK_V7M. If the object has another runtime type, each cast throws
                    // InvalidCastException.
                    if (cel1.Checked)
                    {
                        ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Naglowek.CelZlozenia.Value = 1;
                        ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_ORDZU = null;
                    }
                    else
                        ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Naglowek.CelZlozenia.Value = 2;

                    // The subject chosen for contact data again depends only on whether
                    // OsobaFizyczna is non-null.
                    if (((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Podmiot1.OsobaFizyczna != null)
                    {
                        // Phone number: empty becomes null, otherwise the text is trimmed.
                        if (tbTelefon.Text.Length > 0)
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Podmiot1.OsobaFizyczna.Telefon = tbTelefon.Text.Trim();
                        else
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Podmiot1.OsobaFizyczna.Telefon = null;

                        // E-mail: empty becomes null, otherwise the text is trimmed.
                        if (tbEMAIL.Text.Length > 0)
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Podmiot1.OsobaFizyczna.Email = tbEMAIL.Text.Trim();
                        else
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Podmiot1.OsobaFizyczna.Email = null;
                    }
                    else
                    {
                        // Non-natural-person branch; OsobaNiefizyczna is expected to be present
                        // here.
                        if (tbTelefon.Text.Length > 0)
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Podmiot1.OsobaNiefizyczna.Telefon = tbTelefon.Text.Trim();
                        else
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Podmiot1.OsobaNiefizyczna.Telefon = null;

                        // Same e-mail handling on OsobaNiefizyczna.
                        if (tbEMAIL.Text.Length > 0)
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Podmiot1.OsobaNiefizyczna.Email = tbEMAIL.Text.Trim();
                        else
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Podmiot1.OsobaNiefizyczna.Email = null;

                    }
                    // dane z kontrolki 

                    // na tym ekranie nie ma na razie możliwości ustawienia P_20
                    // musi być inicjowany wcześniej! na formularzu

                    if (panRozl.Visible)
                    {

                        // The dangling else again belongs to the inner if, so with cel1 ticked
                        // P_ORDZU stays as cleared in the header step.
                        if (!cel1.Checked)
                            if (tbORDZU.Text.Length > 0)
                                ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_ORDZU = tbORDZU.Text;
                            else
                                ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_ORDZU = null;

                        // TO jest Z1 dla celu zlozenia 2 i ORDZU
                        // jeżeli cel=2 P_39 zaraportowane

                        if (p39 != 0)
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_39 = p39;
                        else
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_39 = null;

                        // The amounts from P_48 on use the same zero-to-null rule as in version
                        // 21.
                        if (p48 != 0)
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_48 = p48;
                        else
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_48 = null;

                        // p49 of 0 clears P_49.
                        if (p49 != 0)
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_49 = p49;
                        else
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_49 = null;

                        // p50 of 0 clears P_50; P_51 below is kept even at 0.
                        if (p50 != 0)
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_50 = p50;
                        else
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_50 = null;

                        ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_51 = p51; // nie może byc NULL służy do wyliczania z "-"

                        // P_52 is nulled for zero, unlike P_51 just before it.
                        if (p52 != 0)
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_52 = p52;
                        else
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_52 = null;

                        // Zero p53 gives null.
                        if (p53 != 0)
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_53 = p53;
                        else
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_53 = null;
                        // Zero p54 gives null.
                        if (p54 != 0)
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_54 = p54;
                        else
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_54 = null;

                        // P_540 exists only in the version 22 and 16 branches and is driven by its
                        // own checkbox ch540; version 21 never touches it.
                        if (ch540.Checked)
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_540 = 1;
                        else
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_540 = null;

                        // checkbox


                        if (ch55.Checked)
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_55 = 1;
                        else
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_55 = null;

                        // P_560 is a flag added in this version; here it is assigned before P_56,
                        // while the version 16 block assigns it after P_56.
                        if (ch560.Checked)
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_560 = 1;
                        else
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_560 = null;

                        // ch56 maps to 1 or null, as in version 21.
                        if (ch56.Checked)
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_56 = 1;
                        else
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_56 = null;

                        // ch57 maps to 1 or null.
                        if (ch57.Checked)
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_57 = 1;
                        else
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_57 = null;

                        // ch58 maps to 1 or null; the linked P_59 group follows.
                        if (ch58.Checked)
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_58 = 1;
                        else
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_58 = null;




                        // p59 == 1 to p60 nie null

                        if (p60 != 0 && ch59.Checked)
                        {
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_59 = 1;
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_60 = p60; //  tu chyba zawsze "-"
                            // P_59, P_60 and P_61 are set or cleared together. ch59 ticked with
                            // p60 nonzero keeps them; any other combination nulls all three.
                            if (P_61.Text.Length > 0)
                                ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_61 = P_61.Text;
                            else
                                ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_61 = null;
                        }
                        else
                        {
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_59 = null;
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_60 = null;
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_61 = null;
                        }

                        // p62 of 0 clears P_62.
                        if (p62 != 0)
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_62 = p62;
                        else
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_62 = null;

                        // Flags P_63 to P_67 are handled one by one, each from its own checkbox.
                        if (ch63.Checked)
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_63 = 1;
                        else
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_63 = null;

                        // ch64 maps to 1 or null.
                        if (ch64.Checked)
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_64 = 1;
                        else
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_64 = null;

                        // ch65 maps to 1 or null.
                        if (ch65.Checked)
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_65 = 1;
                        else
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_65 = null;

                        // ch66 maps to 1 or null.
                        if (ch66.Checked)
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_66 = 1;
                        else
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_66 = null;

                        // P_660 is the third flag written only for versions 22 and 16; ch660 sets
                        // it to 1 or clears it.
                        if (ch660.Checked)
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_660 = 1;
                        else
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_660 = null;

                        // ch67 is the last flag of the version 22 settlement block.
                        if (ch67.Checked)
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_67 = 1;
                        else
                            ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_67 = null;

                    } // widoczność ORDZU
                }
            }
            else
            {
                // Version 15 writes DeklaracjaV7K through the JPK_V7M_1.JPK_V7K type that
                // ZapiszDeklaracje serializes.
                if (_Wersja == 15)
                {
                    ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Naglowek.KodUrzedu = tbKodUrz.Text.Trim();
                    // Purpose and P_ORDZU follow the same rule as the monthly branches, now on
                    // DeklaracjaV7K. A purpose of 2 leaves P_ORDZU to the panRozl block.
                    if (cel1.Checked)
                    {
                        ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Naglowek.CelZlozenia.Value = 1;
                        ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_ORDZU = null;
                    }
                    else
                        ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Naglowek.CelZlozenia.Value = 2;

                    // As in the monthly branches, a null OsobaFizyczna sends contact data to
                    // OsobaNiefizyczna.
                    if (((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Podmiot1.OsobaFizyczna != null)
                    {
                        // The phone number is trimmed when present; an empty box gives null.
                        if (tbTelefon.Text.Length > 0)
                            ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Podmiot1.OsobaFizyczna.Telefon = tbTelefon.Text.Trim();
                        else
                            ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Podmiot1.OsobaFizyczna.Telefon = null;

                        // The e-mail is trimmed when present; an empty box gives null.
                        if (tbEMAIL.Text.Length > 0)
                            ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Podmiot1.OsobaFizyczna.Email = tbEMAIL.Text.Trim();
                        else
                            ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Podmiot1.OsobaFizyczna.Email = null;
                    }
                    else
                    {
                        // Contact data for a non-natural person on DeklaracjaV7K.
                        if (tbTelefon.Text.Length > 0)
                            ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Podmiot1.OsobaNiefizyczna.Telefon = tbTelefon.Text.Trim();
                        else
                            ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Podmiot1.OsobaNiefizyczna.Telefon = null;

                        // E-mail for a non-natural person; spaces-only input stores "".
                        if (tbEMAIL.Text.Length > 0)
                            ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Podmiot1.OsobaNiefizyczna.Email = tbEMAIL.Text.Trim();
                        else
                            ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Podmiot1.OsobaNiefizyczna.Email = null;

                    }
                    // dane z kontrolki 

                    // na tym ekranie nie ma na razie możliwości ustawienia P_20
                    // musi być inicjowany wcześniej!

                    if (panRozl.Visible)
                    {

                        // With cel1 off, tbORDZU is copied as typed. With cel1 on, the unbraced
                        // else does not apply and nothing happens here.
                        if (!cel1.Checked)
                            if (tbORDZU.Text.Length > 0)
                                ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_ORDZU = tbORDZU.Text;
                            else
                                ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_ORDZU = null;

                        // TO jest Z1 dla celu zlozenia 2 i ORDZU
                        // jeżeli cel=2 P_39 zaraportowane

                        if (p39 != 0)
                            ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_39 = p39;
                        else
                            ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_39 = null;

                        // p48 is converted to null when zero.
                        if (p48 != 0)
                            ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_48 = p48;
                        else
                            ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_48 = null;

                        // p49 is converted to null when zero.
                        if (p49 != 0)
                            ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_49 = p49;
                        else
                            ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_49 = null;

                        // p50 is converted to null when zero.
                        if (p50 != 0)
                            ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_50 = p50;
                        else
                            ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_50 = null;

                        ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_51 = p51; // nie może byc NULL służy do wyliczania z "-"

                        // P_52 clears on zero, unlike the unconditional P_51 above.
                        if (p52 != 0)
                            ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_52 = p52;
                        else
                            ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_52 = null;

                        // p53 is converted to null when zero.
                        if (p53 != 0)
                            ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_53 = p53;
                        else
                            ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_53 = null;
                        // p54 is converted to null when zero; version 15 has no P_540.
                        if (p54 != 0)
                            ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_54 = p54;
                        else
                            ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_54 = null;



                        // checkbox


                        if (ch55.Checked)
                            ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_55 = 1;
                        else
                            ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_55 = null;

                        // ch56 maps to 1 or null; version 15 has no P_560.
                        if (ch56.Checked)
                            ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_56 = 1;
                        else
                            ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_56 = null;

                        // ch57 maps to 1 or null.
                        if (ch57.Checked)
                            ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_57 = 1;
                        else
                            ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_57 = null;

                        // ch58 maps to 1 or null.
                        if (ch58.Checked)
                            ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_58 = 1;
                        else
                            ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_58 = null;


                        // p59 == 1 to p60 nie null

                        if (p60 != 0 && ch59.Checked)
                        {
                            ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_59 = 1;
                            ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_60 = p60; //  tu chyba zawsze "-"
                            // The P_59 group is kept only when ch59 is ticked and p60 is nonzero;
                            // otherwise all three positions, including any typed P_61, are
                            // cleared.
                            if (P_61.Text.Length > 0)
                                ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_61 = P_61.Text;
                            else
                                ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_61 = null;
                        }
                        else
                        {
                            ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_59 = null;
                            ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_60 = null;
                            ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_61 = null;
                        }

                        // p62 is converted to null when zero.
                        if (p62 != 0)
                            ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_62 = p62;
                        else
                            ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_62 = null;

                        // ch63 maps to 1 or null.
                        if (ch63.Checked)
                            ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_63 = 1;
                        else
                            ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_63 = null;

                        // ch64 maps to 1 or null.
                        if (ch64.Checked)
                            ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_64 = 1;
                        else
                            ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_64 = null;

                        // ch65 maps to 1 or null.
                        if (ch65.Checked)
                            ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_65 = 1;
                        else
                            ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_65 = null;

                        // ch66 maps to 1 or null; version 15 has no P_660.
                        if (ch66.Checked)
                            ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_66 = 1;
                        else
                            ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_66 = null;

                        // ch67 maps to 1 or null, closing the version 15 settlement block.
                        if (ch67.Checked)
                            ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_67 = 1;
                        else
                            ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_67 = null;

                    } // widoczność ORDZU
                }
                else
                if (_Wersja == 16)
                {
                    ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Naglowek.KodUrzedu = tbKodUrz.Text.Trim();
                    // Version 16 casts DeklaracjaV7K to JPK_V7M_2.JPK_V7K. Any _Wersja other than
                    // 15 or 16 on this side leaves the object untouched before ZapiszDeklaracje
                    // runs.
                    if (cel1.Checked)
                    {
                        ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Naglowek.CelZlozenia.Value = 1;
                        ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_ORDZU = null;
                    }
                    else
                        ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Naglowek.CelZlozenia.Value = 2;

                    // OsobaFizyczna being null selects the non-natural-person branch.
                    if (((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Podmiot1.OsobaFizyczna != null)
                    {
                        // The phone number is trimmed or nulled as in the other branches.
                        if (tbTelefon.Text.Length > 0)
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Podmiot1.OsobaFizyczna.Telefon = tbTelefon.Text.Trim();
                        else
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Podmiot1.OsobaFizyczna.Telefon = null;

                        // The e-mail is trimmed or nulled as in the other branches.
                        if (tbEMAIL.Text.Length > 0)
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Podmiot1.OsobaFizyczna.Email = tbEMAIL.Text.Trim();
                        else
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Podmiot1.OsobaFizyczna.Email = null;
                    }
                    else
                    {
                        // Phone number for OsobaNiefizyczna.
                        if (tbTelefon.Text.Length > 0)
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Podmiot1.OsobaNiefizyczna.Telefon = tbTelefon.Text.Trim();
                        else
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Podmiot1.OsobaNiefizyczna.Telefon = null;

                        // E-mail for OsobaNiefizyczna.
                        if (tbEMAIL.Text.Length > 0)
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Podmiot1.OsobaNiefizyczna.Email = tbEMAIL.Text.Trim();
                        else
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Podmiot1.OsobaNiefizyczna.Email = null;

                    }
                    // dane z kontrolki 

                    // na tym ekranie nie ma na razie możliwości ustawienia P_20
                    // musi być inicjowany wcześniej! na formularzu

                    if (panRozl.Visible)
                    {

                        // The dangling else binds to the length test; with cel1 ticked, P_ORDZU
                        // stays cleared.
                        if (!cel1.Checked)
                            if (tbORDZU.Text.Length > 0)
                                ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_ORDZU = tbORDZU.Text;
                            else
                                ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_ORDZU = null;

                        // TO jest Z1 dla celu zlozenia 2 i ORDZU
                        // jeżeli cel=2 P_39 zaraportowane

                        if (p39 != 0)
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_39 = p39;
                        else
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_39 = null;

                        // p48 is converted to null when zero.
                        if (p48 != 0)
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_48 = p48;
                        else
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_48 = null;

                        // p49 is converted to null when zero.
                        if (p49 != 0)
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_49 = p49;
                        else
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_49 = null;

                        // p50 is converted to null when zero.
                        if (p50 != 0)
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_50 = p50;
                        else
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_50 = null;

                        ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_51 = p51; // nie może byc NULL służy do wyliczania z "-"

                        // P_52 clears on zero; P_51 above never does.
                        if (p52 != 0)
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_52 = p52;
                        else
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_52 = null;

                        // p53 is converted to null when zero.
                        if (p53 != 0)
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_53 = p53;
                        else
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_53 = null;
                        // p54 is converted to null when zero.
                        if (p54 != 0)
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_54 = p54;
                        else
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_54 = null;

                        // ch540 drives P_540, which exists only in versions 22 and 16.
                        if (ch540.Checked)
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_540 = 1;
                        else
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_540 = null;

                        // checkbox


                        if (ch55.Checked)
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_55 = 1;
                        else
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_55 = null;

                        // In this block P_56 is assigned before P_560.
                        if (ch56.Checked)
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_56 = 1;
                        else
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_56 = null;

                        // ch560 drives P_560, which exists only in versions 22 and 16.
                        if (ch560.Checked)
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_560 = 1;
                        else
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_560 = null;

                        // ch57 maps to 1 or null.
                        if (ch57.Checked)
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_57 = 1;
                        else
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_57 = null;

                        // ch58 maps to 1 or null.
                        if (ch58.Checked)
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_58 = 1;
                        else
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_58 = null;




                        // p59 == 1 to p60 nie null

                        if (p60 != 0 && ch59.Checked)
                        {
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_59 = 1;
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_60 = p60; //  tu chyba zawsze "-"
                            // P_61 is only kept inside the ticked-ch59 and nonzero-p60 case; an
                            // empty box still gives null.
                            if (P_61.Text.Length > 0)
                                ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_61 = P_61.Text;
                            else
                                ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_61 = null;
                        }
                        else
                        {
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_59 = null;
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_60 = null;
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_61 = null;
                        }

                        // p62 is converted to null when zero.
                        if (p62 != 0)
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_62 = p62;
                        else
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_62 = null;

                        // ch63 maps to 1 or null.
                        if (ch63.Checked)
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_63 = 1;
                        else
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_63 = null;

                        // ch64 maps to 1 or null.
                        if (ch64.Checked)
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_64 = 1;
                        else
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_64 = null;

                        // ch65 maps to 1 or null.
                        if (ch65.Checked)
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_65 = 1;
                        else
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_65 = null;

                        // ch66 maps to 1 or null.
                        if (ch66.Checked)
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_66 = 1;
                        else
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_66 = null;

                        // ch660 drives P_660, which exists only in versions 22 and 16.
                        if (ch660.Checked)
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_660 = 1;
                        else
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_660 = null;

                        // Last flag of the version 16 block. After it, control reaches
                        // ZapiszDeklaracje, which runs on every path that passed the P_61 check,
                        // whatever version was matched.
                        if (ch67.Checked)
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_67 = 1;
                        else
                            ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_67 = null;

                    } // widoczność ORDZU
                }
            }

            // plik zawsze zapisujemy!!!
            ZapiszDeklaracje();
        }
    }
}
