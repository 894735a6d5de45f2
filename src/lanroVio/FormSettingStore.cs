/*
 * Keeps per-form and global settings as text values in one XML file under the user's application
 * data folder, and reads or writes module system variables in a SQL Server table. Every read loads
 * the whole file through Load and picks the Form element whose Name attribute matches the section.
 * Every write loads the file, updates or adds Value elements in one section and saves the whole
 * document, so nothing is cached between calls. ApplySettings and SaveSettings map a form's
 * bounds, window state and each named grid's column widths and display order onto keys in the
 * store's own section.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace lanroVio
{
    /// <summary>
    /// Settings of one form, kept for the user in FormSettings.xml in the user's application data
    /// folder (P88_FK): the window's place, size and state, the width and order of its grid
    /// columns, and the values the form stores under its own keys. Global app settings stand in
    /// the same file outside any form. System variables shared by all users (GetSysVarsText /
    /// SetSysVarsText) are rows of toolSysVars in the database.
    /// Every call reads the file anew and every change writes it, so two stores of one form see
    /// each other's values.
    /// </summary>
    public class FormSettingStore
    {
        /// <summary>
        /// The global section is the Form element whose Name attribute is empty.
        /// </summary>
        private const string GlobalSection = "";
        private readonly string _formName;

        public FormSettingStore(string formName)
        {
            // A null name becomes empty, so such a store shares the global section with
            // GetGlobalAppSettingValue.
            _formName = formName ?? string.Empty;
        }

        private static string SettingsFile
        {
            // The path is rebuilt on each access, and its folder may not exist until Write creates
            // it.
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "P88_FK", "FormSettings.xml"); }
        }

        #region Values

        public string GetSettingValue(string key, string defaultValue)
        {
            // Read gives null only for a missing key, so a stored empty string comes back as empty
            // rather than as the default.
            return Read(_formName, key) ?? defaultValue;
        }

        public int GetSettingValue(string key, int defaultValue)
        {
            int value;
            // A missing key gives null, and TryParse fails on null just as on text such as "12a",
            // so both return defaultValue.
            return int.TryParse(Read(_formName, key), out value) ? value : defaultValue;
        }

        /// <summary>
        /// Uses the given form's Name as the section, not the name this store was built with.
        /// </summary>
        public string GetSettingValue(Form form, string key, string defaultValue)
        {
            return Read(form.Name, key) ?? defaultValue;
        }

        public void SetSettingValue(string key, string value)
        {
            // Each single set is a full load and save of the file.
            Write(_formName, new Dictionary<string, string> { { key, value } });
        }

        public void SetSettingValue(string key, int value)
        {
            SetSettingValue(key, value.ToString());
        }

        public void SetSettingValue(Form form, string key, string value)
        {
            Write(form.Name, new Dictionary<string, string> { { key, value } });
        }

        public string GetGlobalAppSettingValue(string key, string defaultValue)
        {
            return Read(GlobalSection, key) ?? defaultValue;
        }

        public void SetGlobalAppSettingValue(string key, string value)
        {
            Write(GlobalSection, new Dictionary<string, string> { { key, value } });
        }

        #endregion

        #region Window and grids

        /// <summary>
        /// Puts the form where it was saved: place and state always, size only when the form can
        /// be resized, and the width and order of each grid's columns. A top-level window saved
        /// outside every screen keeps the place it has.
        /// </summary>
        public void ApplySettings(Form form)
        {
            // Reads the store's own section, not form.Name, so it must match the name SaveSettings
            // wrote under.
            Dictionary<string, string> values = ReadSection(_formName);
            int left, top, width, height;
            // All four numbers must parse; if any is missing, place and size stay as they are.
            if (TryInt(values, "Left", out left) && TryInt(values, "Top", out top) && TryInt(values, "Width", out width) && TryInt(values, "Height", out height))
            {
                bool sizable = form.FormBorderStyle == FormBorderStyle.Sizable || form.FormBorderStyle == FormBorderStyle.SizableToolWindow;
                // A form that can't be resized keeps its current size, e.g. a FixedDialog of
                // 300x200 saved as 500x400 gets the saved Left and Top with 300x200.
                Rectangle bounds = new Rectangle(left, top, sizable ? width : form.Width, sizable ? height : form.Height);
                // An MDI child is placed without the screen check.
                if (form.IsMdiChild || Screen.AllScreens.Any(s => s.WorkingArea.IntersectsWith(bounds)))
                {
                    // Manual keeps the form's start position from overriding the bounds when it is
                    // shown.
                    form.StartPosition = FormStartPosition.Manual;
                    form.Bounds = bounds;
                }
            }
            string state;
            // Only Maximized is restored; SaveSettings writes Normal for a minimized window, so it
            // reopens normal.
            if (values.TryGetValue("WindowState", out state) && state == FormWindowState.Maximized.ToString())
            {
                form.WindowState = FormWindowState.Maximized;
            }

            foreach (DataGridView dgv in Grids(form))
            {
                List<KeyValuePair<DataGridViewColumn, int>> order = new List<KeyValuePair<DataGridViewColumn, int>>();
                foreach (DataGridViewColumn col in dgv.Columns)
                {
                    // Keys look like "grid.column.Width", e.g. "dgvOrders.colDate.DisplayIndex".
                    string prefix = dgv.Name + "." + col.Name + ".";
                    int value;
                    // Widths below the column's MinimumWidth are skipped, as are Fill columns,
                    // whose width the grid sets itself.
                    if (TryInt(values, prefix + "Width", out value) && value >= col.MinimumWidth && col.AutoSizeMode != DataGridViewAutoSizeColumnMode.Fill)
                    {
                        col.Width = value;
                    }
                    // A saved index outside the current column count is dropped, e.g. index 7 when
                    // the grid now has 5 columns.
                    if (TryInt(values, prefix + "DisplayIndex", out value) && value >= 0 && value < dgv.Columns.Count)
                    {
                        order.Add(new KeyValuePair<DataGridViewColumn, int>(col, value));
                    }
                }
                try
                {
                    // Indexes are applied in ascending order of the saved value, so the column
                    // saved at 0 is placed before the one saved at 1.
                    foreach (KeyValuePair<DataGridViewColumn, int> item in order.OrderBy(o => o.Value))
                    {
                        item.Key.DisplayIndex = item.Value;
                    }
                }
                catch (InvalidOperationException)
                {
                    // An order that would split the frozen columns is left as the designer set it.
                }
            }
        }

        /// <summary>Keeps the window's normal place and size, its state and its grid columns.</summary>
        public void SaveSettings(Form form)
        {
            // RestoreBounds gives the normal size and place of a maximized or minimized window, so
            // reopening in Normal state doesn't get the full-screen size.
            Rectangle bounds = form.WindowState == FormWindowState.Normal ? form.Bounds : form.RestoreBounds;
            Dictionary<string, string> values = new Dictionary<string, string>
            {
                { "Left", bounds.Left.ToString() },
                { "Top", bounds.Top.ToString() },
                { "Width", bounds.Width.ToString() },
                { "Height", bounds.Height.ToString() },
                { "WindowState", (form.WindowState == FormWindowState.Maximized ? FormWindowState.Maximized : FormWindowState.Normal).ToString() }
            };
            foreach (DataGridView dgv in Grids(form))
            {
                foreach (DataGridViewColumn col in dgv.Columns)
                {
                    // Keys are assigned rather than added, so two grids with the same Name in
                    // different containers write the same keys and the last one wins.
                    values[dgv.Name + "." + col.Name + ".Width"] = col.Width.ToString();
                    values[dgv.Name + "." + col.Name + ".DisplayIndex"] = col.DisplayIndex.ToString();
                }
            }
            Write(_formName, values);
        }

        /// <summary>
        /// Walks all nested containers depth first, yielding grids in control order.
        /// </summary>
        private static IEnumerable<DataGridView> Grids(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                // Unnamed grids are skipped.
                if (child is DataGridView dgv && !string.IsNullOrEmpty(dgv.Name)) yield return dgv;
                foreach (DataGridView inner in Grids(child)) yield return inner;
            }
        }

        private static bool TryInt(Dictionary<string, string> values, string key, out int value)
        {
            string text;
            value = 0;
            // value is 0 whenever the result is false; callers rely only on the result.
            return values.TryGetValue(key, out text) && int.TryParse(text, out value);
        }

        #endregion

        #region The file

        private static XDocument Load()
        {
            try
            {
                // A missing file gives a fresh document; only XML parse errors are caught, so I/O
                // errors reach the caller.
                if (File.Exists(SettingsFile)) return XDocument.Load(SettingsFile);
            }
            catch (System.Xml.XmlException)
            {
                // A damaged file is started anew.
            }
            // The fresh Settings root is only written to disk when Write saves it.
            return new XDocument(new XElement("Settings"));
        }

        private static XElement Section(XDocument doc, string section, bool create)
        {
            // Only the first Form element with this name is used; an element without a Name
            // attribute casts to null and matches no section, not even the global one.
            XElement element = doc.Root.Elements("Form").FirstOrDefault(e => (string)e.Attribute("Name") == section);
            if (element == null && create)
            {
                element = new XElement("Form", new XAttribute("Name", section));
                doc.Root.Add(element);
            }
            return element;
        }

        private static Dictionary<string, string> ReadSection(string section)
        {
            // create is false, so reading never adds a section to the document.
            XElement element = Section(Load(), section, false);
            Dictionary<string, string> values = new Dictionary<string, string>();
            if (element != null)
            {
                // If a section holds the same Key twice, the later Value overwrites the earlier
                // one.
                foreach (XElement value in element.Elements("Value")) values[(string)value.Attribute("Key")] = value.Value;
            }
            return values;
        }

        private static string Read(string section, string key)
        {
            string value;
            return ReadSection(section).TryGetValue(key, out value) ? value : null;
        }

        private static void Write(string section, Dictionary<string, string> values)
        {
            // Reloading here keeps values that other stores saved since this store last read.
            XDocument doc = Load();
            XElement element = Section(doc, section, true);
            foreach (KeyValuePair<string, string> pair in values)
            {
                XElement value = element.Elements("Value").FirstOrDefault(e => (string)e.Attribute("Key") == pair.Key);
                // A null value is stored as an empty string, so a later Read returns "" and not
                // the caller's default.
                if (value == null) element.Add(new XElement("Value", new XAttribute("Key", pair.Key), pair.Value ?? string.Empty));
                else value.Value = pair.Value ?? string.Empty;
            }
            // Creates the P88_FK folder on first save.
            Directory.CreateDirectory(Path.GetDirectoryName(SettingsFile));
            doc.Save(SettingsFile);
        }

        #endregion

        #region System variables (toolSysVars)

        /// <summary>
        /// The text of a system variable of the module (toolSysVars.VAR_ValueT), or defaultValue
        /// when it is not set or the table can't be read; maxLength, when not -1, cuts the text.
        /// </summary>
        public string GetSysVarsText(string moduleName, string group, string name, string connString, string defaultValue, int maxLength = -1)
        {
            string value = null;
            try
            {
                using (SqlConnection conn = new SqlConnection(connString))
                using (SqlCommand cmd = new SqlCommand("SELECT VAR_ValueT FROM toolSysVars WHERE NazwaMod = @NazwaMod AND VAR_Group = @VAR_Group AND VAR_Name = @VAR_Name", conn))
                {
                    cmd.Parameters.AddWithValue("@NazwaMod", moduleName ?? string.Empty);
                    cmd.Parameters.AddWithValue("@VAR_Group", group);
                    cmd.Parameters.AddWithValue("@VAR_Name", name);
                    conn.Open();
                    // ExecuteScalar returns null when no row matches and DBNull for a NULL column;
                    // the cast to string turns both into null, so the default is used.
                    value = cmd.ExecuteScalar() as string;
                }
            }
            catch (SqlException)
            {
                // Unreadable: the default stands.
            }
            value = value ?? defaultValue;
            // The cut also applies to the default, e.g. "ABCDEF" with maxLength 3 gives "ABC"; any
            // negative maxLength returns the whole text.
            return maxLength >= 0 && value != null && value.Length > maxLength ? value.Substring(0, maxLength) : value;
        }

        /// <summary>Stores the text of a system variable of the module with its description, adding the row when it is new.</summary>
        public void SetSysVarsText(string moduleName, string group, string name, string description, string connString, string value)
        {
            // One batch checks for the row and updates or inserts on the server, so one round trip
            // stores a new or existing variable.
            const string sql = "IF EXISTS (SELECT * FROM toolSysVars WHERE NazwaMod = @NazwaMod AND VAR_Group = @VAR_Group AND VAR_Name = @VAR_Name)\r\n" +
                "UPDATE toolSysVars SET VAR_ValueT = @VAR_ValueT, VAR_Descr = @VAR_Descr WHERE NazwaMod = @NazwaMod AND VAR_Group = @VAR_Group AND VAR_Name = @VAR_Name\r\n" +
                "ELSE\r\n" +
                "INSERT INTO toolSysVars (NazwaMod, VAR_Group, VAR_Name, VAR_Descr, VAR_ValueT) VALUES (@NazwaMod, @VAR_Group, @VAR_Name, @VAR_Descr, @VAR_ValueT)";
            try
            {
                using (SqlConnection conn = new SqlConnection(connString))
                using (SqlCommand cmd = new SqlCommand(sql, conn))
                {
                    cmd.Parameters.AddWithValue("@NazwaMod", moduleName ?? string.Empty);
                    cmd.Parameters.AddWithValue("@VAR_Group", group);
                    cmd.Parameters.AddWithValue("@VAR_Name", name);
                    cmd.Parameters.AddWithValue("@VAR_Descr", description ?? string.Empty);
                    cmd.Parameters.AddWithValue("@VAR_ValueT", value ?? string.Empty);
                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException e)
            {
                // A SQL failure is handed to the error handler and not rethrown, so the caller
                // gets no sign that the value was not stored.
                CommonInfo.SQLErrorHandlerMsg(e);
            }
        }

        #endregion
    }
}
