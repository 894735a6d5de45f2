/*
 * Recalculates a chain of linked integer amounts on this form whenever an editable box loses
 * focus, and closes the form on the exit shortcut or Escape. Each Leave handler parses its box
 * into the matching int field, treating empty text as zero and restoring the stored value on
 * non-numeric text, then calls Dalej with the field number to start from once the value changes.
 * Dalej walks the stages 49, 50, 51, 53, 54, 60 and 62 in that order, rewriting each field and its
 * text box from the fields before it. The int fields such as p38, p48 and p53 hold the state, and
 * the text boxes only mirror them.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using FReport = FastReport;

namespace P88_FK
{
    public partial class F_JPK_V7_Edit : Form
    {
        private void F_JPK_V7_Edit_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false; // True to disallow further processing

            lanroVio.AcceleratorKey keyComb = new lanroVio.AcceleratorKey(e.KeyData);
            lanroVio.Accelerators acceleratorID = lanroVio.Accelerators.Unspecified;
            // Every combination found in the table is consumed below, even those whose case does
            // nothing, so Escape reaches the later check only when it is not in the table.
            if (lanroVio.Parametry.accelHash.ContainsKey(keyComb))
            {
                acceleratorID = (lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData];
                switch (acceleratorID)
                {
                    // Exit is the only accelerator with an action here.
                    case lanroVio.Accelerators.Exit:
                        this.Close();
                        break;
                    case lanroVio.Accelerators.Insert:
                        break;
                    case lanroVio.Accelerators.Edit:
                        break;
                    case lanroVio.Accelerators.Save:
                        break;
                    case lanroVio.Accelerators.Cancel:
                        break;
                    case lanroVio.Accelerators.Delete:
                        break;
                    case lanroVio.Accelerators.Print:
                        break;
                    case lanroVio.Accelerators.Refresh:
                        break;
                    case lanroVio.Accelerators.Filter:
                        break;
                    case lanroVio.Accelerators.Search:
                        break;
                }
                e.Handled = true;
                return;
            }
            if (e.KeyCode == Keys.Escape) { this.Close(); e.Handled = true; return; }
        }

        private void F_JPK_V7_Edit_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void P39_Leave(object sender, EventArgs e)
        {
            int wp1 = 0;
            // Empty text counts as zero. Non-numeric text restores the previous value.
            if (P_39.Text.Length > 0 && !int.TryParse(P_39.Text, out wp1)) { P_39.Text = p39.ToString(); return; }
            if (wp1 != p39)
            {
                // p48 moves by the difference between the new and old p39: with p48 at 100, p39 at
                // 20 and an entry of 30, p48 becomes 110.
                p48 = p48 - p39 + wp1;
                P_48.Text = p48.ToString();
                p39 = wp1;
                // The forced flag makes Dalej recompute every stage from 51 onward against the new
                // p48.
                Dalej(49, true);
            }
        }

        private void P49_Leave(object sender, EventArgs e)
        {
            int wp1 = 0;
            if (P_49.Text.Length > 0 && !int.TryParse(P_49.Text, out wp1)) { P_49.Text = p49.ToString(); return; }
            if (wp1 != p49)
            {
                // KP is the room left, p38 minus p48, floored at zero.
                KP = p38 - p48;
                if (KP < 0) { KP = 0; }
                // Any excess over the room moves to p52 and p49 is capped: with p38 at 500, p48 at
                // 300 and an entry of 250, KP is 200, p52 becomes 50 and p49 becomes 200.
                if (wp1 > KP)
                {
                    p52 = wp1 - KP;
                    wp1 = KP;
                    P_52.Text = p52.ToString();
                }
                else
                {
                    // Otherwise p51 takes what remains after p49 and the current p50, floored at
                    // zero.
                    p51 = KP - wp1 - p50;
                    if (p51 < 0) { p51 = 0; }
                    P_51.Text = p51.ToString();
                }
                p49 = wp1;
                Dalej(49, false);
            }
        }

        private void P50_Leave(object sender, EventArgs e)
        {
            int wp1 = 0;
            if (P_50.Text.Length > 0 && !int.TryParse(P_50.Text, out wp1)) { P_50.Text = p50.ToString(); return; }
            if (wp1 != p50)
            {
                // p50 is capped to the room left after p48 and p49, floored at zero.
                KP = p38 - p48 - p49;
                if (KP < 0) { KP = 0; }
                if (wp1 > KP)
                {
                    wp1 = KP;
                }
                p50 = wp1;
                Dalej(50, false);
            }
        }

        private void P52_Leave(object sender, EventArgs e)
        {
            int wp1 = 0;
            if (P_52.Text.Length > 0 && !int.TryParse(P_52.Text, out wp1)) { P_52.Text = p52.ToString(); return; }
            if (wp1 != p52)
            {
                p52 = wp1;
                Dalej(53, false);
            }
        }

        private void P54_Leave(object sender, EventArgs e)
        {
            int wp1 = 0;
            if (P_54.Text.Length > 0 && !int.TryParse(P_54.Text, out wp1)) { P_54.Text = p54.ToString(); return; }
            // p54 is capped to p53 before the comparison, so an oversized entry counts as p53.
            if (wp1 > p53) { wp1 = p53; }
            if (wp1 != p54)
            {
                p54 = wp1;
                Dalej(54, true);
            }
        }

        private void P_60_Leave(object sender, EventArgs e)
        {
            int wp1 = 0;
            if (P_60.Text.Length > 0)
            {
                if (!int.TryParse(P_60.Text, out wp1)) { P_60.Text = p60.ToString(); return; }
                // A number in P_60 ticks ch59, while clearing the box unticks it and counts as
                // zero.
                ch59.Checked = true;
            }
            else
            {
                ch59.Checked = false;
            }
             if (wp1 != p60)
            {
                p60 = wp1;
                Dalej(60, true);
            }
        }

        // wylicza sekwencje dzialan
        // poz:  numer pola od ktorego nastepuje przeliczenie
        // tak1: otrzymuje wartosc true w przypadku 'dzikiego' przed liczenia (wg opisu w JPK)
        private void Dalej(int poz, bool tak1)
        {

            // p53wyl is a scratch result reused by each stage, and pozniej is the stage cursor: a
            // stage runs only when pozniej equals its number, and it moves the cursor forward when
            // it changes something.
            int p53wyl = p38 - p48;
            int pozniej = poz;
            bool wp1 = false;
            if (p53wyl < 0) { p53wyl = 0; }

            // Stage 49 caps p49 to the room left; wp1 records the cap so stage 50 advances even
            // when p50 needs no change.
            if (pozniej == 49 && p49 > 0 && p49 > p53wyl)
            {
                p49 = p53wyl;
                P_49.Text = p49.ToString();
                pozniej = 50;
                wp1 = true;
            }
            if (pozniej == 50)
            {
                // p53wyl still holds p38 minus p48 floored at zero, so this gives the room left
                // after p49.
                p53wyl = p53wyl - p49;
                if (p50 > 0 && p50 > p53wyl)
                {
                    p50 = p53wyl;
                    P_50.Text = p50.ToString();
                    pozniej = 51;
                }
                else if (wp1)
                {
                    pozniej = 51;
                }
            }
            // With tak1 set, every stage from 51 onward runs whether or not the earlier stage
            // changed anything.
            if (tak1) { pozniej = 51; }
            if (pozniej == 51)
            {
                // p51 is the unused remainder, p38 minus p48, p49 and p50, floored at zero.
                p53wyl = p38 - p48 - p49 - p50;
                if (p53wyl < 0) { p53wyl = 0; }
                if (p51 != p53wyl)
                {
                    p51 = p53wyl;
                    P_51.Text = p53wyl.ToString();
                    pozniej = 53;
                }
            }

            if (tak1) { pozniej = 53; }
            wp1 = false;
            if (pozniej == 53)
            {
                // p53 is p48 minus p38 plus p52, floored at zero: with p48 at 300, p38 at 200 and
                // p52 at 50, it is 150.
                p53wyl = p48 - p38 + p52;
                if (p53wyl < 0) { p53wyl = 0; }
                if (p53 != p53wyl)
                {
                    p53 = p53wyl;
                    P_53.Text = p53wyl.ToString();
                    pozniej = 54;
                    wp1 = true;
                }
            }
            if (tak1) { pozniej = 54; }

            if (pozniej == 54)
            {
                // p54 may never exceed p53; wp1 carries the change flag from stage 53 so a new p53
                // also pushes stage 60.
                if (p54 > p53)
                {
                    p54 = p53;
                    P_54.Text = p54.ToString();
                    pozniej = 60;
                }
                else if (wp1)
                {
                    pozniej = 60;
                }
                // A zero p54 clears every option box, zeroes p60 and empties P_61, then jumps to
                // stage 62.
                if (p54 == 0)
                {
                    ch540.Checked = false;
                    ch55.Checked = false;
                    ch56.Checked = false;
                    ch560.Checked = false;
                    ch57.Checked = false;
                    ch58.Checked = false;
                    ch59.Checked = false;
                    p60 = 0;
                    P_61.Text = "";
                    pozniej = 62;
                }
                else if (!(ch540.Checked || ch55.Checked || ch560.Checked || ch56.Checked || ch57.Checked || ch58.Checked))
                {
                    // A nonzero p54 needs at least one option ticked, and ch55 is the default.
                    ch55.Checked = true;
                }
            }
            // With tak1 this overrides the jump to 62, so stage 60 still runs after a zero p54.
            if (tak1) { pozniej = 60; }
            if (pozniej == 60)
            {
                // p60 is capped to p54, and wp1 here still reflects whether stage 53 changed p53.
                if (p60 > p54)
                {
                    p60 = p54;
                    P_60.Text = p60.ToString();
                    pozniej = 62;
                }
                else if (wp1)
                {
                    pozniej = 62;
                }
                if (p60 == 0)
                {
                    ch59.Checked = false;
                }
            }
            if (tak1) { pozniej = 62; }
            if (pozniej == 62)
            {
                // p62 is p53 minus p54, floored at zero: with p53 at 150 and p54 at 100, it is 50.
                p53wyl = p53 - p54;
                if (p53wyl < 0) { p53wyl = 0; }
                if (p62 != p53wyl)
                {
                    p62 = p53wyl;
                    P_62.Text = p62.ToString();
                    pozniej = 62;
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, and the base class
            // always finishes the cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
