/*
 * Turns the schema of a live Access or SQL Server database into classic ASP/VBScript data-access
 * snippets. Connection settings are kept in the aspprogram table of a local Access file (dbpath).
 * Form1_Load lists them, server_SelectedIndexChanged loads one into the *0 fields, and
 * Button2Click validates the inputs, stores them through sitesave and fills every tab's table
 * list. Choosing a table calls getfieldname, which fills that tab's checked field list. The
 * generator buttons then combine the checked fields, the hidden Where/Order text and the *0
 * settings into VBScript shown in a Form2 dialog, so a connection must be saved before any
 * generator gives sensible output.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Collections.Generic;
// Data
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Xml;

namespace asp开发工具3._版
{
	/// <summary>
	/// Description of MainForm.
	/// </summary>
	public class Form1 : Form
	{
		//软件信息
		public double Ver = 3.01; //当前版本
		//以下是记忆变量
		private string server_txt0;
		/// <summary>
		/// Empty for Access (type 1), where server_txt0 alone holds the .mdb path; for SQL Server
		/// types it becomes Initial Catalog in every SqlConnection string built here and in the
		/// emitted OpenConn code.
		/// </summary>
		private string db_name0;
		private string user_name0;
		/// <summary>
		/// Kept as plain text and passed into the aspprogram row, the SqlConnection strings and the
		/// generated connection code.
		/// </summary>
		private string user_pass0;
		/// <summary>
		/// Recordset variable name written into every generated snippet; with "Rs" a generated line
		/// reads Rs.open sql,conn,1,1. Button2Click refuses an empty value.
		/// </summary>
		private string rs_txt0;
		/// <summary>
		/// Read from fun_txt when saving and written back to it when a stored connection is
		/// selected.
		/// </summary>
		private string fun_txt0;
		/// <summary>
		/// 1 makes generated code read input with request(...); 2 makes it use the
		/// saferequest/SafeRequest function emitted by button8_Click.
		/// </summary>
		private int safe_type0;
		/// <summary>
		/// 1 = Access, 2 = SQL Server 2000, 3 = SQL Server 2005, matching dbtype1..3. It selects
		/// the connection class used here and the connection and paging code emitted. It stays 0
		/// until a connection is loaded or saved, and every branch here ignores 0.
		/// </summary>
		private int db_type0;
		/// <summary>
		/// Set in Form1_Load and used as the caption of the message boxes.
		/// </summary>
		private string msg_title;
		/// <summary>
		/// Local store of remembered connections (table aspprogram) in the program folder; opened
		/// at load, on server selection, on save and on delete.
		/// </summary>
		public string dbpath = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + System.Windows.Forms.Application.StartupPath + "\\db1.mdb";
		public Form1()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			// Must come after InitializeComponent, because that call creates skinUI1 and sets its
			// SkinFile to null.
			skinUI1.SkinFile = "luna-METALLIC.skn";
			skinUI1.Active = true;
		}
		
		
		/// <summary>
		/// Sets the radio defaults, fills the server list from stored connections, shows the
		/// version and compares it with the version in a remote XML feed.
		/// </summary>
		void Form1_Load(object sender, EventArgs e)
		{
			// Checking dbtype1 raises Dbtype1CheckedChanged, which enables browse and disables the
			// database and user fields for Access.
			dbtype1.Checked = true;
			safe1.Checked = true;
			//获取已有链接
			OleDbConnection conn = new OleDbConnection(dbpath);
			conn.Open();
			OleDbCommand cmd = conn.CreateCommand();
			// Descending id puts the most recently inserted connection at the top of the list.
			cmd.CommandText = "SELECT server_txt FROM aspprogram order by id desc";
			OleDbDataReader reader = cmd.ExecuteReader();
			while (reader.Read())
			{
				// Items are only added, not selected, so server_SelectedIndexChanged does not run
				// here and the fields stay empty until the user picks one.
				server.Items.Add(reader["server_txt"].ToString());
			}
			reader.Close();
			conn.Close();
			msg_title = "asp开发工具" + Ver.ToString("0.00") + "版";
			this.Text = msg_title;
			fun01.Select();
			codetype1.Select();
			// "1" matches single-row mode, which createsql turns into "top 1".
			search_num.Text = "1";
			rs_txt.Text = "Rs";
			add_fun01.Select();
			del_fun01.Select();
			//删除连接记忆加文字
			del_zh.Text="?";
			modify_fun01.Select();
			program_ver.Text = "程序当前版本："+Ver.ToString("0.00");
			//检测更新
			if (NetworkInterface.GetIsNetworkAvailable())
			{
				// Any failure to fetch or parse the feed, including a missing version or url node,
				// lands in the catch and only changes the status label, so startup continues.
				try
				{
					//获取升级服务器的升级文件路径
					string url = "http://tools.example/xml/aspgj.xml";
					XmlDocument xmlDoc = new XmlDocument();
					// With XmlResolver null, Load does not fetch external DTDs or entities
					// referenced by the feed.
					xmlDoc.XmlResolver = null;
					xmlDoc.Load(url);

					//得到各个节点  
					XmlNodeList nodeList = xmlDoc.SelectNodes("//item");
				
					// The loop overwrites both values for each item node, so the last item wins;
					// with no items version_new stays 0 and the else branch reports the program as
					// current.
					double version_new=0;
					string down_url1="";
					foreach (XmlNode node in nodeList)
					{					
						//版本号 
						version_new = Convert.ToDouble(node.SelectSingleNode("version").InnerText);
						//下载地址
						down_url1=node.SelectSingleNode("url").InnerText;
					}
				
					// Example: a feed version of 3.05 is above 3.01, so the label shows "3.05",
					// the download link appears, and the URL is kept in the hidden down_url box
					// for down_load_LinkClicked.
					if(version_new>Ver)
					{
						program_newver.Text="最新版本："+version_new.ToString("0.00");
						down_load.Visible=true;
						down_url.Text=down_url1;
					}
					else
					{
						program_newver.Text="此版已是最新版了";
						down_load.Visible=false;
						down_url.Text="";
					}
				}
				catch (Exception)
				{
					//连不上升级服务器或升级文件有误
					program_newver.Text="请检查您的网络情况";
				}
				
			}
			else
			{
				program_newver.Text="请检查您的网络情况";
			}

		}
		/// <summary>
		/// Exit button: tears the form down through Dispose(true) instead of calling Close.
		/// </summary>
		void Button4Click(object sender, EventArgs e)
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}



		//选择服务器
		void Button1Click(object sender, EventArgs e)
		{
			// Browse for an Access file: only .mdb files are offered, and FileName is reset so a
			// cancelled dialog leaves it empty and nothing is added.
			openFileDialog1.Filter = "*.mdb|*.mdb";//只显示mdb文件
			openFileDialog1.FileName = "";
			openFileDialog1.ShowDialog();
			string svr = "";
			svr = openFileDialog1.FileName;
			if (svr != "")
			{
				server.Items.Add(svr);
				// Selecting the new item raises server_SelectedIndexChanged, which fills fields
				// only if that path already has a row in aspprogram.
				server.SelectedIndex = server.Items.Count - 1;
			}
		}
		//下拉框改变选项
		void server_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (server.SelectedIndex < 0) { return; }//mono 删掉选中的项时也会触发本事件
			string selectedserver = server.Items[server.SelectedIndex].ToString();
			//获取已有链接
			OleDbConnection conn = new OleDbConnection(dbpath);
			conn.Open();
			OleDbCommand cmd = conn.CreateCommand();
			// OleDb binds ? markers by position and ignores the parameter name, so the single
			// AddWithValue fills the only marker.
			cmd.CommandText = "SELECT * FROM aspprogram where server_txt=?";
			cmd.Parameters.AddWithValue("@server_txt", selectedserver);
			OleDbDataReader reader = cmd.ExecuteReader();
			// Only the first matching row is used; with no stored row every field and *0 value
			// keeps what it had.
			if (reader.Read())
			{
				//记录变量
				server_txt0 = reader["server_txt"].ToString();
				db_type0 = Convert.ToInt32(reader["db_type"]);
				db_name0 = reader["db_name"].ToString();
				user_name0 = reader["user_name"].ToString();
				user_pass0 = reader["user_pass"].ToString();
				safe_type0 = Convert.ToInt32(reader["safe_type"]);
				rs_txt0 = reader["rs_txt"].ToString();
				fun_txt0 = reader["fun_txt"].ToString();


				dbname.Text = db_name0;
				username.Text = user_name0;
				password.Text = user_pass0;
				rs_txt.Text = rs_txt0;
				fun_txt.Text = fun_txt0;
				// Access needs only the path, so database and user fields are disabled; any stored
				// type other than 1 or 2 is shown as type 3.
				if (db_type0 == 1)
				{
					browse.Enabled = true;
					dbtype1.Checked = true;
					dbname.Enabled = false;
					username.Enabled = false;
				}
				else
				{
					if (db_type0 == 2)
					{
						browse.Enabled = false;
						dbtype2.Checked = true;
					}
					else
					{
						browse.Enabled = false;
						dbtype3.Checked = true;
					}
					dbname.Enabled = true;
					username.Enabled = true;
				}
				// Any stored safe_type other than 1 is shown as filtering (safe2).
				if (safe_type0 == 1)
				{
					safe1.Checked = true;
				}
				else
				{
					safe2.Checked = true;
				}
			}
			reader.Close();
			conn.Close();
		}
		//保存服务器链接
		void Button2Click(object sender, EventArgs e)
		{
			// db_type0 follows the checked type button; if none is checked it keeps its previous
			// value.
			if (dbtype1.Checked == true)
			{
				db_type0 = 1;
			}
			if (dbtype2.Checked == true)
			{
				db_type0 = 2;
			}
			if (dbtype3.Checked == true)
			{
				db_type0 = 3;
			}
			// An empty server text stops with a message worded for the chosen type: "path" for
			// Access, "server" for SQL Server.
			if (server.Text.Trim() == "")
			{
				if (db_type0 == 1)
				{
					MessageBox.Show("路径必须填写！", msg_title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				else
				{
					MessageBox.Show("服务器必须填写！", msg_title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			else
			{
				// server_txt0 is set before the remaining checks, so a later validation stop still
				// leaves the new server text in memory.
				server_txt0 = server.Text.Trim();
				if (db_type0 != 1)
				{
					// SQL Server types need database, user and password; each empty one stops with
					// its own message before anything is stored.
					if (dbname.Text.Trim() == "")
					{
						MessageBox.Show("请输入数据库", msg_title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
					else if (username.Text.Trim() == "")
					{
						MessageBox.Show("请输入用户名", msg_title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
					else if (password.Text.Trim() == "")
					{
						MessageBox.Show("请输入密码", msg_title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
					else
					{
						db_name0 = dbname.Text.Trim();
						user_name0 = username.Text.Trim();
						user_pass0 = password.Text.Trim();
					}
				}
				else
				{
					// Access connections keep no catalog or credentials, so the stored row gets
					// empty strings for them.
					db_name0 = "";
					user_name0 = "";
					user_pass0 = "";
				}
				if (safe1.Checked == true)
				{
					safe_type0 = 1;
				}
				if (safe2.Checked == true)
				{
					safe_type0 = 2;
				}
				// The Rs value is required because every generator writes it as the recordset
				// variable name.
				if (rs_txt.Text.Trim() == "")
				{
					MessageBox.Show("Rs值必须填写！", msg_title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				else
				{
					rs_txt0 = rs_txt.Text.Trim();
					fun_txt0 = fun_txt.Text.Trim();
					// Every tab's table and field lists and the query preview are cleared before
					// reconnecting, so no list still shows the previous database.
					seach_tablename.Items.Clear();
					seach_tablename.Text = "";
					search_fieldname.Items.Clear();
					search_fieldname.Text = "";
					sql_yj.Text = "";

					add_tablename.Items.Clear();
					add_tablename.Text = "";
					add_fieldname.Items.Clear();
					add_fieldname.Text = "";
					del_tablename.Items.Clear();
					del_tablename.Text="";
					modify_tablename.Items.Clear();
					modify_tablename.Text="";
					modify_fieldname.Items.Clear();
					modify_fieldname.Text="";
					form_tablename.Items.Clear();
					form_tablename.Text="";
					form_fieldname.Items.Clear();
					form_fieldname.Text="";
					if (db_type0 == 1)
					{
						//ACCESS数据库链接
						OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + server_txt0);
						try { conn.Open(); } catch (Exception) { }//打不开时连接保持关闭，下面提示失败
						if (conn.State == System.Data.ConnectionState.Open)
						{
							// Settings are stored only after the connection opened, so a path that
							// fails to open is never remembered.
							sitesave();
							//获取表名
							String tablename = "";
							seach_tablename.Items.Clear();
							add_tablename.Items.Clear();
							// The restriction array {catalog, schema, table, type} limits the
							// schema rows to user tables; column 2 of each row is the table name.
							DataTable dt = conn.GetOleDbSchemaTable(
								OleDbSchemaGuid.Tables,
								new object[] { null, null, null, "TABLE" });
							foreach (DataRow dr in dt.Rows)
							{
								tablename = dr[2].ToString();//系统初始化对应的变量
								seach_tablename.Items.Add(tablename);
								add_tablename.Items.Add(tablename);
								del_tablename.Items.Add(tablename);
								modify_tablename.Items.Add(tablename);
								form_tablename.Items.Add(tablename);
							}
						}
						else
						{
							MessageBox.Show("数据库连接失败！请检查路径是否正确？", msg_title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
							return;
						}
						conn.Close();
					}
					else
					{
						// Connect_Internet returns 0 only for a remote server when no network is
						// up, after showing its own message.
						if (Connect_Internet(server_txt0) == 0)
						{
							return;
						}
						else
						{
							//SqlServer2000或SqlServer2005
							string conn_str = "Data Source=" + server_txt0 + ";Initial Catalog=" + db_name0 + ";Persist Security Info=True;User ID=" + user_name0 + ";Password=" + user_pass0 + "";
							// The connection is opened once as a test, closed, then reopened after
							// sitesave for the table query.
							SqlConnection conn = new SqlConnection(conn_str);
							try { conn.Open(); } catch (Exception) { }//打不开时连接保持关闭，下面提示失败
							if (conn.State == System.Data.ConnectionState.Open)
							{
								conn.Close();
								sitesave();
								// Lists the user tables (XType 'U') of the chosen catalog, sorted
								// by name.
								String sql_1 = "Select Name from SysObjects Where XType='U' order By Name";
								SqlCommand sqlcom = new SqlCommand();
								sqlcom.Connection = conn;
								sqlcom.CommandText = sql_1;
								conn.Open();
								// ExecuteScalar returns the first name or null, so a database with
								// no user tables stops here; otherwise the same command runs again
								// as a reader.
								if (sqlcom.ExecuteScalar() == null)
								{
									MessageBox.Show("没有记录", msg_title, MessageBoxButtons.OK, MessageBoxIcon.Information);
									conn.Close();
									return;
								}
								String tablename = "";
								seach_tablename.Items.Clear();
								add_tablename.Items.Clear();
								SqlDataReader reader = sqlcom.ExecuteReader();
								while (reader.Read())
								{
									tablename = reader["Name"].ToString().Trim();//系统初始化对应的变量
									seach_tablename.Items.Add(tablename);
									add_tablename.Items.Add(tablename);
									del_tablename.Items.Add(tablename);
									modify_tablename.Items.Add(tablename);
									form_tablename.Items.Add(tablename);
								}
								reader.Close();
							}
							else
							{
								MessageBox.Show("数据库连接失败！", msg_title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return;
							}
							conn.Close();
						}
					}
				}
			}
		}

		//选择数据库类型
		void Dbtype1CheckedChanged(object sender, EventArgs e)
		{
			// Access needs only a file path, so browse is enabled and the database and user boxes
			// are disabled; the password box stays enabled.
			browse.Enabled = true;
			dbname.Enabled = false;
			username.Enabled = false;
		}

		/// <summary>
		/// Returns one key column name for tablename2, or "" when none is found or db_type0 is not
		/// 1, 2 or 3; getfieldname, button6_Click and button10_Click call it, each call opening its
		/// own connection.
		/// </summary>
		private string getkeyname(string tablename2)
		{
			// 获得表主键名
			String keyname = "";
			if (db_type0 == 1)
			{
				//数据库类型ACCESS
				DataTable keytable = new DataTable();
				// Built from server_txt0, so a connection must have been loaded or saved before
				// this runs.
				OleDbConnection tempconn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + server_txt0);
				tempconn.Open();
				try
				{
					// AddWithKey makes the adapter read key information so keytable.PrimaryKey is
					// set; Fill loads every row of the table to get it.
					OleDbDataAdapter adapter = new OleDbDataAdapter("select * from " + tablename2, tempconn);
					adapter.MissingSchemaAction = MissingSchemaAction.AddWithKey;
					adapter.Fill(keytable);
					if (keytable.PrimaryKey.Length > 0)//没有主键的表返回空
						keyname = keytable.PrimaryKey[0].ColumnName;
					tempconn.Close();
				}
				finally
				{
					// finally closes the connection even when Fill throws; the exception still
					// reaches the caller.
					tempconn.Close();
				}
			}
			else if (db_type0 == 2 || db_type0 == 3)
			{
				//数据库类型SqlServer2000或SqlServer2005
				string conn_str = "Data Source=" + server_txt0 + ";Initial Catalog=" + db_name0 + ";Persist Security Info=True;User ID=" + user_name0 + ";Password=" + user_pass0 + "";
				SqlConnection conn = new SqlConnection(conn_str);
				// Picks the syscolumns rows of the named table whose status equals 128;
				// object_name(id) only labels the row, and column_name is what is read.
				string sql_1 = "select table_name = object_name(id), column_name = name from syscolumns where status = 128 and id = (select id from sysobjects where name=@tablename)";
				SqlCommand cmd = new SqlCommand();
				cmd.CommandText = sql_1;
				cmd.Parameters.AddWithValue("@tablename", tablename2);
				cmd.Connection = conn;

				conn.Open();
				try
				{
					// ExecuteScalar first checks that any such column exists; then the query runs
					// again as a reader and the first row's column_name is taken. With none, a
					// message is shown and "" is returned.
					if (cmd.ExecuteScalar() != null)
					{
						SqlDataReader reader = cmd.ExecuteReader();
						if (reader.Read())
						{
							keyname = reader["column_name"].ToString();
						}
						reader.Close();
					}
					else
					{
						MessageBox.Show("抱歉，未获取到主键名", msg_title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
				finally
				{
					conn.Close();
				}
			}
			else
			{

			}
			return keyname;
		}

		void Dbtype2CheckedChanged(object sender, EventArgs e)
		{
			browse.Enabled = false;
			dbname.Enabled = true;
			username.Enabled = true;
		}
		void Dbtype3CheckedChanged(object sender, EventArgs e)
		{
			browse.Enabled = false;
			dbname.Enabled = true;
			username.Enabled = true;
		}
		/// <summary>
		/// Upserts the current *0 settings into aspprogram keyed by server_txt: an existing row is
		/// updated, otherwise a row is inserted, and both paths show the success message.
		/// </summary>
		void sitesave()
		{
			OleDbConnection conn = new OleDbConnection(dbpath);
			conn.Open();
			OleDbCommand cmd = conn.CreateCommand();
			cmd.CommandText = "SELECT server_txt FROM aspprogram where server_txt=?";
			cmd.Parameters.AddWithValue("@server_txt", server_txt0);
			// Existence probe; the reader is closed before the same command object is reused for
			// the write.
			OleDbDataReader reader = cmd.ExecuteReader();
			string sql;
			if (reader.Read())
			{
				reader.Close();
				sql = @"update aspprogram set db_type=?,server_txt=?,db_name=?,user_name=?,user_pass=?,safe_type=?,rs_txt=?,fun_txt=? where server_txt=?";
				cmd.CommandText = sql;
				cmd.Parameters.Clear();
				// OleDb parameters are positional, so add_site_params must add them in the order
				// of the ? markers, with the WHERE value appended last.
				add_site_params(cmd);
				cmd.Parameters.AddWithValue("@where_server_txt", server_txt0);
				// ExecuteReader also runs the UPDATE; the reader it returns holds no rows and is
				// closed at the end.
				reader = cmd.ExecuteReader();
				MessageBox.Show("链接成功！", msg_title, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else
			{
				reader.Close();
				sql = @"insert into aspprogram(db_type,server_txt,db_name,user_name,user_pass,safe_type,rs_txt,fun_txt) " +
				"values(?,?,?,?,?,?,?,?)";
				cmd.CommandText = sql;
				cmd.Parameters.Clear();
				add_site_params(cmd);
				reader = cmd.ExecuteReader();
				MessageBox.Show("链接成功！", msg_title, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			reader.Close();
			conn.Close();
		}
		//链接记忆的参数
		private void add_site_params(OleDbCommand cmd)
		{
			// The order matches the column lists of both the UPDATE and the INSERT in sitesave,
			// and null strings become "" so no null value is bound.
			cmd.Parameters.AddWithValue("@db_type", db_type0);
			cmd.Parameters.AddWithValue("@server_txt", server_txt0 ?? "");
			cmd.Parameters.AddWithValue("@db_name", db_name0 ?? "");
			cmd.Parameters.AddWithValue("@user_name", user_name0 ?? "");
			cmd.Parameters.AddWithValue("@user_pass", user_pass0 ?? "");
			cmd.Parameters.AddWithValue("@safe_type", safe_type0);
			cmd.Parameters.AddWithValue("@rs_txt", rs_txt0 ?? "");
			cmd.Parameters.AddWithValue("@fun_txt", fun_txt0 ?? "");
		}

		//选择表名
		void seach_tablename_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Fills the query tab's field list (tid 1) for the chosen table; a SelectedIndex of -1
			// would make the Items lookup throw.
			getfieldname(1, seach_tablename.Items[seach_tablename.SelectedIndex].ToString());
		}
		/// <summary>
		/// Rebuilds the query preview sql_yj from the checked fields, the selected table, fwhere
		/// and forder; button6_Click later reads the preview text, not these controls.
		/// </summary>
		private void createsql()
		{
			/*
			 * Where已经读取
			 * 排序已经读取
			 */
			//读取字段名
			int isselect = 0;
			string sql = "select ";
			//数量
			if (codetype1.Checked == true || codetype2.Checked == true)
			{
				// Single- and multi-row modes prepend TOP n; example: count "10" with id and title
				// checked on table news gives "select top 10 id,title from news".
				if (isnumeric(search_num.Text.Trim()))
				{
					sql += "top " + search_num.Text.Trim() + " ";
				}
				else
				{
					MessageBox.Show("数量必须是数字！", msg_title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					// Resetting search_num raises search_num_TextChanged, which calls createsql
					// again with "1".
					search_num.Text = "1";
					return;
				}
			}
			for (int i = 0; i < search_fieldname.Items.Count; i++)
			{
				if (search_fieldname.GetItemChecked(i) == true)
				{
					sql += search_fieldname.Items[i].ToString() + ",";
					isselect = 1;
				}
			}
			if (isselect > 0)
			{
				// Drops the trailing comma left after the last field.
				sql = sql.Substring(0, sql.Length - 1);
				sql = sql + " from " + seach_tablename.Items[seach_tablename.SelectedIndex].ToString();
				if (fwhere.Text.Trim()!=""){
					sql = sql + " " + fwhere.Text.Trim();
				}
				if (forder.Text.Trim()!=""){
					sql = sql + " " + forder.Text.Trim();
				}
			}
			else
			{
				// With no checked field the preview is cleared.
				sql = "";
			}
			sql_yj.Text = sql;
		}
		//选择字段
		void search_fieldname_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Each selection change flips that item's check state, then the preview and the paging
			// button are refreshed.
			int ssidx = 0;
			ssidx = search_fieldname.SelectedIndex;
			if (search_fieldname.GetItemChecked(ssidx) == true)
			{
				search_fieldname.SetItemChecked(ssidx, false);
			}
			else
			{
				search_fieldname.SetItemChecked(ssidx, true);
			}
			createsql();
			call_page();
		}
		/// <summary>
		/// 判断字符为数字
		/// </summary>
		/// <param name="txt"></param>
		/// <returns></returns>
		private bool isnumeric(string txt)
		{
			// True only for text int.TryParse accepts, such as "10" or "-5"; "" and "1.5" give
			// false.
			if (txt != "")
			{
				int num = 0;
				bool isnum = int.TryParse(txt, out num);
				if (isnum)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			return false;
		}
		/// <summary>
		/// Single-row mode: count 1 and the paging button hidden.
		/// </summary>
		void codetype1_CheckedChanged(object sender, EventArgs e)
		{
			search_num.Enabled = true;
			search_num.Text = "1";
			label12.Text = "数量";
			createsql();
			button12.Visible = false;
		}
		void codetype2_CheckedChanged(object sender, EventArgs e)
		{
			search_num.Enabled = true;
			search_num.Text = "10";
			label12.Text = "数量";
			createsql();
			//生成分页按钮
			button12.Visible = false;
		}
		/// <summary>
		/// All-rows mode: count 0 in a disabled box; createsql adds TOP only for modes 1 and 2, so
		/// no limit is written.
		/// </summary>
		void codetype3_CheckedChanged(object sender, EventArgs e)
		{
			search_num.Enabled = false;
			search_num.Text = "0";
			label12.Text = "数量";
			//生成分页按钮
			button12.Visible = false;
			createsql();
			//生成分页按钮
			button12.Visible = false;
		}
		/// <summary>
		/// Paging mode: the number becomes the page size, createsql adds no TOP, and call_page
		/// shows the paging button once a field is checked.
		/// </summary>
		void codetype4_CheckedChanged(object sender, EventArgs e)
		{
			search_num.Enabled = true;
			search_num.Text = "10";
			label12.Text = "每页数量";
			createsql();
			//生成分页按钮
			call_page();
		}
		/// <summary>
		/// Acts only in paging mode; the loop stops at the first checked field, so cnum is 0 or 1
		/// and decides button12's visibility.
		/// </summary>
		private void call_page()
		{
			//生成分页按钮
			if (codetype4.Checked == true)
			{
				int cnum = 0;
				for (int i = 0; i < search_fieldname.Items.Count; i++)
				{
					if (search_fieldname.GetItemChecked(i) == true)
					{
						cnum++;
						break;
					}
				}
				if (cnum > 0)
				{
					button12.Visible = true;
				}
				else
				{
					button12.Visible = false;
				}
			}
		}
		/// <summary>
		/// Every edit of the count rebuilds the preview; a non-number makes createsql show its
		/// message and reset the box to 1.
		/// </summary>
		void search_num_TextChanged(object sender, EventArgs e)
		{
			createsql();
		}

		//排序
		void button5_Click(object sender, EventArgs e)
		{
			// The order dialog gets the connection settings, the table and the current ORDER text;
			// on OK its order_sql text replaces forder.
			if (seach_tablename.Text.Trim() != "")
			{
				orderby frmtemp = new orderby();
				frmtemp.tablename = seach_tablename.Text.Trim();
				frmtemp.server_txt0 = server_txt0;
				frmtemp.user_name0 = user_name0;
				frmtemp.user_pass0 = user_pass0;
				frmtemp.db_name0 = db_name0;
				frmtemp.db_type0 = db_type0;
				frmtemp.createsql = forder.Text.Trim();
				if (frmtemp.ShowDialog() == DialogResult.OK)
				{
					//生成排序
					forder.Text = frmtemp.order_sql.Text.Trim();
				}
				// Runs on cancel too, so the preview is rebuilt either way.
				createsql();
			}
			else
			{
				MessageBox.Show("表名不能为空！请检查", msg_title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
		}
		
		//生成Where条件
		void button1_Click_1(object sender, EventArgs e)
		{
			// Same flow for the WHERE text: the dialog gets table and connection settings, and on
			// OK its where_sql text goes into the hidden fwhere box.
			if (seach_tablename.Text.Trim() != "")
			{
				wheredlg frmtemp = new wheredlg();
				frmtemp.tablename = seach_tablename.Text.Trim();
				frmtemp.server_txt0 = server_txt0;
				frmtemp.user_name0 = user_name0;
				frmtemp.user_pass0 = user_pass0;
				frmtemp.db_name0 = db_name0;
				frmtemp.db_type0 = db_type0;
				if (frmtemp.ShowDialog() == DialogResult.OK)
				{
					//生成where
					fwhere.Text = frmtemp.where_sql.Text.Trim();
				}
				createsql();
			}
			else
			{
				MessageBox.Show("表名不能为空！请检查", msg_title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
		}
		//删除数据库记忆
		void button3_Click(object sender, EventArgs e)
		{
			string delserver = "";
			// A selected list item is required; text typed into the combo without selecting it is
			// not enough.
			if (server.SelectedIndex >= 0)
			{
				delserver = server.Items[server.SelectedIndex].ToString();

				DialogResult yesno = MessageBox.Show("确定要删除这个链接吗？", msg_title, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
				if (yesno == DialogResult.OK)
				{
					//获取已有链接
					OleDbConnection conn = new OleDbConnection(dbpath);
					conn.Open();
					OleDbCommand cmd = conn.CreateCommand();
					cmd.CommandText = "delete FROM aspprogram where server_txt=?";
					cmd.Parameters.AddWithValue("@server_txt", delserver);
					OleDbDataReader reader = cmd.ExecuteReader();
					conn.Close();
					MessageBox.Show("删除成功！", msg_title, MessageBoxButtons.OK, MessageBoxIcon.Information);
					// Removing the selected item can raise server_SelectedIndexChanged with index
					// -1, which that handler ignores.
					server.Items.Remove(delserver);
					server.Text = "";
					dbname.Text = "";
					username.Text = "";
					password.Text = "";
					// Resets the type to Access, whose handler re-enables browse.
					dbtype1.Checked = true;
				}
			}
			else
			{
				MessageBox.Show("删除前请选择服务器！", msg_title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
		//防sql注入
		void button8_Click(object sender, EventArgs e)
		{
			// Assembles the VBScript SafeRequest(ParaName,ParaType,lenlimit): for ParaType 1 a
			// null or non-numeric value becomes lenlimit; otherwise the listed characters are
			// removed, "@@" becomes "@", and unless lenlimit is -1 the value is cut to lenlimit
			// characters.
			string cSafeRequest2 = "";
			cSafeRequest2 += "'功能防sql注入，包括字符型变量和数字型变量。\r\n";
			cSafeRequest2 += "'参数：\r\n";
			cSafeRequest2 += "'ParaName:参数名称-字符型\r\n";
			cSafeRequest2 += "'ParaType:参数类型-数字型(1表示以上参数是数字，0表示以上参数为字符)\r\n";
			cSafeRequest2 += "'lenlimit:长度限制\r\n";
			cSafeRequest2 += "'整理：www.tools.example\r\n";
			cSafeRequest2 += "'原创文章，转载请保留此信息。\r\n";
			cSafeRequest2 += "\r\n";
			cSafeRequest2 += "Function SafeRequest(ParaName,ParaType,lenlimit)\r\n";
			cSafeRequest2 += "Dim ParaValue\r\n";
			cSafeRequest2 += "ParaValue = trim(Request(ParaName))\r\n";
			cSafeRequest2 += "If ParaType = 1 then\r\n";
			cSafeRequest2 += "If IsNull(ParaValue) Or (Not IsNumeric(ParaValue)) then\r\n";
			cSafeRequest2 += "ParaValue = lenlimit\r\n";
			cSafeRequest2 += "End if\r\n";
			cSafeRequest2 += "Else\r\n";
			cSafeRequest2 += "If IsNull(ParaValue) Then\r\n";
			cSafeRequest2 += "ParaValue = \"\"\r\n";
			cSafeRequest2 += "Else\r\n";
			cSafeRequest2 += "Dim strBadChar, arrBadChar, tempChar, i\r\n";
			cSafeRequest2 += "strBadChar = \"+,',--,^,\" & Chr(34) & \",\" & Chr(0) & \"\"\r\n";
			cSafeRequest2 += "arrBadChar = Split(strBadChar, \",\")\r\n";
			cSafeRequest2 += "tempChar = ParaValue\r\n";
			cSafeRequest2 += "For i = 0 To UBound(arrBadChar)\r\n";
			cSafeRequest2 += "tempChar = Replace(tempChar, arrBadChar(i), \"\")\r\n";
			cSafeRequest2 += "Next\r\n";
			cSafeRequest2 += "tempChar = Replace(tempChar, \"@@\", \"@\")\r\n";
			cSafeRequest2 += "If lenlimit <> -1 Then\r\n";
			cSafeRequest2 += "tempChar = Left(tempChar,lenlimit)\r\n";
			cSafeRequest2 += "End If\r\n";
			cSafeRequest2 += "ParaValue = tempChar\r\n";
			cSafeRequest2 += "End If\r\n";
			cSafeRequest2 += "End If\r\n";
			cSafeRequest2 += "SafeRequest = ParaValue\r\n";
			cSafeRequest2 += "End Function\r\n";
			Form2 frmtemp = new Form2();
			frmtemp.str = cSafeRequest2;
			frmtemp.msg_title = msg_title;
			// The text goes to Form2 through its str field; the dialog result is ignored.
			if (frmtemp.ShowDialog() == DialogResult.OK) { }
		}
		//打开数据库代码
		void button7_Click(object sender, EventArgs e)
		{
			// Emits OpenConn and CloseConn subs for the saved type; every other generated snippet
			// calls them by name and uses the conn object they set.
			string opencode = "";

			opencode += "Sub OpenConn() '连接数据库代码\r\n";
			if (db_type0 == 1)
			{
				// For Access only the file name is kept; a path ending in \data\db1.mdb gives
				// db="db1.mdb", which server.MapPath resolves on the web server.
				string[] db = server_txt0.Split('\\', '/');
				opencode += "    db=\"" + db[db.Length - 1] + "\"\r\n";
				opencode += "    path = server.MapPath(db)\r\n";
				opencode += "    Set conn = server.CreateObject(\"adodb.Connection\")\r\n";
				opencode += "    connstr = \"provider=Microsoft.Jet.OLEDB.4.0;Data Source=\" & path \r\n";
				opencode += "    conn.Open connstr\r\n";
			}
			else if (db_type0 == 2)
			{
				opencode += "    Set conn = Server.CreateObject(\"ADODB.Connection\")\r\n";
				// User, password, catalog and server are written into the generated string; types
				// 2 and 3 differ only in provider keywords.
				opencode += "    strconn=\"Provider=SQLOLEDB.1;Persist Sercurity Info=True;User ID=" + user_name0 + ";PWD=" + user_pass0 + ";Initial Catalog=" + db_name0 + ";Data Source=" + server_txt0 + "\"\r\n";
				opencode += "    conn.Open strconn\r\n";
			}
			else if (db_type0 == 3)
			{
				opencode += "    Set conn = Server.CreateObject(\"ADODB.Connection\")\r\n";
				opencode += "    strconn=\"Provider=SQLOLEDB;uid=" + user_name0 + ";pwd=" + user_pass0 + ";Server=" + server_txt0 + ";DATABASE=" + db_name0 + "\"\r\n";
				opencode += "    conn.Open strconn\r\n";
			}
			else
			{

			}
			opencode += "End Sub\r\n\r\n";
			opencode += "Sub CloseConn() '关闭数据库代码\r\n";
			opencode += "    On Error Resume Next\r\n";
			opencode += "    If IsObject(Conn) then\r\n";
			opencode += "        Conn.Close()\r\n";
			opencode += "        Set Conn = Nothing\r\n";
			opencode += "    End If\r\n";
			opencode += "    If Err Then Err.Clear\r\n";
			opencode += "End Sub\r\n";
			
			Form2 frmtemp = new Form2();
			frmtemp.str = opencode;
			frmtemp.msg_title = msg_title;
			if (frmtemp.ShowDialog() == DialogResult.OK) { }

		}

		/// <summary>
		/// Fills add_fieldname (tid 2) with every column except the key, each pre-checked.
		/// </summary>
		void add_tablename_SelectedIndexChanged(object sender, EventArgs e)
		{
			getfieldname(2, add_tablename.Items[add_tablename.SelectedIndex].ToString());
		}

		/// <summary>
		/// Each selection change flips the item's check state; no preview exists on this tab.
		/// </summary>
		void add_fieldname_SelectedIndexChanged(object sender, EventArgs e)
		{
			int ssidx = 0;
			ssidx = add_fieldname.SelectedIndex;
			if (add_fieldname.GetItemChecked(ssidx) == true)
			{
				add_fieldname.SetItemChecked(ssidx, false);
			}
			else
			{
				add_fieldname.SetItemChecked(ssidx, true);
			}
		}

		/// <summary>
		/// tid picks the list: 1 query, 2 add, 4 modify, any other value the form list, while 3
		/// clears and fills nothing. Add items start checked, the others unchecked. Add and modify
		/// lists skip the key column; the Access branch also skips it for the form list, the SQL
		/// Server branch does not.
		/// </summary>
		private void getfieldname(int tid, string m_tablename)
		{
			//获取字段
			if (tid == 1)
			{
				search_fieldname.Items.Clear();
			}
			else if (tid == 2)
			{
				add_fieldname.Items.Clear();
			}
			else if (tid == 3)
			{
			}
			else if (tid == 4)
			{
				modify_fieldname.Items.Clear();
			}
			else
			{
				form_fieldname.Items.Clear();
			}
			if (db_type0 == 1)
			{
				DataTable dt = new DataTable();
				OleDbConnection tempconn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + server_txt0);
				tempconn.Open();
				try
				{
					//Get primary key
					String keyname = getkeyname(m_tablename);

					// Restrictions {catalog, schema, table} select the column rows of m_tablename.
					dt = tempconn.GetOleDbSchemaTable(
						OleDbSchemaGuid.Columns,
						new object[] { null, null, m_tablename });
					String fieldsname = "";
					for (int i = 0; i < dt.Rows.Count; i++)
					{
						fieldsname = dt.Rows[i]["COLUMN_NAME"].ToString();
						if (tid == 1)
						{
							search_fieldname.Items.Add(fieldsname, false);
						}
						else if (tid == 2)
						{
							if (fieldsname != keyname)
								add_fieldname.Items.Add(fieldsname, true);
						}
						else if (tid == 3)
						{
						}
						else if (tid == 4)
						{
							if (fieldsname != keyname)
								modify_fieldname.Items.Add(fieldsname, false);
						}
						else
						{
							if (fieldsname != keyname)
								form_fieldname.Items.Add(fieldsname, false);
						}
					}
					tempconn.Close();
				}
				catch (Exception ex)
				{
					throw ex;
				}
				finally
				{
					tempconn.Close();
				}
			}
			else if (db_type0 == 2 || db_type0 == 3)
			{
				if (Connect_Internet(server_txt0) == 0)
				{
					return;
				}
				else
				{
					//数据库类型SqlServer2000或SqlServer2005
					string conn_str = "Data Source=" + server_txt0 + ";Initial Catalog=" + db_name0 + ";Persist Security Info=True;User ID=" + user_name0 + ";Password=" + user_pass0 + "";
					SqlConnection conn = new SqlConnection(conn_str);
					// Columns of the table in colid order; Object_Id resolves the name in the
					// connected catalog.
					string sql_1 = "Select Name from SysColumns Where id=Object_Id(@tablename) order by syscolumns.colid";
					SqlCommand cmd = new SqlCommand();
					cmd.CommandText = sql_1;
					cmd.Parameters.AddWithValue("@tablename", m_tablename);
					cmd.Connection = conn;
					conn.Open();
					try
					{
						// A null scalar means no such table or no columns: a bare error box
						// appears and the list stays empty.
						if (cmd.ExecuteScalar() != null)
						{
							String keyname = getkeyname(m_tablename);
							SqlDataReader reader = cmd.ExecuteReader();
							String fieldsname = "";
							while (reader.Read())
							{
								fieldsname = "";
								fieldsname = reader["Name"].ToString();
								if (tid == 1)
								{
									search_fieldname.Items.Add(fieldsname, false);
								}
								else if (tid == 2)
								{
									if (fieldsname != keyname)
										add_fieldname.Items.Add(fieldsname, true);
								}
								else if (tid == 3)
								{
								}
								else if (tid == 4)
								{
									if (fieldsname != keyname)
										modify_fieldname.Items.Add(fieldsname, false);
								}
								else
								{
									form_fieldname.Items.Add(fieldsname, false);
								}
							}
							reader.Close();
						}
						else
						{
							MessageBox.Show("出错");
						}
					}
					finally
					{
						conn.Close();
					}
				}
			}

		}
		//生成添加代码
		void button10_Click(object sender, EventArgs e)
		{

			// Builds insert code: read each checked field from the request, open a recordset on an
			// empty result, AddNew, assign the fields and Update.
			int isfun = 0;
			// add_fun01 wraps the code in Function Add_<table>(); add_fun02 emits inline
			// statements.
			if (add_fun01.Checked == true) { isfun = 1; }
			if (add_fun02.Checked == true) { isfun = 0; }
			string selectcode = "";
			string updatecode = "";
			string frequestcode = "";
			string fieldsname = "";
			string keyname = "";
			for (int i = 0; i < add_fieldname.Items.Count; i++)
			{
				if (add_fieldname.GetItemChecked(i))
				{
					keyname = add_fieldname.Items[i].ToString();
					fieldsname = fieldsname + keyname + ",";
					if (safe_type0 == 1)
					{
						// safe_type0 1 reads request(name) directly; 2 emits
						// saferequest(name,0,100), which treats the value as text cut to 100
						// characters.
						frequestcode = frequestcode + "    " + keyname + " = request(\"" + keyname + "\")\r\n";
					}
					else
					{
						frequestcode = frequestcode + "    " + keyname + " = "+"saferequest(\"" + keyname + "\",0,100)   '注意：这里默认为字符类型，根据自己的需要修改\r\n";
					}
					// Example with Rs and field title: Rs("title") = title.
					updatecode = updatecode + "    " + rs_txt0 + "(\"" + keyname + "\") = " + keyname + "\r\n";
				}
			}
			if (add_tablename.SelectedIndex < 0)
			{
				MessageBox.Show("表名不能为空！请检查", msg_title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			if (fieldsname == "")
			{
				MessageBox.Show("字段不能为空！请检查", msg_title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			fieldsname = fieldsname.Substring(0, fieldsname.Length - 1);
			string tablename2 = "";
			tablename2 = add_tablename.Items[add_tablename.SelectedIndex].ToString();
			if (isfun == 0)
			{
				//非函数
				selectcode = "" + selectcode + frequestcode + "";
				selectcode += "    Call OpenConn\r\n";
				selectcode += "    sql=\"select " + fieldsname + " from " + tablename2 + "";
				// The "key = null" condition makes the recordset open with no rows, so only the
				// AddNew record is written; without a key the whole table is opened. getkeyname
				// runs twice here, each time with its own connection.
				if (getkeyname(tablename2) != "")
					selectcode = selectcode + " where " + getkeyname(tablename2) + " = null";
				selectcode += "\"\r\n";
				selectcode = selectcode + "    set " + rs_txt0 + " = server.createobject(\"adodb.recordset\")\r\n";
				// The ADO codes 1,3 open a keyset cursor with optimistic locking, which AddNew and
				// Update need.
				selectcode = selectcode + "    " + rs_txt0 + ".open sql,conn,1,3\r\n";
				selectcode = selectcode + "    " + rs_txt0 + ".addnew\r\n";
				selectcode += updatecode;
				selectcode = selectcode + "    " + rs_txt0 + ".update\r\n";
				selectcode = selectcode + "    " + rs_txt0 + ".close\r\n";
				selectcode = selectcode + "    set " + rs_txt0 + " = nothing\r\n";
				selectcode += "    Call CloseConn";
			}
			else
			{
				//函数
				selectcode = selectcode + "Function Add_" + tablename2 + "()\r\n";
				// The function form declares the fields, sql and the recordset variable as locals.
				selectcode = selectcode + "    Dim " + fieldsname + ",sql," + rs_txt0 + "\r\n";
				selectcode += frequestcode;
				selectcode += "    Call OpenConn\r\n";
				selectcode += "    sql=\"select " + fieldsname + " from " + tablename2 + "";
				if (getkeyname(tablename2) != "")
					selectcode = selectcode + " where " + getkeyname(tablename2) + " = null";
				selectcode += "\"\r\n";
				selectcode = selectcode + "    set " + rs_txt0 + " = server.createobject(\"adodb.recordset\")\r\n";
				selectcode = selectcode + "    " + rs_txt0 + ".open sql,conn,1,3\r\n";
				selectcode = selectcode + "    " + rs_txt0 + ".addnew\r\n";
				selectcode += updatecode;
				selectcode = selectcode + "    " + rs_txt0 + ".update\r\n";
				selectcode = selectcode + "    " + rs_txt0 + ".close\r\n";
				selectcode = selectcode + "    set " + rs_txt0 + " = nothing\r\n";
				selectcode += "    Call CloseConn\r\n";
				selectcode += "End Function";
			}

			Form2 frmtemp = new Form2();
			frmtemp.str = selectcode;
			if (frmtemp.ShowDialog() == DialogResult.OK) { }

		}
		//修改数据
		//修改表名
		void moidfy_tablename_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Fills modify_fieldname (tid 4) with every column except the key, all unchecked.
			getfieldname(4, modify_tablename.Items[modify_tablename.SelectedIndex].ToString());
		}
		//修改字段选项
		void modify_fieldname_SelectedIndexChanged(object sender, EventArgs e)
		{
			// After flipping the check state, modify_createsql rebuilds the modify preview.
			int ssidx = 0;
			ssidx = modify_fieldname.SelectedIndex;
			if (modify_fieldname.GetItemChecked(ssidx) == true)
			{
				modify_fieldname.SetItemChecked(ssidx, false);
			}
			else
			{
				modify_fieldname.SetItemChecked(ssidx, true);
			}
			modify_createsql();
		}
		/// <summary>
		/// Returns 1 for "(local)" or "." without any check; for other server text it returns 1 if
		/// any network interface is up, otherwise shows a message and returns 0.
		/// </summary>
		private int Connect_Internet(string servertxt)
		{
			if(servertxt != "(local)" && servertxt!=".")
			{
				if (NetworkInterface.GetIsNetworkAvailable())
				{
					return 1;
				}
				else
				{
					MessageBox.Show("无法连接，请检查你的网络！", msg_title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return 0;
				}
			}
			else
				return 1;
		}
			
		//生成查询代码
		void button6_Click(object sender, EventArgs e)
		{
			// Turns the query preview into VBScript: either Function get_<table>(params) that
			// collects output in str and returns it, or inline code. codetype 1 reads one row, 2
			// and 3 loop over all rows, 4 pages.
			int isfun = 0;
			int codetype = 0;
			string fieldsname = "";
			string fieldscode = "";
			string tablename = "";
			string numcode = "";
			string sql_yj = "";
			string where = "";
			string vbcode = "";
			// SQL Server types need the network check before getkeyname below opens a connection.
			if ((db_type0 == 2 || db_type0 == 3) && Connect_Internet(server_txt0) == 0) { return; }
			if (fun01.Checked == true) { isfun = 1; }
			if (fun02.Checked == true) { isfun = 0; }
			if (codetype1.Checked == true) { codetype = 1; }
			if (codetype2.Checked == true) { codetype = 2; }
			if (codetype3.Checked == true) { codetype = 3; }
			if (codetype4.Checked == true) { codetype = 4; }
			if (seach_tablename.SelectedIndex < 0)
			{
				MessageBox.Show("表名不能为空！请检查", msg_title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			tablename = seach_tablename.Items[seach_tablename.SelectedIndex].ToString();
			int isselect = 0;
			string selectcode = "";
			for (int i = 0; i < search_fieldname.Items.Count; i++)
			{
				if (search_fieldname.GetItemChecked(i) == true)
				{
					fieldsname = fieldsname + search_fieldname.Items[i].ToString() + ",";
					// Each checked field gives a loop-body line such as title=Rs("title").
					selectcode += "        " + search_fieldname.Items[i].ToString() + "=" + rs_txt0 + "(\"" + search_fieldname.Items[i].ToString() + "\")\r\n";
					isselect++;
				}
			}
			if (isselect > 0)
			{
				fieldsname = fieldsname.Substring(0, fieldsname.Length - 1);
			}
			fieldscode = fieldsname;
			numcode = search_num.Text.Trim();
			// Any non-digit, including "-", is rejected; an empty count passes this test.
			string pattern = "[^0-9]";
			Regex reg = new Regex(pattern);
			if (reg.IsMatch(numcode))
			{
				MessageBox.Show("数量必须是数字！", msg_title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				search_num.Text = "1";
			}
			else
			{
				// Reads the preview text, so hand edits made in sql_yj are used.
				sql_yj = this.sql_yj.Text.Trim();
				where = fwhere.Text.Trim();
				//获取排序
				string ordersql = "";
				// The match is case-sensitive and must not start at 0; "... where a=1 order by id
				// desc" gives ordersql " order by id desc".
				int indexType = sql_yj.IndexOf("order by");
				if (indexType > 0)
				{
					ordersql = " " + sql_yj.Substring(indexType, sql_yj.Length - indexType);
				}
				else
				{
					// Without an ORDER clause the key column is appended ascending, which also
					// gives row_number() in the 2005 paging code an order.
					if (getkeyname(tablename) != "")
					{
						ordersql = " order by " + getkeyname(tablename) + " asc";
						//原sql加上排序
						sql_yj = sql_yj + ordersql;
					}
				}

				//统计变量-开始
				string bl_p = "";
				// Placeholder scheme: each quoted text is a variable name and each @@...@ span its
				// value, paired by position. Example: "where id=@@request.Querystring("id")@"
				// yields the line id = request.Querystring("id") and SQL text "where id=" & id &
				// "".
				string pathpattern = "\"(.*?)\"";
				MatchCollection matchlatecollection = Regex.Matches(sql_yj, pathpattern);
				foreach (Match vbp_match in matchlatecollection)
				{
					bl_p = bl_p + vbp_match.Groups[1].Value + ",";
				}
				if (bl_p.Length > 0)
				{
					bl_p = bl_p.Substring(0, bl_p.Length - 1);
				}

				pathpattern = "\\@\\@(.*?)\\@";
				string bl_v = "";
				matchlatecollection = Regex.Matches(sql_yj, pathpattern);
				foreach (Match vbp_match in matchlatecollection)
				{
					bl_v = bl_v + vbp_match.Groups[1].Value + ",";
				}
				if (bl_v.Length > 0)
				{
					bl_v = bl_v.Substring(0, bl_v.Length - 1);
				}
				//统计变量-结束
				string[] collp = bl_p.Split(',');
				// Splitting "" gives one empty element, so text without placeholders yields 1 and
				// 1 and passes the count check; the bl_p != "" test then skips the loop.
				string[] collv = bl_v.Split(',');
				int collp_num = collp.Length;
				int collv_num = collv.Length;
				// A name/value count mismatch stops with a message and nothing is generated.
				if (collp_num != collv_num)
				{
					MessageBox.Show("参数与值数量不相等，请检查！", msg_title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				else
				{
					//统计字符替换

					if (bl_p != "")
					{

						for (int i = 0; i < collv_num; i++)
						{
							vbcode = vbcode + collp[i] + " = " + collv[i] + "\r\n";
							// The replacement closes the VBScript string literal and concatenates
							// the variable, as in the example above.
							sql_yj = sql_yj.Replace("@@" + collv[i] + "@", "\" & " + collp[i] + " & \"");
							where = where.Replace("@@" + collv[i] + "@", "\" & " + collp[i] + " & \"");
						}
					}

					if (isfun == 1)
					{
						//生成变量
						vbcode = vbcode + "Function get_" + tablename + "(" + bl_p + ")\r\n";
						// Dim lists the selected fields as locals together with str, sql and the
						// recordset variable.
						vbcode = vbcode + "    Dim " + fieldsname + ",str,sql," + rs_txt0 + "\r\n";
						vbcode += "    Call OpenConn\r\n";

						vbcode += "    Set " + rs_txt0 + " = Server.CreateObject(\"Adodb.RecordSet\")\r\n";
						//具体的生成代码
						if (codetype < 4)
						{
							vbcode += "    sql=\"" + sql_yj + "\"\r\n";
							vbcode += "    " + rs_txt0 + ".open sql,conn,1,1\r\n";
							vbcode += "    If Not " + rs_txt0 + ".EOF Then\r\n";
							if (codetype == 1)
							{
								vbcode += selectcode;
								// ##### marks where the user inserts output built from the row's
								// fields.
								vbcode += "        str=str & \"#####\"  '请用您的代码替换掉这里面的#####\r\n";
								//单条
							}
							else
							{
								//多条
								vbcode += "      Do While Not " + rs_txt0 + ".EOF\r\n";
								vbcode += selectcode;
								vbcode += "        '*****以下是您要添加代码的地方*****\r\n";
								vbcode += "        str=str & \"#####\"  '请用您的代码替换掉这里面的#####\r\n";
								vbcode += "        '*****以上是您要添加代码的地方*****\r\n";
								vbcode += "      " + rs_txt0 + ".Movenext\r\n";
								vbcode += "      Loop\r\n";
							}
							vbcode += "    End if\r\n";
							vbcode += "    " + rs_txt0 + ".Close\r\n";
						}
						else
						{
							//分页
							if (safe_type0 == 1)
							{
								vbcode += "    page = request(\"page\")\r\n";
								vbcode += "    page_size = request(\"page_size\")\r\n";
							}
							else
							{
								// saferequest("page",1,1) makes page numeric with fallback 1;
								// page_size falls back to 10.
								vbcode += "    page=saferequest(\"page\",1,1)\r\n";
								vbcode += "    page_size=saferequest(\"page_size\",1,10)\r\n";
							}
							switch (db_type0)
							{
								// Access and SQL Server 2000 page through ADO PageSize and
								// AbsolutePage over the full result, with page limited to
								// 1..pagecount.
								case 1:
								case 2:
									vbcode += "    Set " + rs_txt0 + " = Server.CreateObject(\"Adodb.Recordset\")\r\n";
									vbcode += "    sql = \"" + sql_yj + "\"\r\n";
									vbcode += "    " + rs_txt0 + ".Open sql,conn,1,1\r\n";
									vbcode += "    IF Not " + rs_txt0 + ".EOF then \r\n";
									vbcode += "    " + rs_txt0 + ".PageSize=page_size\r\n";
									vbcode += "    IF Not Isnumeric(page) or page = \"\" Then\r\n";
									vbcode += "    page = 1\r\n";
									vbcode += "    else\r\n";
									vbcode += "    page = cint(page)\r\n";
									vbcode += "    End IF\r\n";
									vbcode += "    IF page<1 Then page=1\r\n";
									vbcode += "    IF page>" + rs_txt0 + ".pagecount Then page = " + rs_txt0 + ".pagecount\r\n";
									vbcode += "    " + rs_txt0 + ".AbsolutePage = page\r\n";
									vbcode += "    For i=1 to " + rs_txt0 + ".PageSize\r\n";
									vbcode += selectcode;
									vbcode += "        '*****以下是您要添加代码的地方*****\r\n\r\n";
									vbcode += "        str=str & \"#####\"  '请用您的代码替换掉这里面的#####\r\n";
									vbcode += "        '*****以上是您要添加代码的地方*****\r\n";
									vbcode += "        " + rs_txt0 + ".MoveNext\r\n";
									vbcode += "        IF " + rs_txt0 + ".EOF Then \r\n";
									vbcode += "          Exit For\r\n";
									vbcode += "        End IF\r\n";
									vbcode += "    Next\r\n";
									vbcode += "    End IF\r\n";
									vbcode += "    " + rs_txt0 + ".Close\r\n";
									break;
								// SQL Server 2005 pages inside the query with row_number() over
								// ordersql; example page 3, page_size 10 gives rowId between 21
								// and 30.
								case 3:
									vbcode += "    Set " + rs_txt0 + " = Server.CreateObject(\"Adodb.Recordset\")\r\n";
									vbcode += "    sql = \"select " + fieldscode + " from (select row_number() over (" + ordersql.Trim() + ") as rowId," + fieldscode + " from " + tablename + "";
									if(where.Length>0) {
										// where was rewritten together with sql_yj in the
										// placeholder loop, so it holds the same concatenations.
										vbcode += where;
									}
									vbcode += ") as mytable where rowId between \" & (page-1)*page_size+1 & \" and \" & page*page_size \r\n";
									vbcode += "    " + rs_txt0 + ".Open sql,conn,1,1\r\n";
									vbcode += "    IF Not " + rs_txt0 + ".EOF then \r\n";
									vbcode += "    Do While Not " + rs_txt0 + ".EOF\r\n";
									vbcode += selectcode;
									vbcode += "        '*****以下是您要添加代码的地方*****\r\n";
									vbcode += "        str=str & \"#####\"  '请用您的代码替换掉这里面的#####\r\n";
									vbcode += "        '*****以上是您要添加代码的地方*****\r\n";
									vbcode += "    " + rs_txt0 + ".MoveNext\r\n";
									vbcode += "    Loop\r\n";
									vbcode += "    End If\r\n";
									vbcode += "    " + rs_txt0 + ".Close\r\n";
									break;
							}
						}
						vbcode += "    Set " + rs_txt0 + " = Nothing\r\n";
						// The function returns the collected str.
						vbcode += "    get_" + tablename + "=str\r\n";
						vbcode += "    Call CloseConn\r\n";
						vbcode += "End Function\r\n";
					}
					else
					{
						// The inline form writes no str accumulation or ##### lines; the row
						// fields become page-level variables.
						vbcode += "    Call OpenConn\r\n";
						vbcode += "    Set " + rs_txt0 + " = Server.CreateObject(\"Adodb.RecordSet\")\r\n";
						if (codetype < 4)
						{
							vbcode += "    sql=\"" + sql_yj + "\"\r\n";
							vbcode += "    " + rs_txt0 + ".open sql,conn,1,1\r\n";
							vbcode += "    If Not " + rs_txt0 + ".EOF Then\r\n";
							if (codetype == 1)
							{
								vbcode += selectcode;
								vbcode += "         '上面的变量可以用在页面的任何地方，请注意不要重名\r\n";
							}
							else
							{
								vbcode += "      Do While Not " + rs_txt0 + ".EOF\r\n";
								vbcode += selectcode;

								vbcode += "        '*****以下是您要添加代码的地方*****\r\n";
								vbcode += "        '*****以上是您要添加代码的地方*****\r\n";
								vbcode += "      " + rs_txt0 + ".Movenext\r\n";
								vbcode += "      Loop\r\n";
							}
							vbcode += "    End if\r\n";
							vbcode += "    " + rs_txt0 + ".Close\r\n";
						}
						else
						{
							//分页
							if (safe_type0 == 1)
							{
								vbcode += "    page = request(\"page\")\r\n";
								vbcode += "    page_size = request(\"page_size\")\r\n";
							}
							else
							{
								vbcode += "    page=saferequest(\"page\",1,1)\r\n";
								vbcode += "    page_size=saferequest(\"page_size\",1,10)\r\n";
							}
							switch (db_type0)
							{
								case 1:
								case 2:
									vbcode += "    Set " + rs_txt0 + " = Server.CreateObject(\"Adodb.Recordset\")\r\n";
									vbcode += "    sql = \"" + sql_yj + "\"\r\n";
									vbcode += "    " + rs_txt0 + ".Open sql,conn,1,1\r\n";
									vbcode += "    IF Not " + rs_txt0 + ".EOF then \r\n";
									vbcode += "    " + rs_txt0 + ".PageSize=page_size\r\n";
									vbcode += "    IF Not Isnumeric(page) or page = \"\" Then\r\n";
									vbcode += "    page = 1\r\n";
									vbcode += "    else\r\n";
									vbcode += "    page = cint(page)\r\n";
									vbcode += "    End IF\r\n";
									vbcode += "    IF page<1 Then page=1\r\n";
									vbcode += "    IF page>" + rs_txt0 + ".pagecount Then page = " + rs_txt0 + ".pagecount\r\n";
									vbcode += "    " + rs_txt0 + ".AbsolutePage = page\r\n";
									vbcode += "    For i=1 to " + rs_txt0 + ".PageSize\r\n";
									vbcode += selectcode;
									vbcode += "        '*****以下是您要添加代码的地方*****\r\n";
									vbcode += "        '*****以上是您要添加代码的地方*****\r\n";
									vbcode += "        " + rs_txt0 + ".MoveNext\r\n";
									vbcode += "        IF " + rs_txt0 + ".EOF Then \r\n";
									vbcode += "          Exit For\r\n";
									vbcode += "        End IF\r\n";
									vbcode += "    Next\r\n";
									vbcode += "    End IF\r\n";
									vbcode += "    " + rs_txt0 + ".Close\r\n";
									break;
								case 3:
									vbcode += "    Set " + rs_txt0 + " = Server.CreateObject(\"Adodb.Recordset\")\r\n";
									vbcode += "    sql = \"select " + fieldscode + " from (select row_number() over (" + ordersql.Trim() + ") as rowId," + fieldscode + " from " + tablename + "";
									if(where.Length>0) {
										vbcode += where;
									}
									vbcode += ") as mytable where rowId between \" & (page-1)*page_size+1 & \" and \" & page*page_size \r\n";
									vbcode += "    " + rs_txt0 + ".Open sql,conn,1,1\r\n";
									vbcode += "    IF Not " + rs_txt0 + ".EOF then \r\n";
									vbcode += "    Do While Not " + rs_txt0 + ".EOF\r\n";
									vbcode += selectcode;
									vbcode += "        '*****以下是您要添加代码的地方*****\r\n";
									vbcode += "        '*****以上是您要添加代码的地方*****\r\n";
									vbcode += "    " + rs_txt0 + ".MoveNext\r\n";
									vbcode += "    Loop\r\n";
									vbcode += "    End If\r\n";
									vbcode += "    " + rs_txt0 + ".Close\r\n";
									break;
							}
						}
						vbcode += "    Set " + rs_txt0 + " = Nothing\r\n";
						vbcode += "    Call CloseConn\r\n";
					}
					Form2 frmtemp = new Form2();
					frmtemp.str = vbcode;
					if (frmtemp.ShowDialog() == DialogResult.OK) { }
				}
			}
		}
		//常用函数-分页函数
		void button9_Click(object sender, EventArgs e)
		{
			// Emits fpage(cs,sql,page,page_size): cs is a |-separated list of request names
			// appended to every link, sql must return a row count in its first column, and the
			// links point at ?act=manage.
			string fpcode = "";
			fpcode += "Function fpage(cs,sql,page,page_size)\r\n";
			fpcode += "  Dim sql2,rs\r\n";
			fpcode += "  s=Split(cs,\"|\")\r\n";
			fpcode += "  s2 = \"\"\r\n";
			fpcode += "  For i=0 To UBound(s)\r\n";
			fpcode += "        s2 = s2 & \"&\" & s(i) &\"=\" & server.URLEncode(request(s(i)))\r\n";
			fpcode += "  next\r\n";
			fpcode += "  Call OpenConn\r\n";
			fpcode += "  sql2=sql\r\n";
			fpcode += "  Set rs=Server.CreateObject(\"Adodb.Recordset\")\r\n";
			fpcode += "  rs.open sql2,conn,1,1\r\n";
			fpcode += "  If Not rs.eof then\r\n";
			fpcode += "      num=rs(0)\r\n";
			fpcode += "  Else\r\n";
			fpcode += "     num=0\r\n";
			fpcode += "  End If\r\n";
			fpcode += "  rs.close\r\n";
			fpcode += "  Set rs=Nothing\r\n";
			fpcode += "  Call CloseConn\r\n";
			// Example: num 25 and page_size 10 give pagenum 3, since 25 mod 10 is 5.
			fpcode += "  if num mod page_size=0 then\r\n";
			fpcode += "    pagenum=num\\page_size\r\n";
			fpcode += "  else\r\n";
			fpcode += "    pagenum=num\\page_size+1\r\n";
			fpcode += "  end If\r\n";
			fpcode += "  page=cint(page)\r\n";
			fpcode += "  if page=1 then str = str &\"首页 | 上一页 |\" else str = str &\"<a href=\"\"?act=manage&page=1\"&s2&\"\"\">首页</a> | <a href=\"\"?act=manage&page=\" & page-1 & s2 & \"\"\">上一页</a> | \" & vbnewline\r\n";
			// Page links span five numbers on each side; page 8 of 20 gives links 3 to 13 with "…"
			// on both sides.
			fpcode += "  if page>5 then a=page-5 else a=1\r\n";
			fpcode += "  if page<pagenum-5 then b=page+5 else b=pagenum\r\n";
			fpcode += "  if page>5 then str = str & \"…\" & vbnewline\r\n";
			fpcode += "  for i=a to b\r\n";
			fpcode += "    if page=i then str = str & \" <font color=\"\"FF0000\"\">\"&i&\"</font> \" else str = str& \"<a href=\"\"?act=manage&page=\" & i & s2 & \"\"\"> \" & i & \"</a> \" & vbnewline\r\n";
			fpcode += "  next\r\n";
			fpcode += "  if page<pagenum-5 then str=str& \"…\" & vbnewline\r\n";
			fpcode += "  str=str& \" | \" & vbnewline\r\n";
			fpcode += "  if pagenum=page then str = str& \"下一页 | 尾页\" else str = str& \"<a href=\"\"?act=manage&page=\"&page+1 & s2 & \"&\"\"\">下一页</a> | <a href=\"\"?act=manage&page=\"&pagenum & s2 & \"&\"\"\">尾页</a>\"&vbnewline\r\n";
			fpcode += "  str = str & \"&nbsp;&nbsp;&nbsp;<input type='text' name='page_size' size='3' maxlength='4' value='\"&page_size&\"'>条\"&fname&\"/页&nbsp;&nbsp;转到第<input type='text' name='page' size='3' maxlength='5' value='\"&page&\"' />页&nbsp;<input type=\"\"submit\"\" value=\"\"提交\"\" />\"&vbnewline\r\n";
			fpcode += "  str = str &\">\"&vbnewline\r\n";
			fpcode += " str = str &\"</div>\"&vbnewline \r\n";
			fpcode += "  response.write str\r\n";
			fpcode += "End Function\r\n";
			Form2 frmtemp = new Form2();
			frmtemp.str = fpcode;
			if (frmtemp.ShowDialog() == DialogResult.OK) { }
		}
		//查询的分页代码
		void button12_Click(object sender, EventArgs e)
		{
			// Produces the fpage call for the query tab: placeholder assignments from fwhere, a
			// count(*) SQL, page and page_size reading, and the request names to carry in links.
			string vbcode = "";//vb生成代码
			string gets = "";//sl查询字段
			string headers = "";//网址参数
			string where = fwhere.Text.Trim();
			//统计变量-开始
			string bl_p = "";
			string pathpattern = "\"(.*?)\"";
			MatchCollection matchlatecollection = Regex.Matches(where, pathpattern);
			foreach (Match vbp_match in matchlatecollection)
			{
				bl_p = bl_p + vbp_match.Groups[1].Value + ",";
			}
			if (bl_p.Length > 0)
			{
				bl_p = bl_p.Substring(0, bl_p.Length - 1);
			}

			pathpattern = "\\@\\@(.*?)\\@";
			string bl_v = "";
			matchlatecollection = Regex.Matches(where, pathpattern);
			foreach (Match vbp_match in matchlatecollection)
			{
				bl_v = bl_v + vbp_match.Groups[1].Value + ",";
			}
			if (bl_v.Length > 0)
			{
				bl_v = bl_v.Substring(0, bl_v.Length - 1);
			}
			//统计变量-结束
			string[] collp = bl_p.Split(',');
			string[] collv = bl_v.Split(',');
			int collp_num = collp.Length;
			int collv_num = collv.Length;
			if (collp_num != collv_num)
			{
				MessageBox.Show("参数与值数量不相等，请检查！", msg_title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else
			{
				if (bl_p != "")
				{
					for (int i = 0; i < collv_num; i++)
					{
						string tempvalue = collv[i];
						// Values naming request.Form or request.Querystring (case-sensitive, not
						// at position 0) add their request name to headers;
						// request.Querystring("id") adds id.
						if (tempvalue.IndexOf("Form") > 0 || tempvalue.IndexOf("Querystring") > 0)
						{
							string tempvalue2 = "";
							tempvalue2 = tempvalue.Replace(@"request.Form(", "");
							tempvalue2 = tempvalue2.Replace(@"request.Querystring(", "");
							tempvalue2 = tempvalue2.Replace(@")", "");
							tempvalue2 = tempvalue2.Replace(@"""", "").Trim();
							headers = headers + tempvalue2 + "|";
							// With raw input the value is kept, except a leading " request.Form"
							// or " request.Querystring" becomes "request".
							if (safe_type0 == 1)
							{
								tempvalue = tempvalue.Replace(@" request.Form", "request");
								tempvalue = tempvalue.Replace(@" request.Querystring", "request");
							}
							else
							{
								// With filtering, the character before @@value in where picks the
								// type: a quote or # gives Saferequest("id",0,100), anything else
								// Saferequest("id",1,0).
								int searstart = where.IndexOf("@@" + tempvalue);
								if (searstart > 0)
								{
									string cstart = where.Substring(searstart - 1, 1);
									string cstart2 = "";
									cstart2 = tempvalue.Replace(@"request.Form", "");
									cstart2 = cstart2.Replace(@"request.Querystring", "");
									cstart2 = cstart2.Replace(@")", "");
									if (cstart == "'" || cstart == "#")
									{
										cstart2 = "Saferequest" + cstart2 + ",0,100) '这里的100是字符长度，根据自己的实际需要修改";
									}
									else
									{
										cstart2 = "Saferequest" + cstart2 + ",1,0)";
									}
									tempvalue = cstart2;
								}
							}
						}
						vbcode = vbcode + collp[i] + " = " + tempvalue + "\r\n";
						where = where.Replace("@@ " + collv[i].Trim() + "@", "\" & " + collp[i] + " & \"");
					}
					if (headers.Length > 0)
					{
						headers = headers.Substring(0, headers.Length - 1);
					}

				}
				// The count query reuses the table name and the rewritten where, and fpage reads
				// its first column.
				vbcode += "sql = \"select count(*) from " + seach_tablename.Text.Trim() + " " + where + "\"\r\n";
				if (safe_type0 == 2)
				{
					vbcode += "page = SafeRequest(\"page\",1,1)\r\n";
					// page_size defaults to the count box; 10 gives SafeRequest("page_size",1,10).
					vbcode += "page_size = SafeRequest(\"page_size\",1," + search_num.Text.Trim() + ")\r\n";
				}
				else
				{
					vbcode += "page = request(\"page\")\r\n";
					vbcode += " if page =\"\" or not isnumeric(page) then\r\n";
					vbcode += "     page = 1\r\n";
					vbcode += " end if\r\n";
					vbcode += "page_size = request(\"page_size\")\r\n";
					vbcode += " if page_size =\"\" or not isnumeric(page_size) then\r\n";
					vbcode += "     page_size= " + search_num.Text.Trim() + "\r\n";
					vbcode += " end if\r\n";
				}
				// headers becomes fpage's cs argument, so those request values survive page
				// changes.
				vbcode += "Call fpage(\"" + headers + "\",sql,page,page_size)\r\n";
				Form2 frmtemp = new Form2();
				frmtemp.str = vbcode;
				if (frmtemp.ShowDialog() == DialogResult.OK) { }
			}

		}
		void del_tablename_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The where text and delete preview belong to the previous table, so they are cleared.
			fwhere2.Text="";
			del_sqlyj.Text="";
		}
		void button14_Click(object sender, EventArgs e)
		{
			// The where dialog gets the table and connection settings; on OK its where_sql goes
			// into fwhere2.
			if (del_tablename.Text.Trim() != "")
			{
				wheredlg frmtemp = new wheredlg();
				frmtemp.tablename = del_tablename.Text.Trim();
				frmtemp.server_txt0 = server_txt0;
				frmtemp.user_name0 = user_name0;
				frmtemp.user_pass0 = user_pass0;
				frmtemp.db_name0 = db_name0;
				frmtemp.db_type0 = db_type0;
				if (frmtemp.ShowDialog() == DialogResult.OK)
				{
					//生成where
					fwhere2.Text = frmtemp.where_sql.Text.Trim();
				}
				// The delete preview is set only when both the where text and the table are
				// non-empty; otherwise it keeps its previous text.
				del_createsql();
			}
			else
			{
				MessageBox.Show("表名不能为空！请检查", msg_title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
		}
		//生成sql语句
		private void del_createsql()
		{
				//Where已经读取
			//删除语句
			if (fwhere2.Text.Trim()!="" && del_tablename.Text.Trim()!="")
			del_sqlyj.Text="delete from "+del_tablename.Text.Trim()+" "+fwhere2.Text.Trim();  
		}
		//生成删除代码
		void button13_Click(object sender, EventArgs e)
		{
			// Generates delete code: placeholder assignments, then conn.execute of "Delete From
			// <table> <where>", a redirect to del_zh, and CloseConn.
			string vbcode="";//vb生成代码
			string vbcode2="";//给变量赋值内容
			string tablename="";//表名
			string where=fwhere2.Text.Trim();
			// Redirect target written verbatim into response.redirect.
			string del_turn_url=del_zh.Text.Trim();//转跳网址
			int isfun=0;
			tablename=del_tablename.Text.Trim();
			if(del_fun01.Checked==true) isfun=1;
			if(del_fun02.Checked==true) isfun=0;
			//统计变量-开始
			string bl_p="";
			string pathpattern="\"(.*?)\"";
			MatchCollection matchlatecollection=Regex.Matches(where,pathpattern);
			foreach (Match vbp_match in matchlatecollection)
			{
				bl_p=bl_p+vbp_match.Groups[1].Value+",";
			}
			if(bl_p.Length>0)
			{
				bl_p=bl_p.Substring(0,bl_p.Length-1);
			}
			
			pathpattern="\\@\\@(.*?)\\@";
			string bl_v="";
			matchlatecollection=Regex.Matches(where,pathpattern);
			foreach (Match vbp_match in matchlatecollection)
			{
				bl_v=bl_v+vbp_match.Groups[1].Value+",";
			}
			if(bl_v.Length>0)
			{
				bl_v=bl_v.Substring(0,bl_v.Length-1);
			}
			//统计变量-结束
			string[] collp=bl_p.Split(',');
			string[] collv=bl_v.Split(',');
			int collp_num=collp.Length;
			int collv_num=collv.Length;
			if (collp_num!=collv_num)
			{
				MessageBox.Show("参数与值数量不相等，请检查！",msg_title,MessageBoxButtons.OK,MessageBoxIcon.Hand);
			}
			else
			{
				if (bl_p!=""){
					for (int i=0;i<collv_num;i++)
					{
						vbcode2=vbcode2+collp[i]+" = "+collv[i]+"\r\n";
						where=where.Replace("@@"+collv[i]+"@","\" & "+collp[i]+" & \"");
					}
				}
				if (isfun==1)
				{	//函数
					vbcode=vbcode+"Function Del_"+tablename+"()\r\n";
					vbcode += "  Call OpenConn\r\n";
					vbcode = vbcode + "  " + vbcode2 + "";
					vbcode = vbcode + "  sql=\"Delete From "+tablename+" "+where+"\"\r\n";
					vbcode += "  conn.execute(sql)\r\n";
					vbcode=vbcode+"  response.redirect(\""+del_turn_url+"\")\r\n";
					vbcode += "  Call CloseConn\r\n";
					vbcode += "End Function\r\n";
				}else
				{	//非函数
					vbcode += "  Call OpenConn\r\n";
					vbcode = vbcode + "  " + vbcode2 + "";
					vbcode=vbcode+"  sql=\"Delete From "+tablename+" "+where+"\"\r\n";
					vbcode += "  conn.execute(sql)\r\n";
					vbcode=vbcode+"  response.redirect(\""+del_turn_url+"\")\r\n";
					vbcode += "  Call CloseConn\r\n";
				}
				Form2 frmtemp = new Form2();
				frmtemp.str = vbcode;
				if (frmtemp.ShowDialog() == DialogResult.OK) { }
			}
		}
		void button11_Click(object sender, EventArgs e)
		{
			// Generates update code: open the modify preview as an updatable recordset, assign
			// each checked field from its request value, then Update.
			string vbcode="";//vb生成修改代码
			string vbcode2="";//给变量赋值内容
			string frequestcode="";
			string fieldsupdate="";   
			string tablename="";//表名
			string where=modify_where2.Text.Trim();
			int isfun=0;
			tablename=modify_tablename.Text.Trim();
			if(modify_fun01.Checked==true) isfun=1;
			if(modify_fun02.Checked==true) isfun=0;
			
					
			//读取字段名
			string fieldsname="";
			string keyname="";
			string ws="";
			// ws indents the request and assignment lines by four spaces only in function form.
			if (isfun==1) ws="    ";else ws="";
			//加上此变量,目的是希望在关于rs的所有行内都加一个缩进,对格式要求较高
			for (int i=0;i<modify_fieldname.Items.Count;i++)
			{
				if (modify_fieldname.GetItemChecked(i))
				{
					keyname=modify_fieldname.Items[i].ToString();
					fieldsname=fieldsname+keyname+",";
					if (safe_type0==1)
					{
						frequestcode=frequestcode+ws+keyname+" = request(\""+keyname+"\")\r\n";
					}
					else
					{
						frequestcode=frequestcode+ws+keyname+" = "+"saferequest(\""+keyname+"\",0,100)   '注意：这里默认为字符类型，根据自己的需要修改\r\n";
					}
					fieldsupdate=fieldsupdate+ws+rs_txt0+"(\""+keyname+"\") = "+keyname+"\r\n";
				}
			}
			if (fieldsname=="")
			{
				MessageBox.Show("字段不能为空！请检查",msg_title,MessageBoxButtons.OK,MessageBoxIcon.Hand);
				return;
			}
			fieldsname=fieldsname.Substring(0,fieldsname.Length-1);
			//统计变量-开始
			string bl_p="";
			string pathpattern="\"(.*?)\"";
			// Placeholders come from the modify preview, which already holds the where text.
			string sql_yj=modify_sqlyj.Text.Trim();
			MatchCollection matchlatecollection=Regex.Matches(sql_yj,pathpattern);
			foreach (Match vbp_match in matchlatecollection)
			{
				bl_p=bl_p+vbp_match.Groups[1].Value+",";
			}
			if(bl_p.Length>0)
			{
				bl_p=bl_p.Substring(0,bl_p.Length-1);
			}
			
			pathpattern="\\@\\@(.*?)\\@";
			string bl_v="";
			matchlatecollection=Regex.Matches(sql_yj,pathpattern);
			foreach (Match vbp_match in matchlatecollection)
			{
				bl_v=bl_v+vbp_match.Groups[1].Value+",";
			}
			if(bl_v.Length>0)
			{
				bl_v=bl_v.Substring(0,bl_v.Length-1);
			}
			//统计变量-结束
			string[] collp=bl_p.Split(',');
			string[] collv=bl_v.Split(',');
			int collp_num=collp.Length;
			int collv_num=collv.Length;
			if(collp_num!=collv_num){
				MessageBox.Show("参数与值数量不相等，请检查！",msg_title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else{
				if (bl_p!=""){
					for (int i=0;i<collv_num;i++){

						string tempvalue="";
						tempvalue=collv[i];
						if (tempvalue.IndexOf("Form")>0 || tempvalue.IndexOf("Querystring")>0)
						{
							string tempvalue2="";
							tempvalue2=tempvalue.Replace(@"request.Form(","");
							tempvalue2=tempvalue2.Replace(@"request.Querystring(","");
							tempvalue2=tempvalue2.Replace(@")","");
							tempvalue2=tempvalue2.Replace(@"""","").Trim();
							if (safe_type0==1)
							{
								tempvalue=tempvalue.Replace(@" request.Form","request");
								tempvalue=tempvalue.Replace(@" request.Querystring","request");
							}
							else
							{
								// The position lookup uses where (modify_where2), while the
								// replacement below works on sql_yj.
								int searstart=where.IndexOf("@@"+tempvalue);
								if (searstart>0)
								{
									string cstart=where.Substring(searstart-1,1);
									string cstart2="";
									cstart2=tempvalue.Replace(@"request.Form","");
									cstart2=cstart2.Replace(@"request.Querystring","");
									cstart2=cstart2.Replace(@")","");
									if (cstart=="'" || cstart=="#"){
										cstart2="Saferequest"+cstart2+",0,100) '这里的100是字符长度，根据自己的实际需要修改";
									}
									else
									{
										cstart2="Saferequest"+cstart2+",1,0)";
									}
									tempvalue=cstart2;
								}
							}
						}
						vbcode2=vbcode2+ws+collp[i]+" = "+tempvalue+"\r\n";
						sql_yj=sql_yj.Replace("@@ "+collv[i].Trim()+"@","\" & "+collp[i]+" & \"");
					}
				}
				if(isfun==1)
				{
					// In function form the assignment and request lines come before the Function
					// header, and the header lists placeholder names then fields; bl_p "id" with
					// fields title and body on table news gives Modify_news(id,title,body), and
					// TrimStart drops the comma when bl_p is empty.
					vbcode=vbcode+vbcode2;
					vbcode=vbcode+frequestcode;
					vbcode=vbcode+"Function Modify_"+tablename+"("+(bl_p+","+fieldsname).TrimStart(',')+")\r\n";
					vbcode=vbcode+"    Dim sql,"+rs_txt0+"\r\n";//字段都是参数，不能再Dim
					vbcode += "    Call OpenConn\r\n";
					vbcode=vbcode+"    sql=\""+sql_yj+"\"\r\n";
					vbcode=vbcode+"    set "+rs_txt0+" = server.createobject(\"adodb.recordset\")\r\n";
					vbcode=vbcode+"    "+rs_txt0+".open sql,conn,1,3\r\n";
					vbcode=vbcode+fieldsupdate;
					vbcode=vbcode+"    "+rs_txt0+".update\r\n";
					vbcode=vbcode+"    "+rs_txt0+".close\r\n";
					vbcode=vbcode+"    set "+rs_txt0+" = nothing\r\n";
					vbcode += "    Call CloseConn\r\n";
					vbcode+="End Function\r\n";
				}
				else{
					vbcode=vbcode+vbcode2;
					vbcode=vbcode+frequestcode;
					vbcode += "Call OpenConn\r\n";
					vbcode=vbcode+"sql=\""+sql_yj+"\"\r\n";
					vbcode=vbcode+"set "+rs_txt0+" = server.createobject(\"adodb.recordset\")\r\n";
					vbcode=vbcode+""+rs_txt0+".open sql,conn,1,3\r\n";
					vbcode=vbcode+fieldsupdate;
					vbcode=vbcode+""+rs_txt0+".update\r\n";
					vbcode=vbcode+""+rs_txt0+".close\r\n";
					vbcode=vbcode+"set "+rs_txt0+" = nothing\r\n";
					vbcode += "Call CloseConn\r\n";
				}
				Form2 frmtemp=new Form2();
				frmtemp.str=vbcode;
				if (frmtemp.ShowDialog()==DialogResult.OK){}
			}
		}
		//修改生成where
		void button15_Click(object sender, EventArgs e)
		{
			// Same dialog flow for the modify tab; on OK where_sql goes into the hidden
			// modify_where2 box, then the preview is rebuilt.
			if (modify_tablename.Text.Trim() != "")
			{
				wheredlg frmtemp = new wheredlg();
				frmtemp.tablename = modify_tablename.Text.Trim();
				frmtemp.server_txt0 = server_txt0;
				frmtemp.user_name0 = user_name0;
				frmtemp.user_pass0 = user_pass0;
				frmtemp.db_name0 = db_name0;
				frmtemp.db_type0 = db_type0;
				if (frmtemp.ShowDialog() == DialogResult.OK)
				{
					//生成where
					modify_where2.Text = frmtemp.where_sql.Text.Trim();
				}
				modify_createsql();
			}
			else
			{
				MessageBox.Show("表名不能为空！请检查", msg_title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
		}
		/// <summary>
		/// Like createsql for the modify tab but without TOP or ORDER; the preview is empty when no
		/// field is checked.
		/// </summary>
		private void modify_createsql()
		{
				//Where已经读取
			
			//读取字段名
			int isselect = 0;
			string sql = "Select ";
			for (int i = 0; i < modify_fieldname.Items.Count; i++)
			{
				if (modify_fieldname.GetItemChecked(i) == true)
				{
					sql += modify_fieldname.Items[i].ToString() + ",";
					isselect = 1;
				}
			}
			if (isselect > 0)
			{
				sql = sql.Substring(0, sql.Length - 1);
				sql = sql + " from " + modify_tablename.Items[modify_tablename.SelectedIndex].ToString();
				if (modify_where2.Text.Trim()!=""){
					sql = sql + " " + modify_where2.Text.Trim();
				}
			}
			else
			{
				sql = "";
			}
			modify_sqlyj.Text = sql;
		}
		//生成html
		void form_tablename_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Fills form_fieldname; any tid outside 1 to 4 reaches getfieldname's form-list
			// branch.
			getfieldname(5, form_tablename.Items[form_tablename.SelectedIndex].ToString());
		}

		void form_fieldname_SelectedIndexChanged(object sender, EventArgs e)
		{
			int ssidx = 0;
			ssidx = form_fieldname.SelectedIndex;
			if (form_fieldname.GetItemChecked(ssidx) == true)
			{
				form_fieldname.SetItemChecked(ssidx, false);
			}
			else
			{
				form_fieldname.SetItemChecked(ssidx, true);
			}
		}
		/// <summary>
		/// Emits one text input per checked field, with name and id set to the field and value as
		/// an ASP expression; title gives value="&lt;%=title%&gt;".
		/// </summary>
		void button16_Click(object sender, EventArgs e)
		{
			string html_code = "";
			string keyname = "";
			for (int i = 0; i < form_fieldname.Items.Count; i++)
			{
				if (form_fieldname.GetItemChecked(i))
				{
					keyname = form_fieldname.Items[i].ToString();
					html_code = html_code + "<input type=\"text\" name=\"" + keyname + "\" id=\"" + keyname + "\" value=\"<%=" + keyname + "%>\">\r\n";
				}
			}
			Form2 frmtemp = new Form2();
			frmtemp.str = html_code;
			if (frmtemp.ShowDialog() == DialogResult.OK) { }
		}
		/// <summary>
		/// Opens the URL from the update feed in Internet Explorer; an empty URL does nothing.
		/// </summary>
		void down_load_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (down_url.Text.Trim()!="")
			{
				Process.Start("iexplore.exe", down_url.Text.Trim());
			}
		}

		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer components before the base form cleans up.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.button4 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.fun_txt = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.rs_txt = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.safe2 = new System.Windows.Forms.RadioButton();
			this.safe1 = new System.Windows.Forms.RadioButton();
			this.label7 = new System.Windows.Forms.Label();
			this.password = new System.Windows.Forms.TextBox();
			this.username = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.dbname = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.browse = new System.Windows.Forms.Button();
			this.server = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.dbtype3 = new System.Windows.Forms.RadioButton();
			this.dbtype2 = new System.Windows.Forms.RadioButton();
			this.dbtype1 = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.button12 = new System.Windows.Forms.Button();
			this.fwhere = new System.Windows.Forms.TextBox();
			this.forder = new System.Windows.Forms.TextBox();
			this.button6 = new System.Windows.Forms.Button();
			this.button5 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.sql_yj = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.search_num = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.codetype4 = new System.Windows.Forms.RadioButton();
			this.codetype3 = new System.Windows.Forms.RadioButton();
			this.codetype2 = new System.Windows.Forms.RadioButton();
			this.codetype1 = new System.Windows.Forms.RadioButton();
			this.label12 = new System.Windows.Forms.Label();
			this.search_fieldname = new System.Windows.Forms.CheckedListBox();
			this.label11 = new System.Windows.Forms.Label();
			this.seach_tablename = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.fun02 = new System.Windows.Forms.RadioButton();
			this.fun01 = new System.Windows.Forms.RadioButton();
			this.label2 = new System.Windows.Forms.Label();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.label24 = new System.Windows.Forms.Label();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.add_fun02 = new System.Windows.Forms.RadioButton();
			this.add_fun01 = new System.Windows.Forms.RadioButton();
			this.button10 = new System.Windows.Forms.Button();
			this.add_fieldname = new System.Windows.Forms.CheckedListBox();
			this.label16 = new System.Windows.Forms.Label();
			this.add_tablename = new System.Windows.Forms.ComboBox();
			this.label15 = new System.Windows.Forms.Label();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.del_zh = new System.Windows.Forms.TextBox();
			this.label23 = new System.Windows.Forms.Label();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.del_fun01 = new System.Windows.Forms.RadioButton();
			this.del_fun02 = new System.Windows.Forms.RadioButton();
			this.label22 = new System.Windows.Forms.Label();
			this.fwhere2 = new System.Windows.Forms.TextBox();
			this.del_sqlyj = new System.Windows.Forms.TextBox();
			this.button14 = new System.Windows.Forms.Button();
			this.label21 = new System.Windows.Forms.Label();
			this.button13 = new System.Windows.Forms.Button();
			this.del_tablename = new System.Windows.Forms.ComboBox();
			this.label20 = new System.Windows.Forms.Label();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.label19 = new System.Windows.Forms.Label();
			this.modify_sqlyj = new System.Windows.Forms.TextBox();
			this.modify_where2 = new System.Windows.Forms.TextBox();
			this.button15 = new System.Windows.Forms.Button();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.modify_fun02 = new System.Windows.Forms.RadioButton();
			this.modify_fun01 = new System.Windows.Forms.RadioButton();
			this.label25 = new System.Windows.Forms.Label();
			this.button11 = new System.Windows.Forms.Button();
			this.modify_fieldname = new System.Windows.Forms.CheckedListBox();
			this.label17 = new System.Windows.Forms.Label();
			this.modify_tablename = new System.Windows.Forms.ComboBox();
			this.label18 = new System.Windows.Forms.Label();
			this.tabPage6 = new System.Windows.Forms.TabPage();
			this.button9 = new System.Windows.Forms.Button();
			this.button8 = new System.Windows.Forms.Button();
			this.button7 = new System.Windows.Forms.Button();
			this.tabPage7 = new System.Windows.Forms.TabPage();
			this.button16 = new System.Windows.Forms.Button();
			this.form_fieldname = new System.Windows.Forms.CheckedListBox();
			this.label27 = new System.Windows.Forms.Label();
			this.form_tablename = new System.Windows.Forms.ComboBox();
			this.label26 = new System.Windows.Forms.Label();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.skinUI1 = new DotNetSkin.SkinUI();
			this.program_ver = new System.Windows.Forms.Label();
			this.program_newver = new System.Windows.Forms.Label();
			this.down_load = new System.Windows.Forms.LinkLabel();
			this.down_url = new System.Windows.Forms.TextBox();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.tabPage6.SuspendLayout();
			this.tabPage7.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage5);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Controls.Add(this.tabPage6);
			this.tabControl1.Controls.Add(this.tabPage7);
			this.tabControl1.Font = new System.Drawing.Font("宋体", 9F);
			this.tabControl1.ItemSize = new System.Drawing.Size(68, 23);
			this.tabControl1.Location = new System.Drawing.Point(17, 16);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(499, 348);
			this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.tabControl1.TabIndex = 0;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.button4);
			this.tabPage1.Controls.Add(this.button3);
			this.tabPage1.Controls.Add(this.button2);
			this.tabPage1.Controls.Add(this.fun_txt);
			this.tabPage1.Controls.Add(this.label9);
			this.tabPage1.Controls.Add(this.rs_txt);
			this.tabPage1.Controls.Add(this.label8);
			this.tabPage1.Controls.Add(this.groupBox2);
			this.tabPage1.Controls.Add(this.label7);
			this.tabPage1.Controls.Add(this.password);
			this.tabPage1.Controls.Add(this.username);
			this.tabPage1.Controls.Add(this.label6);
			this.tabPage1.Controls.Add(this.label5);
			this.tabPage1.Controls.Add(this.dbname);
			this.tabPage1.Controls.Add(this.label4);
			this.tabPage1.Controls.Add(this.browse);
			this.tabPage1.Controls.Add(this.server);
			this.tabPage1.Controls.Add(this.label3);
			this.tabPage1.Controls.Add(this.groupBox1);
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Font = new System.Drawing.Font("宋体", 9F);
			this.tabPage1.Location = new System.Drawing.Point(4, 27);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(491, 317);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "系统设置";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// button4
			// 
			this.button4.Location = new System.Drawing.Point(326, 269);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(102, 34);
			this.button4.TabIndex = 19;
			this.button4.Text = "退出";
			this.button4.UseVisualStyleBackColor = true;
			this.button4.Click += new System.EventHandler(this.Button4Click);
			// 
			// button3
			// 
			this.button3.Location = new System.Drawing.Point(214, 269);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(106, 34);
			this.button3.TabIndex = 18;
			this.button3.Text = "删除";
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(97, 269);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(111, 34);
			this.button2.TabIndex = 17;
			this.button2.Text = "连接并保存";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.Button2Click);
			// 
			// fun_txt
			// 
			this.fun_txt.Location = new System.Drawing.Point(298, 233);
			this.fun_txt.Name = "fun_txt";
			this.fun_txt.Size = new System.Drawing.Size(158, 21);
			this.fun_txt.TabIndex = 16;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(234, 237);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(53, 12);
			this.label9.TabIndex = 15;
			this.label9.Text = "函数前缀";
			// 
			// rs_txt
			// 
			this.rs_txt.Location = new System.Drawing.Point(97, 234);
			this.rs_txt.Name = "rs_txt";
			this.rs_txt.Size = new System.Drawing.Size(120, 21);
			this.rs_txt.TabIndex = 14;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(24, 237);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(29, 12);
			this.label8.TabIndex = 13;
			this.label8.Text = "Rs值";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.safe2);
			this.groupBox2.Controls.Add(this.safe1);
			this.groupBox2.Location = new System.Drawing.Point(97, 180);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(359, 39);
			this.groupBox2.TabIndex = 12;
			this.groupBox2.TabStop = false;
			// 
			// safe2
			// 
			this.safe2.AutoSize = true;
			this.safe2.Location = new System.Drawing.Point(216, 16);
			this.safe2.Name = "safe2";
			this.safe2.Size = new System.Drawing.Size(47, 16);
			this.safe2.TabIndex = 1;
			this.safe2.TabStop = true;
			this.safe2.Text = "过滤";
			this.safe2.UseVisualStyleBackColor = true;
			// 
			// safe1
			// 
			this.safe1.AutoSize = true;
			this.safe1.Location = new System.Drawing.Point(52, 16);
			this.safe1.Name = "safe1";
			this.safe1.Size = new System.Drawing.Size(59, 16);
			this.safe1.TabIndex = 0;
			this.safe1.TabStop = true;
			this.safe1.Text = "不过滤";
			this.safe1.UseVisualStyleBackColor = true;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(24, 196);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(29, 12);
			this.label7.TabIndex = 11;
			this.label7.Text = "过滤";
			// 
			// password
			// 
			this.password.Location = new System.Drawing.Point(298, 148);
			this.password.Name = "password";
			this.password.PasswordChar = '*';
			this.password.Size = new System.Drawing.Size(158, 21);
			this.password.TabIndex = 10;
			// 
			// username
			// 
			this.username.Location = new System.Drawing.Point(97, 148);
			this.username.Name = "username";
			this.username.Size = new System.Drawing.Size(134, 21);
			this.username.TabIndex = 9;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(252, 151);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(29, 12);
			this.label6.TabIndex = 8;
			this.label6.Text = "密码";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(24, 151);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(41, 12);
			this.label5.TabIndex = 7;
			this.label5.Text = "用户名";
			// 
			// dbname
			// 
			this.dbname.Location = new System.Drawing.Point(97, 109);
			this.dbname.Name = "dbname";
			this.dbname.Size = new System.Drawing.Size(359, 21);
			this.dbname.TabIndex = 6;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(24, 112);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(53, 12);
			this.label4.TabIndex = 5;
			this.label4.Text = "数据库名";
			// 
			// browse
			// 
			this.browse.Location = new System.Drawing.Point(366, 68);
			this.browse.Name = "browse";
			this.browse.Size = new System.Drawing.Size(90, 23);
			this.browse.TabIndex = 4;
			this.browse.Text = "浏览...";
			this.browse.UseVisualStyleBackColor = true;
			this.browse.Click += new System.EventHandler(this.Button1Click);
			// 
			// server
			// 
			this.server.FormattingEnabled = true;
			this.server.Location = new System.Drawing.Point(97, 71);
			this.server.Name = "server";
			this.server.Size = new System.Drawing.Size(263, 20);
			this.server.TabIndex = 3;
			this.server.SelectedIndexChanged += new System.EventHandler(this.server_SelectedIndexChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(24, 73);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(41, 12);
			this.label3.TabIndex = 2;
			this.label3.Text = "服务器";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.dbtype3);
			this.groupBox1.Controls.Add(this.dbtype2);
			this.groupBox1.Controls.Add(this.dbtype1);
			this.groupBox1.Location = new System.Drawing.Point(97, 15);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(359, 40);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			// 
			// dbtype3
			// 
			this.dbtype3.AutoSize = true;
			this.dbtype3.Location = new System.Drawing.Point(257, 15);
			this.dbtype3.Name = "dbtype3";
			this.dbtype3.Size = new System.Drawing.Size(77, 16);
			this.dbtype3.TabIndex = 2;
			this.dbtype3.TabStop = true;
			this.dbtype3.Text = "Mssql2005";
			this.dbtype3.UseVisualStyleBackColor = true;
			this.dbtype3.CheckedChanged += new System.EventHandler(this.Dbtype3CheckedChanged);
			// 
			// dbtype2
			// 
			this.dbtype2.AutoSize = true;
			this.dbtype2.Location = new System.Drawing.Point(139, 15);
			this.dbtype2.Name = "dbtype2";
			this.dbtype2.Size = new System.Drawing.Size(77, 16);
			this.dbtype2.TabIndex = 1;
			this.dbtype2.TabStop = true;
			this.dbtype2.Text = "Mssql2000";
			this.dbtype2.UseVisualStyleBackColor = true;
			this.dbtype2.CheckedChanged += new System.EventHandler(this.Dbtype2CheckedChanged);
			// 
			// dbtype1
			// 
			this.dbtype1.AutoSize = true;
			this.dbtype1.Location = new System.Drawing.Point(23, 15);
			this.dbtype1.Name = "dbtype1";
			this.dbtype1.Size = new System.Drawing.Size(59, 16);
			this.dbtype1.TabIndex = 0;
			this.dbtype1.TabStop = true;
			this.dbtype1.Text = "Access";
			this.dbtype1.UseVisualStyleBackColor = true;
			this.dbtype1.CheckedChanged += new System.EventHandler(this.Dbtype1CheckedChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(24, 32);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(65, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "数据库类型";
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.button12);
			this.tabPage2.Controls.Add(this.fwhere);
			this.tabPage2.Controls.Add(this.forder);
			this.tabPage2.Controls.Add(this.button6);
			this.tabPage2.Controls.Add(this.button5);
			this.tabPage2.Controls.Add(this.button1);
			this.tabPage2.Controls.Add(this.sql_yj);
			this.tabPage2.Controls.Add(this.label14);
			this.tabPage2.Controls.Add(this.search_num);
			this.tabPage2.Controls.Add(this.label13);
			this.tabPage2.Controls.Add(this.groupBox4);
			this.tabPage2.Controls.Add(this.label12);
			this.tabPage2.Controls.Add(this.search_fieldname);
			this.tabPage2.Controls.Add(this.label11);
			this.tabPage2.Controls.Add(this.seach_tablename);
			this.tabPage2.Controls.Add(this.label10);
			this.tabPage2.Controls.Add(this.groupBox3);
			this.tabPage2.Controls.Add(this.label2);
			this.tabPage2.Location = new System.Drawing.Point(4, 27);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(491, 317);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "查询代码";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// button12
			// 
			this.button12.Location = new System.Drawing.Point(398, 238);
			this.button12.Name = "button12";
			this.button12.Size = new System.Drawing.Size(68, 23);
			this.button12.TabIndex = 17;
			this.button12.Text = "调用分页";
			this.button12.UseVisualStyleBackColor = true;
			this.button12.Visible = false;
			this.button12.Click += new System.EventHandler(this.button12_Click);
			// 
			// fwhere
			// 
			this.fwhere.Location = new System.Drawing.Point(24, 301);
			this.fwhere.Name = "fwhere";
			this.fwhere.Size = new System.Drawing.Size(428, 21);
			this.fwhere.TabIndex = 16;
			this.fwhere.Visible = false;
			// 
			// forder
			// 
			this.forder.Location = new System.Drawing.Point(36, 154);
			this.forder.Name = "forder";
			this.forder.Size = new System.Drawing.Size(100, 21);
			this.forder.TabIndex = 15;
			this.forder.Visible = false;
			// 
			// button6
			// 
			this.button6.Location = new System.Drawing.Point(304, 238);
			this.button6.Name = "button6";
			this.button6.Size = new System.Drawing.Size(86, 23);
			this.button6.TabIndex = 14;
			this.button6.Text = "生成代码";
			this.button6.UseVisualStyleBackColor = true;
			this.button6.Click += new System.EventHandler(this.button6_Click);
			// 
			// button5
			// 
			this.button5.Location = new System.Drawing.Point(223, 238);
			this.button5.Name = "button5";
			this.button5.Size = new System.Drawing.Size(75, 23);
			this.button5.TabIndex = 13;
			this.button5.Text = "Order顺序";
			this.button5.UseVisualStyleBackColor = true;
			this.button5.Click += new System.EventHandler(this.button5_Click);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(142, 238);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 12;
			this.button1.Text = "Where条件";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click_1);
			// 
			// sql_yj
			// 
			this.sql_yj.Location = new System.Drawing.Point(91, 269);
			this.sql_yj.Multiline = true;
			this.sql_yj.Name = "sql_yj";
			this.sql_yj.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.sql_yj.Size = new System.Drawing.Size(375, 42);
			this.sql_yj.TabIndex = 11;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(22, 280);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(47, 12);
			this.label14.TabIndex = 10;
			this.label14.Text = "sql语句";
			// 
			// search_num
			// 
			this.search_num.Location = new System.Drawing.Point(91, 240);
			this.search_num.Name = "search_num";
			this.search_num.Size = new System.Drawing.Size(45, 21);
			this.search_num.TabIndex = 9;
			this.search_num.TextChanged += new System.EventHandler(this.search_num_TextChanged);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(22, 208);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(29, 12);
			this.label13.TabIndex = 8;
			this.label13.Text = "类型";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.codetype4);
			this.groupBox4.Controls.Add(this.codetype3);
			this.groupBox4.Controls.Add(this.codetype2);
			this.groupBox4.Controls.Add(this.codetype1);
			this.groupBox4.Location = new System.Drawing.Point(91, 190);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(375, 39);
			this.groupBox4.TabIndex = 7;
			this.groupBox4.TabStop = false;
			// 
			// codetype4
			// 
			this.codetype4.AutoSize = true;
			this.codetype4.Location = new System.Drawing.Point(287, 16);
			this.codetype4.Name = "codetype4";
			this.codetype4.Size = new System.Drawing.Size(47, 16);
			this.codetype4.TabIndex = 3;
			this.codetype4.TabStop = true;
			this.codetype4.Text = "分页";
			this.codetype4.UseVisualStyleBackColor = true;
			this.codetype4.CheckedChanged += new System.EventHandler(this.codetype4_CheckedChanged);
			// 
			// codetype3
			// 
			this.codetype3.AutoSize = true;
			this.codetype3.Location = new System.Drawing.Point(190, 16);
			this.codetype3.Name = "codetype3";
			this.codetype3.Size = new System.Drawing.Size(47, 16);
			this.codetype3.TabIndex = 2;
			this.codetype3.TabStop = true;
			this.codetype3.Text = "全部";
			this.codetype3.UseVisualStyleBackColor = true;
			this.codetype3.CheckedChanged += new System.EventHandler(this.codetype3_CheckedChanged);
			// 
			// codetype2
			// 
			this.codetype2.AutoSize = true;
			this.codetype2.Location = new System.Drawing.Point(100, 16);
			this.codetype2.Name = "codetype2";
			this.codetype2.Size = new System.Drawing.Size(47, 16);
			this.codetype2.TabIndex = 1;
			this.codetype2.TabStop = true;
			this.codetype2.Text = "多条";
			this.codetype2.UseVisualStyleBackColor = true;
			this.codetype2.CheckedChanged += new System.EventHandler(this.codetype2_CheckedChanged);
			// 
			// codetype1
			// 
			this.codetype1.AutoSize = true;
			this.codetype1.Location = new System.Drawing.Point(21, 16);
			this.codetype1.Name = "codetype1";
			this.codetype1.Size = new System.Drawing.Size(47, 16);
			this.codetype1.TabIndex = 0;
			this.codetype1.TabStop = true;
			this.codetype1.Text = "一条";
			this.codetype1.UseVisualStyleBackColor = true;
			this.codetype1.CheckedChanged += new System.EventHandler(this.codetype1_CheckedChanged);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(22, 243);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(29, 12);
			this.label12.TabIndex = 6;
			this.label12.Text = "数量";
			// 
			// search_fieldname
			// 
			this.search_fieldname.FormattingEnabled = true;
			this.search_fieldname.Location = new System.Drawing.Point(91, 86);
			this.search_fieldname.MultiColumn = true;
			this.search_fieldname.Name = "search_fieldname";
			this.search_fieldname.Size = new System.Drawing.Size(375, 100);
			this.search_fieldname.TabIndex = 5;
			this.search_fieldname.SelectedIndexChanged += new System.EventHandler(this.search_fieldname_SelectedIndexChanged);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(22, 108);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(41, 12);
			this.label11.TabIndex = 4;
			this.label11.Text = "字段名";
			// 
			// seach_tablename
			// 
			this.seach_tablename.FormattingEnabled = true;
			this.seach_tablename.Location = new System.Drawing.Point(91, 54);
			this.seach_tablename.Name = "seach_tablename";
			this.seach_tablename.Size = new System.Drawing.Size(375, 20);
			this.seach_tablename.TabIndex = 3;
			this.seach_tablename.SelectedIndexChanged += new System.EventHandler(this.seach_tablename_SelectedIndexChanged);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(22, 57);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(29, 12);
			this.label10.TabIndex = 2;
			this.label10.Text = "表名";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.fun02);
			this.groupBox3.Controls.Add(this.fun01);
			this.groupBox3.Location = new System.Drawing.Point(91, 6);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(375, 38);
			this.groupBox3.TabIndex = 1;
			this.groupBox3.TabStop = false;
			// 
			// fun02
			// 
			this.fun02.AutoSize = true;
			this.fun02.Location = new System.Drawing.Point(228, 16);
			this.fun02.Name = "fun02";
			this.fun02.Size = new System.Drawing.Size(59, 16);
			this.fun02.TabIndex = 1;
			this.fun02.TabStop = true;
			this.fun02.Text = "非函数";
			this.fun02.UseVisualStyleBackColor = true;
			// 
			// fun01
			// 
			this.fun01.AutoSize = true;
			this.fun01.Location = new System.Drawing.Point(66, 16);
			this.fun01.Name = "fun01";
			this.fun01.Size = new System.Drawing.Size(47, 16);
			this.fun01.TabIndex = 0;
			this.fun01.TabStop = true;
			this.fun01.Text = "函数";
			this.fun01.UseVisualStyleBackColor = true;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(22, 22);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(53, 12);
			this.label2.TabIndex = 0;
			this.label2.Text = "代码类型";
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.label24);
			this.tabPage3.Controls.Add(this.groupBox6);
			this.tabPage3.Controls.Add(this.button10);
			this.tabPage3.Controls.Add(this.add_fieldname);
			this.tabPage3.Controls.Add(this.label16);
			this.tabPage3.Controls.Add(this.add_tablename);
			this.tabPage3.Controls.Add(this.label15);
			this.tabPage3.Location = new System.Drawing.Point(4, 27);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(491, 317);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "添加代码";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(40, 31);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(53, 12);
			this.label24.TabIndex = 6;
			this.label24.Text = "代码类型";
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.add_fun02);
			this.groupBox6.Controls.Add(this.add_fun01);
			this.groupBox6.Location = new System.Drawing.Point(99, 17);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(356, 37);
			this.groupBox6.TabIndex = 5;
			this.groupBox6.TabStop = false;
			// 
			// add_fun02
			// 
			this.add_fun02.AutoSize = true;
			this.add_fun02.Location = new System.Drawing.Point(199, 12);
			this.add_fun02.Name = "add_fun02";
			this.add_fun02.Size = new System.Drawing.Size(59, 16);
			this.add_fun02.TabIndex = 1;
			this.add_fun02.TabStop = true;
			this.add_fun02.Text = "非函数";
			this.add_fun02.UseVisualStyleBackColor = true;
			// 
			// add_fun01
			// 
			this.add_fun01.AutoSize = true;
			this.add_fun01.Location = new System.Drawing.Point(58, 14);
			this.add_fun01.Name = "add_fun01";
			this.add_fun01.Size = new System.Drawing.Size(47, 16);
			this.add_fun01.TabIndex = 0;
			this.add_fun01.TabStop = true;
			this.add_fun01.Text = "函数";
			this.add_fun01.UseVisualStyleBackColor = true;
			// 
			// button10
			// 
			this.button10.Location = new System.Drawing.Point(100, 242);
			this.button10.Name = "button10";
			this.button10.Size = new System.Drawing.Size(104, 34);
			this.button10.TabIndex = 4;
			this.button10.Text = "生成添加代码";
			this.button10.UseVisualStyleBackColor = true;
			this.button10.Click += new System.EventHandler(this.button10_Click);
			// 
			// add_fieldname
			// 
			this.add_fieldname.FormattingEnabled = true;
			this.add_fieldname.Location = new System.Drawing.Point(100, 121);
			this.add_fieldname.MultiColumn = true;
			this.add_fieldname.Name = "add_fieldname";
			this.add_fieldname.Size = new System.Drawing.Size(356, 100);
			this.add_fieldname.TabIndex = 3;
			this.add_fieldname.SelectedIndexChanged += new System.EventHandler(this.add_fieldname_SelectedIndexChanged);
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(42, 130);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(41, 12);
			this.label16.TabIndex = 2;
			this.label16.Text = "字段名";
			// 
			// add_tablename
			// 
			this.add_tablename.FormattingEnabled = true;
			this.add_tablename.Location = new System.Drawing.Point(100, 73);
			this.add_tablename.Name = "add_tablename";
			this.add_tablename.Size = new System.Drawing.Size(356, 20);
			this.add_tablename.TabIndex = 1;
			this.add_tablename.SelectedIndexChanged += new System.EventHandler(this.add_tablename_SelectedIndexChanged);
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(42, 73);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(29, 12);
			this.label15.TabIndex = 0;
			this.label15.Text = "表名";
			// 
			// tabPage5
			// 
			this.tabPage5.Controls.Add(this.del_zh);
			this.tabPage5.Controls.Add(this.label23);
			this.tabPage5.Controls.Add(this.groupBox5);
			this.tabPage5.Controls.Add(this.label22);
			this.tabPage5.Controls.Add(this.fwhere2);
			this.tabPage5.Controls.Add(this.del_sqlyj);
			this.tabPage5.Controls.Add(this.button14);
			this.tabPage5.Controls.Add(this.label21);
			this.tabPage5.Controls.Add(this.button13);
			this.tabPage5.Controls.Add(this.del_tablename);
			this.tabPage5.Controls.Add(this.label20);
			this.tabPage5.Location = new System.Drawing.Point(4, 27);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Size = new System.Drawing.Size(491, 317);
			this.tabPage5.TabIndex = 4;
			this.tabPage5.Text = "删除代码";
			this.tabPage5.UseVisualStyleBackColor = true;
			// 
			// del_zh
			// 
			this.del_zh.Location = new System.Drawing.Point(96, 107);
			this.del_zh.Name = "del_zh";
			this.del_zh.Size = new System.Drawing.Size(356, 21);
			this.del_zh.TabIndex = 24;
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(30, 112);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(53, 12);
			this.label23.TabIndex = 23;
			this.label23.Text = "转向地址";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.del_fun01);
			this.groupBox5.Controls.Add(this.del_fun02);
			this.groupBox5.Location = new System.Drawing.Point(96, 16);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(356, 40);
			this.groupBox5.TabIndex = 22;
			this.groupBox5.TabStop = false;
			// 
			// del_fun01
			// 
			this.del_fun01.AutoSize = true;
			this.del_fun01.Location = new System.Drawing.Point(54, 14);
			this.del_fun01.Name = "del_fun01";
			this.del_fun01.Size = new System.Drawing.Size(47, 16);
			this.del_fun01.TabIndex = 19;
			this.del_fun01.TabStop = true;
			this.del_fun01.Text = "函数";
			this.del_fun01.UseVisualStyleBackColor = true;
			// 
			// del_fun02
			// 
			this.del_fun02.AutoSize = true;
			this.del_fun02.Location = new System.Drawing.Point(222, 14);
			this.del_fun02.Name = "del_fun02";
			this.del_fun02.Size = new System.Drawing.Size(59, 16);
			this.del_fun02.TabIndex = 21;
			this.del_fun02.TabStop = true;
			this.del_fun02.Text = "非函数";
			this.del_fun02.UseVisualStyleBackColor = true;
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(30, 33);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(53, 12);
			this.label22.TabIndex = 20;
			this.label22.Text = "代码类型";
			// 
			// fwhere2
			// 
			this.fwhere2.Location = new System.Drawing.Point(96, 263);
			this.fwhere2.Name = "fwhere2";
			this.fwhere2.Size = new System.Drawing.Size(356, 21);
			this.fwhere2.TabIndex = 18;
			// 
			// del_sqlyj
			// 
			this.del_sqlyj.Location = new System.Drawing.Point(96, 183);
			this.del_sqlyj.Multiline = true;
			this.del_sqlyj.Name = "del_sqlyj";
			this.del_sqlyj.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.del_sqlyj.Size = new System.Drawing.Size(356, 62);
			this.del_sqlyj.TabIndex = 17;
			// 
			// button14
			// 
			this.button14.Location = new System.Drawing.Point(95, 139);
			this.button14.Name = "button14";
			this.button14.Size = new System.Drawing.Size(85, 29);
			this.button14.TabIndex = 16;
			this.button14.Text = "where条件";
			this.button14.UseVisualStyleBackColor = true;
			this.button14.Click += new System.EventHandler(this.button14_Click);
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(30, 198);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(47, 12);
			this.label21.TabIndex = 15;
			this.label21.Text = "sql语句";
			// 
			// button13
			// 
			this.button13.Location = new System.Drawing.Point(197, 139);
			this.button13.Name = "button13";
			this.button13.Size = new System.Drawing.Size(104, 29);
			this.button13.TabIndex = 14;
			this.button13.Text = "生成删除代码";
			this.button13.UseVisualStyleBackColor = true;
			this.button13.Click += new System.EventHandler(this.button13_Click);
			// 
			// del_tablename
			// 
			this.del_tablename.FormattingEnabled = true;
			this.del_tablename.Location = new System.Drawing.Point(96, 71);
			this.del_tablename.Name = "del_tablename";
			this.del_tablename.Size = new System.Drawing.Size(356, 20);
			this.del_tablename.TabIndex = 13;
			this.del_tablename.SelectedIndexChanged += new System.EventHandler(this.del_tablename_SelectedIndexChanged);
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(30, 74);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(29, 12);
			this.label20.TabIndex = 12;
			this.label20.Text = "表名";
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.label19);
			this.tabPage4.Controls.Add(this.modify_sqlyj);
			this.tabPage4.Controls.Add(this.modify_where2);
			this.tabPage4.Controls.Add(this.button15);
			this.tabPage4.Controls.Add(this.groupBox7);
			this.tabPage4.Controls.Add(this.label25);
			this.tabPage4.Controls.Add(this.button11);
			this.tabPage4.Controls.Add(this.modify_fieldname);
			this.tabPage4.Controls.Add(this.label17);
			this.tabPage4.Controls.Add(this.modify_tablename);
			this.tabPage4.Controls.Add(this.label18);
			this.tabPage4.Location = new System.Drawing.Point(4, 27);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage4.Size = new System.Drawing.Size(491, 317);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "修改代码";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(40, 230);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(47, 12);
			this.label19.TabIndex = 21;
			this.label19.Text = "sql语句";
			// 
			// modify_sqlyj
			// 
			this.modify_sqlyj.Location = new System.Drawing.Point(94, 230);
			this.modify_sqlyj.Multiline = true;
			this.modify_sqlyj.Name = "modify_sqlyj";
			this.modify_sqlyj.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.modify_sqlyj.Size = new System.Drawing.Size(356, 73);
			this.modify_sqlyj.TabIndex = 20;
			// 
			// modify_where2
			// 
			this.modify_where2.Location = new System.Drawing.Point(94, 167);
			this.modify_where2.Name = "modify_where2";
			this.modify_where2.Size = new System.Drawing.Size(356, 21);
			this.modify_where2.TabIndex = 19;
			this.modify_where2.Visible = false;
			// 
			// button15
			// 
			this.button15.Location = new System.Drawing.Point(96, 182);
			this.button15.Name = "button15";
			this.button15.Size = new System.Drawing.Size(101, 34);
			this.button15.TabIndex = 18;
			this.button15.Text = "where条件";
			this.button15.UseVisualStyleBackColor = true;
			this.button15.Click += new System.EventHandler(this.button15_Click);
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.modify_fun02);
			this.groupBox7.Controls.Add(this.modify_fun01);
			this.groupBox7.Location = new System.Drawing.Point(96, 15);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(354, 41);
			this.groupBox7.TabIndex = 17;
			this.groupBox7.TabStop = false;
			// 
			// modify_fun02
			// 
			this.modify_fun02.AutoSize = true;
			this.modify_fun02.Location = new System.Drawing.Point(207, 14);
			this.modify_fun02.Name = "modify_fun02";
			this.modify_fun02.Size = new System.Drawing.Size(59, 16);
			this.modify_fun02.TabIndex = 1;
			this.modify_fun02.TabStop = true;
			this.modify_fun02.Text = "非函数";
			this.modify_fun02.UseVisualStyleBackColor = true;
			// 
			// modify_fun01
			// 
			this.modify_fun01.AutoSize = true;
			this.modify_fun01.Location = new System.Drawing.Point(44, 15);
			this.modify_fun01.Name = "modify_fun01";
			this.modify_fun01.Size = new System.Drawing.Size(47, 16);
			this.modify_fun01.TabIndex = 0;
			this.modify_fun01.TabStop = true;
			this.modify_fun01.Text = "函数";
			this.modify_fun01.UseVisualStyleBackColor = true;
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(38, 30);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(53, 12);
			this.label25.TabIndex = 16;
			this.label25.Text = "代码类型";
			// 
			// button11
			// 
			this.button11.Location = new System.Drawing.Point(203, 182);
			this.button11.Name = "button11";
			this.button11.Size = new System.Drawing.Size(104, 34);
			this.button11.TabIndex = 14;
			this.button11.Text = "生成修改代码";
			this.button11.UseVisualStyleBackColor = true;
			this.button11.Click += new System.EventHandler(this.button11_Click);
			// 
			// modify_fieldname
			// 
			this.modify_fieldname.FormattingEnabled = true;
			this.modify_fieldname.Location = new System.Drawing.Point(94, 105);
			this.modify_fieldname.MultiColumn = true;
			this.modify_fieldname.Name = "modify_fieldname";
			this.modify_fieldname.Size = new System.Drawing.Size(356, 68);
			this.modify_fieldname.TabIndex = 13;
			this.modify_fieldname.SelectedIndexChanged += new System.EventHandler(this.modify_fieldname_SelectedIndexChanged);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(38, 110);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(41, 12);
			this.label17.TabIndex = 12;
			this.label17.Text = "字段名";
			// 
			// modify_tablename
			// 
			this.modify_tablename.FormattingEnabled = true;
			this.modify_tablename.Location = new System.Drawing.Point(96, 70);
			this.modify_tablename.Name = "modify_tablename";
			this.modify_tablename.Size = new System.Drawing.Size(356, 20);
			this.modify_tablename.TabIndex = 11;
			this.modify_tablename.SelectedIndexChanged += new System.EventHandler(this.moidfy_tablename_SelectedIndexChanged);
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(38, 70);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(29, 12);
			this.label18.TabIndex = 10;
			this.label18.Text = "表名";
			// 
			// tabPage6
			// 
			this.tabPage6.Controls.Add(this.button9);
			this.tabPage6.Controls.Add(this.button8);
			this.tabPage6.Controls.Add(this.button7);
			this.tabPage6.Location = new System.Drawing.Point(4, 27);
			this.tabPage6.Name = "tabPage6";
			this.tabPage6.Size = new System.Drawing.Size(491, 317);
			this.tabPage6.TabIndex = 5;
			this.tabPage6.Text = "常用函数";
			this.tabPage6.UseVisualStyleBackColor = true;
			// 
			// button9
			// 
			this.button9.Location = new System.Drawing.Point(186, 157);
			this.button9.Name = "button9";
			this.button9.Size = new System.Drawing.Size(117, 41);
			this.button9.TabIndex = 2;
			this.button9.Text = "分页函数";
			this.button9.UseVisualStyleBackColor = true;
			this.button9.Click += new System.EventHandler(this.button9_Click);
			// 
			// button8
			// 
			this.button8.Location = new System.Drawing.Point(186, 101);
			this.button8.Name = "button8";
			this.button8.Size = new System.Drawing.Size(117, 41);
			this.button8.TabIndex = 1;
			this.button8.Text = "安全过滤函数";
			this.button8.UseVisualStyleBackColor = true;
			this.button8.Click += new System.EventHandler(this.button8_Click);
			// 
			// button7
			// 
			this.button7.Location = new System.Drawing.Point(186, 41);
			this.button7.Name = "button7";
			this.button7.Size = new System.Drawing.Size(117, 41);
			this.button7.TabIndex = 0;
			this.button7.Text = "数据库链接代码";
			this.button7.UseVisualStyleBackColor = true;
			this.button7.Click += new System.EventHandler(this.button7_Click);
			// 
			// tabPage7
			// 
			this.tabPage7.Controls.Add(this.button16);
			this.tabPage7.Controls.Add(this.form_fieldname);
			this.tabPage7.Controls.Add(this.label27);
			this.tabPage7.Controls.Add(this.form_tablename);
			this.tabPage7.Controls.Add(this.label26);
			this.tabPage7.Location = new System.Drawing.Point(4, 27);
			this.tabPage7.Name = "tabPage7";
			this.tabPage7.Size = new System.Drawing.Size(491, 317);
			this.tabPage7.TabIndex = 6;
			this.tabPage7.Text = "生成表单";
			this.tabPage7.UseVisualStyleBackColor = true;
			// 
			// button16
			// 
			this.button16.Location = new System.Drawing.Point(98, 226);
			this.button16.Name = "button16";
			this.button16.Size = new System.Drawing.Size(132, 37);
			this.button16.TabIndex = 4;
			this.button16.Text = "生成html代码";
			this.button16.UseVisualStyleBackColor = true;
			this.button16.Click += new System.EventHandler(this.button16_Click);
			// 
			// form_fieldname
			// 
			this.form_fieldname.FormattingEnabled = true;
			this.form_fieldname.Location = new System.Drawing.Point(98, 74);
			this.form_fieldname.Name = "form_fieldname";
			this.form_fieldname.Size = new System.Drawing.Size(344, 132);
			this.form_fieldname.TabIndex = 3;
			this.form_fieldname.SelectedIndexChanged += new System.EventHandler(this.form_fieldname_SelectedIndexChanged);
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(51, 102);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(41, 12);
			this.label27.TabIndex = 2;
			this.label27.Text = "字段名";
			// 
			// form_tablename
			// 
			this.form_tablename.FormattingEnabled = true;
			this.form_tablename.Location = new System.Drawing.Point(98, 32);
			this.form_tablename.Name = "form_tablename";
			this.form_tablename.Size = new System.Drawing.Size(344, 20);
			this.form_tablename.TabIndex = 1;
			this.form_tablename.SelectedIndexChanged += new System.EventHandler(this.form_tablename_SelectedIndexChanged);
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(51, 35);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(29, 12);
			this.label26.TabIndex = 0;
			this.label26.Text = "表名";
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// skinUI1
			// 
			this.skinUI1.Active = true;
			this.skinUI1.Button = true;
			this.skinUI1.Caption = true;
			this.skinUI1.CheckBox = true;
			this.skinUI1.ComboBox = true;
			this.skinUI1.ContextMenu = true;
			this.skinUI1.DisableTag = 999;
			this.skinUI1.Edit = true;
			this.skinUI1.GroupBox = true;
			this.skinUI1.ImageList = null;
			this.skinUI1.MaiMenu = true;
			this.skinUI1.Panel = true;
			this.skinUI1.Progress = true;
			this.skinUI1.RadioButton = true;
			this.skinUI1.ScrollBar = true;
			this.skinUI1.SkinFile = null;
			this.skinUI1.SkinSteam = null;
			this.skinUI1.Spin = true;
			this.skinUI1.StatusBar = true;
			this.skinUI1.SystemMenu = true;
			this.skinUI1.TabControl = true;
			this.skinUI1.Text = "Mycontrol1=edit\r\nMycontrol2=edit\r\n";
			this.skinUI1.ToolBar = true;
			this.skinUI1.TrackBar = true;
			// 
			// program_ver
			// 
			this.program_ver.AutoSize = true;
			this.program_ver.Location = new System.Drawing.Point(17, 373);
			this.program_ver.Name = "program_ver";
			this.program_ver.Size = new System.Drawing.Size(53, 12);
			this.program_ver.TabIndex = 1;
			this.program_ver.Text = "当前版本";
			// 
			// program_newver
			// 
			this.program_newver.AutoSize = true;
			this.program_newver.Location = new System.Drawing.Point(139, 373);
			this.program_newver.Name = "program_newver";
			this.program_newver.Size = new System.Drawing.Size(77, 12);
			this.program_newver.TabIndex = 2;
			this.program_newver.Text = "网上最新版本";
			// 
			// down_load
			// 
			this.down_load.AutoSize = true;
			this.down_load.Location = new System.Drawing.Point(427, 373);
			this.down_load.Name = "down_load";
			this.down_load.Size = new System.Drawing.Size(89, 12);
			this.down_load.TabIndex = 3;
			this.down_load.TabStop = true;
			this.down_load.Text = "点击下载最新版";
			this.down_load.Visible = false;
			this.down_load.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.down_load_LinkClicked);
			// 
			// down_url
			// 
			this.down_url.Location = new System.Drawing.Point(248, 373);
			this.down_url.Name = "down_url";
			this.down_url.Size = new System.Drawing.Size(100, 21);
			this.down_url.TabIndex = 4;
			this.down_url.Visible = false;
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ClientSize = new System.Drawing.Size(536, 397);
			this.Controls.Add(this.down_url);
			this.Controls.Add(this.down_load);
			this.Controls.Add(this.program_newver);
			this.Controls.Add(this.program_ver);
			this.Controls.Add(this.tabControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximumSize = new System.Drawing.Size(546, 433);
			this.MinimumSize = new System.Drawing.Size(546, 433);
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.Form1_Load);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.tabPage5.ResumeLayout(false);
			this.tabPage5.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.tabPage4.ResumeLayout(false);
			this.tabPage4.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.tabPage6.ResumeLayout(false);
			this.tabPage7.ResumeLayout(false);
			this.tabPage7.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TabPage tabPage5;
		private System.Windows.Forms.TabPage tabPage6;
		private System.Windows.Forms.TabPage tabPage7;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton dbtype3;
		private System.Windows.Forms.RadioButton dbtype2;
		private System.Windows.Forms.RadioButton dbtype1;
		private System.Windows.Forms.Button browse;
		private System.Windows.Forms.ComboBox server;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox dbname;
		private System.Windows.Forms.TextBox password;
		private System.Windows.Forms.TextBox username;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.RadioButton safe2;
		private System.Windows.Forms.RadioButton safe1;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox rs_txt;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox fun_txt;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.RadioButton fun02;
		private System.Windows.Forms.RadioButton fun01;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.CheckedListBox search_fieldname;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.ComboBox seach_tablename;
		private System.Windows.Forms.Label label10;
		/// <summary>
		/// Count or page size for the query tab; every change rebuilds the preview.
		/// </summary>
		private System.Windows.Forms.TextBox search_num;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.RadioButton codetype4;
		private System.Windows.Forms.RadioButton codetype3;
		private System.Windows.Forms.RadioButton codetype2;
		private System.Windows.Forms.RadioButton codetype1;
		/// <summary>
		/// Editable query preview; button6_Click reads its text, so hand edits take effect.
		/// </summary>
		private System.Windows.Forms.TextBox sql_yj;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Button button5;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button6;
		/// <summary>
		/// Hidden holder of the ORDER BY text from the order dialog, appended by createsql.
		/// </summary>
		private System.Windows.Forms.TextBox forder;
		/// <summary>
		/// Hidden holder of the WHERE text from the where dialog, used by createsql and
		/// button12_Click.
		/// </summary>
		private System.Windows.Forms.TextBox fwhere;
		private System.Windows.Forms.Button button9;
		private System.Windows.Forms.Button button8;
		private System.Windows.Forms.Button button7;
		private System.Windows.Forms.CheckedListBox add_fieldname;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.ComboBox add_tablename;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Button button10;
		private System.Windows.Forms.Button button11;
		private System.Windows.Forms.CheckedListBox modify_fieldname;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.ComboBox modify_tablename;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.ComboBox del_tablename;
		private System.Windows.Forms.Label label20;
		/// <summary>
		/// Paging-call button, shown only in paging mode while at least one field is checked.
		/// </summary>
		private System.Windows.Forms.Button button12;
		private System.Windows.Forms.Button button14;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Button button13;
		private System.Windows.Forms.TextBox fwhere2;
		private System.Windows.Forms.TextBox del_sqlyj;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.RadioButton del_fun01;
		private System.Windows.Forms.RadioButton del_fun02;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.TextBox del_zh;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.RadioButton add_fun01;
		private System.Windows.Forms.RadioButton add_fun02;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.RadioButton modify_fun02;
		private System.Windows.Forms.RadioButton modify_fun01;
		private System.Windows.Forms.Button button15;
		/// <summary>
		/// Hidden holder of the modify tab's WHERE text, read by modify_createsql and
		/// button11_Click.
		/// </summary>
		private System.Windows.Forms.TextBox modify_where2;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.TextBox modify_sqlyj;
		private System.Windows.Forms.ComboBox form_tablename;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Button button16;
		private System.Windows.Forms.CheckedListBox form_fieldname;
		private System.Windows.Forms.Label label27;
		/// <summary>
		/// Skin component whose skin file the constructor sets.
		/// </summary>
		private DotNetSkin.SkinUI skinUI1;
		private System.Windows.Forms.Label program_ver;
		private System.Windows.Forms.Label program_newver;
		private System.Windows.Forms.LinkLabel down_load;
		/// <summary>
		/// Hidden box holding the download URL from the update feed.
		/// </summary>
		private System.Windows.Forms.TextBox down_url;
	}
}
