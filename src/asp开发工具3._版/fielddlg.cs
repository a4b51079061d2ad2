/*
 * Base dialog shared by wheredlg and orderby. The caller fills tablename and the connection
 * fields, then the subclass's Load handler calls getfieldname to fill its field combo box. When
 * db_type0 is 1, the column names come from the Jet OLE DB schema of the file in server_txt0. Any
 * other value goes to SQL Server, which returns the names of the table's columns from SysColumns.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace asp开发工具3._版
{
	/// <summary>
	/// wheredlg 和 orderby 共用：Form1 传入的表名和数据库，打开时列出这个表的字段。
	/// </summary>
	public class fielddlg : Form
	{
		public string tablename;
		public string server_txt0;
		public string user_name0;
		public string user_pass0;
		public string db_name0;
		public int db_type0;//1 Access，2 Mssql2000，3 Mssql2005

		//获取字段
		protected void getfieldname(ComboBox fieldname)
		{
			// Clearing first means a repeat call replaces the list rather than appending to it.
			fieldname.Items.Clear();
			if (db_type0 == 1)
			{
				OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + server_txt0);
				// Open is outside the try, so a failed open throws straight to the caller's Load
				// handler with nothing to close.
				conn.Open();
				try
				{
					// The restriction array stands for catalog, schema and table, so only the
					// table name filters the rows.
					DataTable dt = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new object[] { null, null, tablename });
					foreach (DataRow dr in dt.Rows)
					{
						fieldname.Items.Add(dr["COLUMN_NAME"].ToString());
					}
				}
				finally
				{
					conn.Close();
				}
			}
			else
			{
				// Only server_txt0, db_name0, user_name0 and user_pass0 matter on this path.
				string conn_str = "Data Source=" + server_txt0 + ";Initial Catalog=" + db_name0 + ";Persist Security Info=True;User ID=" + user_name0 + ";Password=" + user_pass0 + "";
				SqlConnection conn = new SqlConnection(conn_str);
				// Object_Id resolves the name passed as a parameter, and ordering by colid lists
				// the columns in their defined order.
				SqlCommand cmd = new SqlCommand("Select Name from SysColumns Where id=Object_Id(@tablename) order by syscolumns.colid", conn);
				cmd.Parameters.AddWithValue("@tablename", tablename);
				conn.Open();
				try
				{
					SqlDataReader reader = cmd.ExecuteReader();
					while (reader.Read())
					{
						fieldname.Items.Add(reader["Name"].ToString());
					}
					reader.Close();
				}
				finally
				{
					conn.Close();//读字段出错时也要关掉，连接才回到连接池
				}
			}
			// Preselects the first column so the combo never opens blank when the table has
			// columns; with no columns nothing is selected.
			if (fieldname.Items.Count > 0)
			{
				fieldname.SelectedIndex = 0;
			}
		}
	}
}
