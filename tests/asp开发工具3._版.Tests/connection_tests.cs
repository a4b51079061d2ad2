/*
 * Tests Form1's connection settings using a SQLite copy of db1.mdb and a SQLite news.mdb holding
 * news and users tables. The tests cover browsing for a file, connecting and saving, checking
 * input, restoring a saved connection and deleting one. Every handler runs through app.click,
 * which answers every dialog and returns the texts of message boxes and Form2. Each test then
 * checks the form's controls and the rows of db1's aspprogram table.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace asp开发工具3._版.tests
{
	//系统设置：Access 数据库的连接
	[Collection("app")]
	public class connection_tests
	{
		[Fact]
		public void browse_puts_the_chosen_mdb_file_in_server()
		{
			string mdb = app.news_mdb();
			Form1 form = app.open(app.db1());
			OpenFileDialog chooser = app.get<OpenFileDialog>(form, "openFileDialog1");
			// Drives the real OpenFileDialog through private FileDialog members, as if the path
			// were typed into the name box and Open pressed.
			app.click(form, "Button1Click", dialog =>
			{
				((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(chooser)).Text = mdb;
				typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(chooser, new object[] { null, EventArgs.Empty });
			});
			// The chooser only offers .mdb files.
			Assert.Equal("*.mdb|*.mdb", chooser.Filter);
			Assert.Equal(mdb, app.get<ComboBox>(form, "server").Text);
			form.Dispose();
		}

		[Fact]
		public void connect_saves_the_connection_and_fills_every_table_list()
		{
			string mdb = app.news_mdb();
			string db1 = app.db1();
			Form1 form = app.open(db1);
			app.get<ComboBox>(form, "server").Text = mdb;
			// The only dialog is the success message.
			Assert.Equal(new[] { "链接成功！" }, app.click(form, "Button2Click"));
			foreach (string list in new[] { "seach_tablename", "add_tablename", "modify_tablename", "del_tablename", "form_tablename" })
			{
				// All five table lists get the same tables in the same order.
				Assert.Equal(new[] { "news", "users" }, app.get<ComboBox>(form, list).Items.Cast<string>());
			}
			// One saved row: db_type 1, the file path, safe_type 1 and the default rs value Rs.
			Assert.Equal(new[] { "1|" + mdb + "|1|Rs" }, app.rows(db1, "select db_type,server_txt,safe_type,rs_txt from aspprogram"));
			//同一个路径再保存：更新原来那条；已选的表和字段清空时不出错
			foreach (string list in new[] { "seach_tablename", "add_tablename", "modify_tablename", "del_tablename", "form_tablename" })
			{
				// Selecting a table and a field in every list means the second connect must clear
				// lists that are in use.
				app.get<ComboBox>(form, list).SelectedIndex = 0;
			}
			foreach (string list in new[] { "search_fieldname", "add_fieldname", "modify_fieldname", "form_fieldname" })
			{
				app.get<CheckedListBox>(form, list).SelectedIndex = 0;
			}
			// Changing rs and safe shows whether the second save overwrites the row.
			app.get<TextBox>(form, "rs_txt").Text = "rs2";
			app.get<RadioButton>(form, "safe2").Checked = true;
			Assert.Equal(new[] { "链接成功！" }, app.click(form, "Button2Click"));
			// Still one row, now with safe_type 2 and rs2: saving the same path updates the row
			// instead of adding one.
			Assert.Equal(new[] { "1|" + mdb + "|2|rs2" }, app.rows(db1, "select db_type,server_txt,safe_type,rs_txt from aspprogram"));
			// Reconnecting leaves the field list empty.
			Assert.Empty(app.get<CheckedListBox>(form, "search_fieldname").Items);
			form.Dispose();
		}

		[Fact]
		public void connect_checks_path_and_rs_first_and_tells_when_the_file_is_not_there()
		{
			string db1 = app.db1();
			Form1 form = app.open(db1);
			// The empty path is reported first and alone; the Rs check below only runs once a path
			// is given.
			Assert.Equal(new[] { "路径必须填写！" }, app.click(form, "Button2Click"));
			app.get<ComboBox>(form, "server").Text = app.news_mdb();
			app.get<TextBox>(form, "rs_txt").Text = "";
			Assert.Equal(new[] { "Rs值必须填写！" }, app.click(form, "Button2Click"));
			//文件不在：提示连接失败，不保存
			app.get<TextBox>(form, "rs_txt").Text = "Rs";
			app.get<ComboBox>(form, "server").Text = Path.Combine(app.temp_dir(), "none.mdb");
			// A path to a file that does not exist gives only the failure message.
			Assert.Equal(new[] { "数据库连接失败！请检查路径是否正确？" }, app.click(form, "Button2Click"));
			// A failed connect saves nothing.
			Assert.Empty(app.rows(db1, "select * from aspprogram"));
			form.Dispose();
		}

		[Fact]
		public void choosing_a_saved_connection_brings_its_settings_back()
		{
			// Saves one SQL Server entry (db_type 3) with safe_type 2 and values in every text
			// column.
			Form1 form = app.open(app.db1("insert into aspprogram(db_type,server_txt,db_name,user_name,user_pass,safe_type,rs_txt,fun_txt) values(3,'.','shop','sa','pw',2,'rs9','f_')"));
			// Selecting the entry is enough; no button is clicked.
			app.get<ComboBox>(form, "server").SelectedIndex = 0;
			Assert.True(app.get<RadioButton>(form, "dbtype3").Checked);
			Assert.True(app.get<RadioButton>(form, "safe2").Checked);
			Assert.Equal(new[] { "shop", "sa", "pw", "rs9", "f_" }, new[] { "dbname", "username", "password", "rs_txt", "fun_txt" }.Select(name => app.get<TextBox>(form, name).Text));
			// browse is disabled for this non-Access entry.
			Assert.False(app.get<Button>(form, "browse").Enabled);
			form.Dispose();
		}

		[Fact]
		public void delete_asks_then_removes_the_chosen_connection()
		{
			// Two Access entries, so the test can check that only the chosen one goes.
			string db1 = app.db1("insert into aspprogram(db_type,server_txt,safe_type) values(1,'a.mdb',1);insert into aspprogram(db_type,server_txt,safe_type) values(1,'b.mdb',1)");
			Form1 form = app.open(db1);
			ComboBox server = app.get<ComboBox>(form, "server");
			// With nothing selected, the only dialog is the reminder.
			Assert.Equal(new[] { "删除前请选择服务器！" }, app.click(form, "button3_Click"));
			server.SelectedIndex = server.Items.IndexOf("a.mdb");
			// Answering Cancel to the confirmation leaves both rows in place.
			Assert.Equal(new[] { "确定要删除这个链接吗？" }, app.click(form, "button3_Click", answer: DialogResult.Cancel));
			Assert.Equal(2, app.rows(db1, "select * from aspprogram").Count);
			// Answering OK gives the confirmation, then the success message, and removes a.mdb
			// from both the table and the server list.
			Assert.Equal(new[] { "确定要删除这个链接吗？", "删除成功！" }, app.click(form, "button3_Click"));
			Assert.Equal(new[] { "b.mdb" }, app.rows(db1, "select server_txt from aspprogram"));
			Assert.Equal(new[] { "b.mdb" }, server.Items.Cast<string>());
			form.Dispose();
		}
	}
}
