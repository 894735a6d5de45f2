/*
 * Shows the shared shortcut table as a two-column list: each key as typed text beside a Polish
 * description of its action. Rows are sorted by the action's numeric value and then by key text.
 * Stored form settings are applied when the window is shown and saved when it closes. The key
 * mapped to Exit closes the window.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    /// <summary>
    /// Skróty klawiaturowe: the keys of the program's shortcut table (lanroVio.Parametry.accelHash)
    /// with what each does in the screens, in the order of the actions.
    /// </summary>
    public class F_NaviHelp : Form
    {
        private readonly FormSettingStore frmSettings;
        private ListView lvSkroty;
        private ColumnHeader chKlawisz;
        private ColumnHeader chDzialanie;

        public F_NaviHelp()
        {
            InitializeComponent();
            // This runs after InitializeComponent, because only then is Name "F_NaviHelp", and
            // that name is what the settings are stored under.
            frmSettings = new FormSettingStore(Name);
            // Keys sharing an action are grouped together by the numeric action value, and within
            // a group they are ordered alphabetically by key text.
            foreach (DictionaryEntry skrot in Parametry.accelHash.Cast<DictionaryEntry>().OrderBy(s => (int)s.Value).ThenBy(s => NazwaKlawisza(((AcceleratorKey)s.Key).Key)))
            {
                lvSkroty.Items.Add(new ListViewItem(new[] { NazwaKlawisza(((AcceleratorKey)skrot.Key).Key), Opis((Accelerators)skrot.Value) }));
            }
        }

        /// <summary>A key as the user presses it, e.g. Alt+F2 or Ctrl+Alt+H.</summary>
        internal static string NazwaKlawisza(Keys klawisz)
        {
            // Modifiers are always written in the order Ctrl, Alt, Shift, so
            // Keys.Control|Keys.Alt|Keys.H gives "Ctrl+Alt+H".
            string nazwa = string.Empty;
            if ((klawisz & Keys.Control) != 0) nazwa += "Ctrl+";
            if ((klawisz & Keys.Alt) != 0) nazwa += "Alt+";
            if ((klawisz & Keys.Shift) != 0) nazwa += "Shift+";
            // The KeyCode mask drops the modifier bits, leaving the plain key: for Alt+F2, kod is
            // Keys.F2, whose name "F2" is appended.
            Keys kod = klawisz & Keys.KeyCode;
            return nazwa + (kod == Keys.Escape ? "Esc" : kod.ToString());
        }

        private static string Opis(Accelerators akcja)
        {
            switch (akcja)
            {
                case Accelerators.Help: return "Pomoc";
                case Accelerators.Exit: return "Zamknięcie okna";
                case Accelerators.Insert: return "Dodanie pozycji";
                case Accelerators.Edit: return "Poprawienie pozycji";
                case Accelerators.Save: return "Zapisanie";
                case Accelerators.Cancel: return "Anulowanie zmian";
                case Accelerators.Delete: return "Usunięcie pozycji";
                case Accelerators.Print: return "Wydruk";
                case Accelerators.Refresh: return "Odświeżenie danych";
                case Accelerators.Filter: return "Filtrowanie";
                case Accelerators.Search: return "Wyszukiwanie";
                case Accelerators.InsertDict: return "Dodanie pozycji do słownika";
                case Accelerators.SpecialFunct: return "Funkcje specjalne";
                // An action without a Polish text falls back to its enum name, so every row is
                // filled.
                default: return akcja.ToString();
            }
        }

        private void F_NaviHelp_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Exit shortcut is consumed here; any other key is left unhandled for the
            // list.
            if (Parametry.accelHash.ContainsKey(new AcceleratorKey(e.KeyData)) && (Accelerators)Parametry.accelHash[e.KeyData] == Accelerators.Exit)
            {
                Close();
                e.Handled = true;
            }
        }

        private void F_NaviHelp_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
        }

        private void F_NaviHelp_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void InitializeComponent()
        {
            lvSkroty = new ListView();
            chKlawisz = new ColumnHeader();
            chDzialanie = new ColumnHeader();
            SuspendLayout();
            chKlawisz.Text = "Klawisz";
            chKlawisz.Width = 120;
            chDzialanie.Text = "Działanie";
            chDzialanie.Width = 240;
            lvSkroty.Name = "lvSkroty";
            lvSkroty.Columns.AddRange(new[] { chKlawisz, chDzialanie });
            lvSkroty.Dock = DockStyle.Fill;
            lvSkroty.View = View.Details;
            lvSkroty.FullRowSelect = true;
            lvSkroty.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(384, 320);
            Controls.Add(lvSkroty);
            KeyPreview = true;
            Name = "F_NaviHelp";
            Text = "Skróty klawiaturowe";
            KeyDown += new KeyEventHandler(F_NaviHelp_KeyDown);
            Shown += new EventHandler(F_NaviHelp_Shown);
            FormClosed += new FormClosedEventHandler(F_NaviHelp_FormClosed);
            ResumeLayout(false);
        }
    }
}
