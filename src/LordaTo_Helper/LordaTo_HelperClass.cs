/*
 * Runs SQL text against the shared connection in CommonInfo and returns the rows in a DataTable,
 * and also turns a password into a lowercase hex SHA-1 string. Before running, the query always
 * gets five session parameters taken from CommonInfo. When extra parameter text is given, the user
 * is asked for more values in a dialog. A progress form stays on screen while the adapter fills
 * the table.
 */
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data;
using lanroVio;
using LordaTo;
using System.Security.Cryptography;

namespace LordaTo_Helper
{
	internal static class LordaTo_HelperClass
	{
		public static DataTable ExecuteDefinedQuery(string queryText, string paramText)
		{
			DataTable dt = new DataTable();
			DataView dv = new DataView();
			SqlCommand cmd = new SqlCommand();
			// A timeout of 0 means ADO.NET waits for the query with no time limit.
			cmd.CommandTimeout = 0;
			cmd.Connection = CommonInfo.Conn;
			cmd.CommandType = CommandType.Text;
			cmd.CommandText = queryText;
			SqlDataAdapter ad;

			SqlParameter sqlParam = new SqlParameter("@LoginName", SqlDbType.NVarChar, 20);
			sqlParam.Value = CommonInfo.LoginName;
			cmd.Parameters.Add(sqlParam);

			sqlParam = new SqlParameter("@LoginType", SqlDbType.VarChar, 1);
			// TypesOfLogin.User is stored as "U", and every other login type is stored as "A".
			sqlParam.Value = CommonInfo.LoginType == TypesOfLogin.User ? "U" : "A";
			cmd.Parameters.Add(sqlParam);

			sqlParam = new SqlParameter("@ModuleName", SqlDbType.NVarChar, 20);
			sqlParam.Value = CommonInfo.ModuleName;
			cmd.Parameters.Add(sqlParam);

			sqlParam = new SqlParameter("@CurrentIDContext", SqlDbType.Int);
			sqlParam.Value = CommonInfo.CurrentIDContext;
			cmd.Parameters.Add(sqlParam);

			sqlParam = new SqlParameter("@CurrentStringContext", SqlDbType.NVarChar, 20);
			sqlParam.Value = CommonInfo.CurrentStringContext;
			cmd.Parameters.Add(sqlParam);

			if (paramText != string.Empty)
			{
				using (F_ZestDef_GetParam frmParam = new F_ZestDef_GetParam(paramText))
				 
						if (frmParam.ShowDialog() == DialogResult.OK)
						{
							// Values gathered by the dialog are added after the five fixed
							// parameters. Cancelling the dialog returns the still-empty table
							// without running the query.
							if (frmParam.SQLParamArray != null)
								cmd.Parameters.AddRange(frmParam.SQLParamArray);
						}
						else
							return dt;
			}
 
			ad = new SqlDataAdapter(cmd);

			F_ProgressForm frmProg = new F_ProgressForm();
			frmProg.HideProgressBar = true;
			frmProg.InfoMsg = "Ładowanie danych";
			frmProg.StepMsg = "Proszę czekać";
			frmProg.Show();
			// DoEvents lets the progress form paint before Fill blocks the UI thread.
			Application.DoEvents();
			try
			{
				ad.Fill(dt);
			}
			catch (SqlException ex)
			{
  			// The error is reported through CommonInfo, the progress form still closes, and any
  			// rows filled before the error are returned.
  			CommonInfo.SQLErrorHandlerMsg(ex);
			}
			frmProg.Close();
			return dt;
		}

		public static string ComputePwdHash(string pwd)
		{
			// An empty password yields an empty string rather than the hash of zero bytes.
			if (pwd == string.Empty)
				return string.Empty;
			SHA1 crypt = SHA1.Create();
			// Encoding.Unicode gives UTF-16LE bytes, so the result differs from a hash of the same
			// text encoded as UTF-8.
			byte[] buffer = System.Text.Encoding.Unicode.GetBytes(pwd);
			byte[] hash = crypt.ComputeHash(buffer);
			string hashVal = string.Empty;
			foreach (byte byt in hash)
				hashVal += string.Format("{0:x2}", byt);
			return hashVal;
		}
	}
}
