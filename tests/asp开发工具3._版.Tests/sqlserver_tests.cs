/*
 * Tests the two SQL Server database types, dbtype2 and dbtype3, against databases that
 * app.create_sql_db builds. connect_sql fills server, database, user sa and password pw, and
 * requires a successful connect before returning the form. The table-list and field-list tests
 * check that the add and modify lists omit goods' auto-increment gid, while the search list and
 * the field dialog keep it. One test counts established TCP connections in /proc/net/tcp to show
 * that repeated connects reuse one pooled connection.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace asp开发工具3._版.tests
{
	//Mssql2000 和 Mssql2005，通过 SQL Server 替身
	[Collection("app")]
	public class sqlserver_tests
	{
		//连上一个有 goods、orders 两个表的 SQL Server 数据库；goods 的 gid 是自增列
		static Form1 connect_sql(int type, string server, out string name)
		{
			// The generated database name comes back through name, so tests can expect it in the
			// connection code.
			name = app.create_sql_db("create table goods(gid integer primary key autoincrement, gname text, price real);" +
				"create table orders(oid integer primary key, gid int, amount int)");
			Form1 form = app.open(app.db1());
			// type 2 and 3 select the dbtype2 and dbtype3 radios; each test pairs them with
			// "(local)" and "." as the server.
			app.get<RadioButton>(form, "dbtype" + type).Checked = true;
			app.get<ComboBox>(form, "server").Text = server;
			app.get<TextBox>(form, "dbname").Text = name;
			app.get<TextBox>(form, "username").Text = "sa";
			app.get<TextBox>(form, "password").Text = "pw";
			Assert.Equal(new[] { "链接成功！" }, app.click(form, "Button2Click"));
			return form;
		}

		[Theory]
		[InlineData(2, "(local)")]
		[InlineData(3, ".")]
		public void connect_fills_the_table_lists_and_field_lists_leave_out_the_identity(int type, string server)
		{
			string name;
			Form1 form = connect_sql(type, server, out name);
			// A successful connect fills all five table lists with the same tables, in the same
			// order.
			foreach (string list in new[] { "seach_tablename", "add_tablename", "modify_tablename", "del_tablename", "form_tablename" })
			{
				Assert.Equal(new[] { "goods", "orders" }, app.get<ComboBox>(form, list).Items.Cast<string>());
			}
			app.get<ComboBox>(form, "seach_tablename").SelectedIndex = 0;
			app.get<ComboBox>(form, "add_tablename").SelectedIndex = 0;
			app.get<ComboBox>(form, "modify_tablename").SelectedIndex = 0;
			Assert.Equal(new[] { "gid", "gname", "price" }, app.get<CheckedListBox>(form, "search_fieldname").Items.Cast<string>());
			// gid is omitted here because it is the auto-increment column, though search_fieldname
			// above still lists it.
			Assert.Equal(new[] { "gname", "price" }, app.get<CheckedListBox>(form, "add_fieldname").Items.Cast<string>());
			Assert.Equal(new[] { "gname", "price" }, app.get<CheckedListBox>(form, "modify_fieldname").Items.Cast<string>());
			string[] fields = null;
			// The handler opens a dialog, the callback reads its field_name list, and Cancel
			// closes it.
			app.click(form, "button1_Click_1", dialog => fields = app.get<ComboBox>(dialog, "field_name").Items.Cast<string>().ToArray(), DialogResult.Cancel);
			Assert.Equal(new[] { "gid", "gname", "price" }, fields);
			form.Dispose();
		}

		[Fact]
		public void connect_checks_database_user_and_password_and_tells_when_it_fails()
		{
			Form1 form = app.open(app.db1());
			app.get<RadioButton>(form, "dbtype2").Checked = true;
			app.get<ComboBox>(form, "server").Text = "(local)";
			// The checks run in order (database, then user name, then password), and each missing
			// value stops with its own prompt.
			Assert.Equal(new[] { "请输入数据库" }, app.click(form, "Button2Click"));
			app.get<TextBox>(form, "dbname").Text = "shop";
			Assert.Equal(new[] { "请输入用户名" }, app.click(form, "Button2Click"));
			app.get<TextBox>(form, "username").Text = "sa";
			Assert.Equal(new[] { "请输入密码" }, app.click(form, "Button2Click"));
			//没有这个数据库：提示连接失败
			app.create_sql_db("select 1");
			app.get<TextBox>(form, "password").Text = "pw";
			Assert.Equal(new[] { "数据库连接失败！" }, app.click(form, "Button2Click"));
			form.Dispose();
		}

		//本机连到 SQL Server 替身（端口 1433，十六进制 0599）且已建立的连接数
		static int connections()
		{
			// After splitting on spaces, field 2 is the remote address and field 3 the state. The
			// header line passes through, but its rem_address column never matches.
			return File.ReadLines("/proc/net/tcp").Select(line => line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
				.Count(field => field[2].EndsWith(":0599") && field[3] == "01");
		}

		[Fact]
		public void a_database_without_tables_says_so_and_gives_the_connection_back()
		{
			Form1 form = app.open(app.db1());
			app.get<RadioButton>(form, "dbtype2").Checked = true;
			app.get<ComboBox>(form, "server").Text = "(local)";
			app.get<TextBox>(form, "dbname").Text = app.create_sql_db("select 1");
			app.get<TextBox>(form, "username").Text = "sa";
			app.get<TextBox>(form, "password").Text = "pw";
			// Pools are emptied first, so the count starts without idle connections left by
			// earlier tests.
			SqlConnection.ClearAllPools();
			int before = connections();
			for (int i = 0; i < 3; i++)
			{
				// A database with no tables still connects, then reports that there are no
				// records.
				Assert.Equal(new[] { "链接成功！", "没有记录" }, app.click(form, "Button2Click"));
			}
			//连接每次都还回连接池，三次用的是同一个
			Assert.Equal(before + 1, connections());
			form.Dispose();
		}

		[Theory]
		[InlineData(2, "(local)", "    strconn=\"Provider=SQLOLEDB.1;Persist Sercurity Info=True;User ID=sa;PWD=pw;Initial Catalog={0};Data Source=(local)\"\r\n")]
		[InlineData(3, ".", "    strconn=\"Provider=SQLOLEDB;uid=sa;pwd=pw;Server=.;DATABASE={0}\"\r\n")]
		public void connection_code_names_the_sql_server_database(int type, string server, string line)
		{
			string name;
			Form1 form = connect_sql(type, server, out name);
			// The expected line has {0} replaced by the created database name.
			Assert.Contains(string.Format(line, name), app.click(form, "button7_Click").Single());
			form.Dispose();
		}

		[Fact]
		public void mssql2005_paged_query_uses_row_number()
		{
			string name;
			Form1 form = connect_sql(3, ".", out name);
			app.get<ComboBox>(form, "seach_tablename").SelectedIndex = 0;
			app.get<CheckedListBox>(form, "search_fieldname").SelectedIndex = 1;
			app.get<CheckedListBox>(form, "search_fieldname").SelectedIndex = 2;
			app.get<RadioButton>(form, "codetype4").Checked = true;
			// Rows are numbered by the primary key, and one page is taken by range. For example,
			// page 3 with page_size 10 gives rowId 21 to 30.
			Assert.Contains("    sql = \"select gname,price from (select row_number() over (order by gid asc) as rowId,gname,price from goods) as mytable" +
				" where rowId between \" & (page-1)*page_size+1 & \" and \" & page*page_size \r\n", app.click(form, "button6_Click").Single());
			form.Dispose();
		}
	}
}
