using System;
using System.Data;
using System.Data.SqlClient;
using lanroVio;

namespace P88_FK
{
    /// <summary>
    /// Parameterised statements for the ledger-document screens written for this program: each
    /// value is passed as @p0, @p1, ... in the order given, on the shared connection.
    /// </summary>
    internal static class DokumentySql
    {
        internal static SqlCommand Command(string sql, params object[] values)
        {
            SqlCommand cmd = new SqlCommand(sql, CommonInfo.Conn) { CommandTimeout = CommonInfo.SQLCommandTimeout };
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            return cmd;
        }

        /// <summary>The rows of the query; on an SQL error the message is shown and the table is empty.</summary>
        public static DataTable Open(string sql, params object[] values)
        {
            DataTable dt = new DataTable();
            try
            {
                using (SqlCommand cmd = Command(sql, values))
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    da.Fill(dt);
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
            return dt;
        }

        /// <summary>The rows touched, or -1 after an SQL error, whose message is shown.</summary>
        public static int Execute(string sql, params object[] values)
        {
            try
            {
                using (SqlCommand cmd = Command(sql, values))
                    return cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
                return -1;
            }
        }

        /// <summary>The first column of the first row, or null when there is none or it is NULL.</summary>
        public static object Value(string sql, params object[] values)
        {
            using (SqlCommand cmd = Command(sql, values))
            {
                object value = cmd.ExecuteScalar();
                return value == DBNull.Value ? null : value;
            }
        }

        /// <summary>An adapter on a parameterised select, for screens that bind and save its rows.</summary>
        public static SqlDataAdapter Adapter(string sql, params object[] values)
        {
            SqlDataAdapter da = new SqlDataAdapter(Command(sql, values));
            da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
            return da;
        }
    }
}
