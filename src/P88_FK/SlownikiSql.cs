using System.Data;
using System.Data.SqlClient;
using lanroVio;

namespace P88_FK
{
    /// <summary>
    /// Statements with parameters on the shared connection, for the dictionary, administration and
    /// transfer screens written beside the first commit's (the CommonInfo helpers take only finished SQL
    /// text). Values come in pairs: name, value, name, value...
    /// </summary>
    internal static class SlownikiSql
    {
        internal static SqlCommand Command(string sql, params object[] parameters)
        {
            SqlCommand cmd = new SqlCommand(sql, CommonInfo.Conn) { CommandTimeout = CommonInfo.SQLCommandTimeout };
            for (int i = 0; i + 1 < parameters.Length; i += 2)
                cmd.Parameters.AddWithValue((string)parameters[i], parameters[i + 1] ?? System.DBNull.Value);
            return cmd;
        }

        /// <summary>The first column of the first row, or null; SQL errors go to the caller.</summary>
        public static object Scalar(string sql, params object[] parameters)
        {
            using (SqlCommand cmd = Command(sql, parameters))
            {
                object value = cmd.ExecuteScalar();
                return value == System.DBNull.Value ? null : value;
            }
        }

        public static int Execute(string sql, params object[] parameters)
        {
            using (SqlCommand cmd = Command(sql, parameters))
                return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Ends the edit of every row of the grid's list, the added one too: BindingSource.EndEdit
        /// ends only the current row's, and the grid may have moved off a row added by AddNew. A save
        /// hands the grid too, whose cell edit is ended first: under Mono Validate() does not end it.
        /// </summary>
        public static void EndEdits(System.Windows.Forms.BindingSource bs, System.Windows.Forms.DataGridView grid = null)
        {
            grid?.EndEdit();
            bs.EndEdit();
            if (bs.List is DataView view)
                foreach (DataRowView row in view)
                    if (row.IsNew || row.IsEdit) row.EndEdit();
        }

        public static DataTable Table(string sql, params object[] parameters)
        {
            DataTable dt = new DataTable();
            using (SqlCommand cmd = Command(sql, parameters))
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                da.Fill(dt);
            return dt;
        }
    }
}
