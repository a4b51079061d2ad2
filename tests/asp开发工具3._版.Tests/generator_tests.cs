/*
 * Tests for the code-generation tabs of Form1, run against the Access database that
 * app.connect_access opens. In that database, table news has primary key id and fields title and
 * hits. Each test picks a table and fields through the named controls, then runs a generate
 * handler by name. It checks the one string that app.click returns from the shown code, or the
 * dialog messages when input is refused. Setting SelectedIndex on a CheckedListBox ticks that
 * item, and the tests rely on this to choose fields. The "app" collection keeps these tests from
 * running in parallel with the other app tests.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace asp开发工具3._版.tests
{
	//代码生成：查询、调用分页、添加、修改、删除、常用函数、表单，读 Form2 显示的代码
	[Collection("app")]
	public class generator_tests
	{
		//查询代码：选 news 表，勾上 title、hits
		static Form1 query_form(int safe = 1)
		{
			// safe 1 makes the generated code read values with plain request(). The filter test
			// passes 2 to get saferequest() instead.
			Form1 form = app.connect_access(safe);
			app.get<TabControl>(form, "tabControl1").SelectedIndex = 1;
			// Index 0 of the table list is news, the only table in the Access database.
			app.get<ComboBox>(form, "seach_tablename").SelectedIndex = 0;
			CheckedListBox fields = app.get<CheckedListBox>(form, "search_fieldname");
			// The search field list keeps the primary key, so index 0 is id. Selecting 1 and then
			// 2 ticks title and hits.
			fields.SelectedIndex = 1;
			fields.SelectedIndex = 2;
			return form;
		}

		static string generate(Form1 form, string handler)
		{
			// Single fails unless exactly one text comes back: the generated code, with no dialog
			// shown before it.
			return app.click(form, handler).Single();
		}

		[Fact]
		public void query_code_reads_the_ticked_fields_sorted_by_the_primary_key()
		{
			Form1 form = query_form();
			// The quantity box starts at 1, so the default single-record query reads top 1.
			Assert.Equal("select top 1 title,hits from news", app.get<TextBox>(form, "sql_yj").Text);
			string code = generate(form, "button6_Click");
			// Variables are declared in tick order, followed by str, sql and Rs.
			Assert.StartsWith("Function get_news()\r\n    Dim title,hits,str,sql,Rs\r\n    Call OpenConn\r\n", code);
			Assert.Contains("    sql=\"select top 1 title,hits from news order by id asc\"\r\n", code);
			Assert.Contains("        title=Rs(\"title\")\r\n        hits=Rs(\"hits\")\r\n", code);
			// The single-record type reads one row, so no loop is generated.
			Assert.DoesNotContain("Do While", code);
			Assert.EndsWith("    get_news=str\r\n    Call CloseConn\r\nEnd Function\r\n", code);
			form.Dispose();
		}

		/// <summary>
		/// codetype2 raises the count to top 10, codetype3 drops top, and codetype4 adds paging
		/// with Rs.AbsolutePage.
		/// </summary>
		[Theory]
		[InlineData("codetype2", "select top 10 title,hits from news", "      Do While Not Rs.EOF\r\n")]
		[InlineData("codetype3", "select title,hits from news", "      Do While Not Rs.EOF\r\n")]
		[InlineData("codetype4", "select title,hits from news", "    Rs.AbsolutePage = page\r\n")]
		public void each_code_type_gives_its_own_query(string type, string sql, string loop)
		{
			Form1 form = query_form();
			app.get<RadioButton>(form, type).Checked = true;
			Assert.Equal(sql, app.get<TextBox>(form, "sql_yj").Text);
			// Only the paging type shows button12, which produces the paging call.
			Assert.Equal(type == "codetype4", app.get<Button>(form, "button12").Visible);
			string code = generate(form, "button6_Click");
			// The paging query is written as "sql = ", so spaces are removed before one pattern is
			// matched for all three types.
			Assert.Contains("sql=\"" + sql + " order by id asc\"\r\n", code.Replace("sql = ", "sql="));
			Assert.Contains(loop, code);
			Assert.Equal(type == "codetype4", code.Contains("    page = request(\"page\")\r\n"));
			form.Dispose();
		}

		[Fact]
		public void a_number_that_is_not_a_number_is_refused()
		{
			Form1 form = query_form();
			TextBox number = app.get<TextBox>(form, "search_num");
			// Non-numeric text raises one dialog, and the box goes back to 1.
			Assert.Equal(new[] { "数量必须是数字！" }, app.dialogs(() => number.Text = "ten"));
			Assert.Equal("1", number.Text);
			// The SQL text keeps the count it had before the refused input.
			Assert.Equal("select top 1 title,hits from news", app.get<TextBox>(form, "sql_yj").Text);
			form.Dispose();
		}

		[Fact]
		public void paging_call_counts_the_rows_and_calls_fpage()
		{
			Form1 form = query_form();
			app.get<RadioButton>(form, "codetype4").Checked = true;
			// The count query is built from the table alone. page defaults to 1 and page_size to
			// 10 when missing or not numeric.
			Assert.Equal("sql = \"select count(*) from news \"\r\n" +
				"page = request(\"page\")\r\n if page =\"\" or not isnumeric(page) then\r\n     page = 1\r\n end if\r\n" +
				"page_size = request(\"page_size\")\r\n if page_size =\"\" or not isnumeric(page_size) then\r\n     page_size= 10\r\n end if\r\n" +
				"Call fpage(\"\",sql,page,page_size)\r\n", generate(form, "button12_Click"));
			form.Dispose();
		}

		[Fact]
		public void add_code_writes_every_field_but_the_primary_key()
		{
			Form1 form = app.connect_access();
			app.get<ComboBox>(form, "add_tablename").SelectedIndex = 0;
			// The add list leaves out the primary key and starts with every remaining field
			// ticked.
			Assert.Equal(new[] { "title", "hits" }, app.get<CheckedListBox>(form, "add_fieldname").CheckedItems.Cast<string>());
			// "where id = null" matches no row, so the recordset opens empty, ready for addnew.
			Assert.Equal("Function Add_news()\r\n    Dim title,hits,sql,Rs\r\n" +
				"    title = request(\"title\")\r\n    hits = request(\"hits\")\r\n    Call OpenConn\r\n" +
				"    sql=\"select title,hits from news where id = null\"\r\n" +
				"    set Rs = server.createobject(\"adodb.recordset\")\r\n    Rs.open sql,conn,1,3\r\n    Rs.addnew\r\n" +
				"    Rs(\"title\") = title\r\n    Rs(\"hits\") = hits\r\n    Rs.update\r\n    Rs.close\r\n    set Rs = nothing\r\n" +
				"    Call CloseConn\r\nEnd Function", generate(form, "button10_Click"));
			form.Dispose();
		}

		[Fact]
		public void a_table_without_a_primary_key_gives_every_field_and_no_key_condition()
		{
			Form1 form = app.connect_access();
			// The table is created straight in the database file named in the server box.
			// Button2Click then reconnects so the table lists include it.
			app.exec(app.get<ComboBox>(form, "server").Text, "create table notes(title text, body text)");
			app.click(form, "Button2Click");
			ComboBox tables = app.get<ComboBox>(form, "add_tablename");
			// The table is found by name, since its position in the list depends on the other
			// tables.
			tables.SelectedIndex = tables.Items.IndexOf("notes");
			Assert.Equal(new[] { "title", "body" }, app.get<CheckedListBox>(form, "add_fieldname").CheckedItems.Cast<string>());
			// Without a primary key, nothing is left out of the field list and no where clause is
			// added.
			Assert.Contains("    sql=\"select title,body from notes\"\r\n", generate(form, "button10_Click"));
			form.Dispose();
		}

		[Fact]
		public void modify_code_updates_the_ticked_fields_with_and_without_where()
		{
			Form1 form = app.connect_access();
			app.get<ComboBox>(form, "modify_tablename").SelectedIndex = 0;
			CheckedListBox fields = app.get<CheckedListBox>(form, "modify_fieldname");
			// The modify list leaves out the primary key and starts with nothing ticked.
			Assert.Equal(new[] { "title", "hits" }, fields.Items.Cast<string>());
			fields.SelectedIndex = 1;
			Assert.Equal("Select hits from news", app.get<TextBox>(form, "modify_sqlyj").Text);
			string code = generate(form, "button11_Click");
			Assert.Contains("Function Modify_news(hits)\r\n    Dim sql,Rs\r\n", code);
			Assert.Contains("    sql=\"Select hits from news\"\r\n", code);
			Assert.Contains("    Rs(\"hits\") = hits\r\n    Rs.update\r\n", code);
			// The part between @@ and @ becomes a variable named after the column before "=". The
			// SQL string then concatenates that variable.
			app.get<TextBox>(form, "modify_where2").Text = "where id=@@ request.Querystring(\"id\")@";
			// Ticking title as well makes the generated code take id, title and hits.
			fields.SelectedIndex = 0;
			code = generate(form, "button11_Click");
			// The where variable is read first, followed by the ticked fields in order.
			Assert.StartsWith("    id = request(\"id\")\r\n    title = request(\"title\")\r\n", code);
			Assert.Contains("Function Modify_news(id,title,hits)\r\n    Dim sql,Rs\r\n", code);
			Assert.Contains("    sql=\"Select title,hits from news where id=\" & id & \"\"\r\n", code);
			form.Dispose();
		}

		[Fact]
		public void query_add_and_modify_without_a_table_or_a_field_say_so()
		{
			Form1 form = app.connect_access();
			// With no table chosen, both query and add stop at the table check.
			Assert.Equal(new[] { "表名不能为空！请检查" }, app.click(form, "button6_Click"));
			Assert.Equal(new[] { "表名不能为空！请检查" }, app.click(form, "button10_Click"));
			app.get<ComboBox>(form, "add_tablename").SelectedIndex = 0;
			// Unticking both default fields leaves add with a table but no field.
			app.get<CheckedListBox>(form, "add_fieldname").SetItemChecked(0, false);
			app.get<CheckedListBox>(form, "add_fieldname").SetItemChecked(1, false);
			Assert.Equal(new[] { "字段不能为空！请检查" }, app.click(form, "button10_Click"));
			app.get<ComboBox>(form, "modify_tablename").SelectedIndex = 0;
			// Modify starts with no field ticked, so choosing only a table fails the field check.
			Assert.Equal(new[] { "字段不能为空！请检查" }, app.click(form, "button11_Click"));
			form.Dispose();
		}

		[Fact]
		public void delete_code_deletes_with_and_without_where()
		{
			Form1 form = app.connect_access();
			app.get<ComboBox>(form, "del_tablename").SelectedIndex = 0;
			// With the where box empty, the generated delete has no condition on news.
			Assert.Equal("Function Del_news()\r\n  Call OpenConn\r\n    sql=\"Delete From news \"\r\n  conn.execute(sql)\r\n" +
				"  response.redirect(\"?\")\r\n  Call CloseConn\r\nEnd Function\r\n", generate(form, "button13_Click"));
			app.get<TextBox>(form, "fwhere2").Text = "where id=@@ request.Querystring(\"id\")@";
			string code = generate(form, "button13_Click");
			// Delete keeps the request expression exactly as written between @@ and @. Modify
			// turns it into request("id").
			Assert.Contains("  id =  request.Querystring(\"id\")\r\n  sql=\"Delete From news where id=\" & id & \"\"\r\n", code);
			form.Dispose();
		}

		[Fact]
		public void non_function_code_has_no_function_around_it()
		{
			Form1 form = query_form();
			app.get<ComboBox>(form, "add_tablename").SelectedIndex = 0;
			app.get<ComboBox>(form, "modify_tablename").SelectedIndex = 0;
			app.get<CheckedListBox>(form, "modify_fieldname").SelectedIndex = 0;
			app.get<ComboBox>(form, "del_tablename").SelectedIndex = 0;
			// The fun02 radio on each tab makes that tab produce bare statements instead of a
			// Function.
			foreach (string radio in new[] { "fun02", "add_fun02", "modify_fun02", "del_fun02" })
			{
				app.get<RadioButton>(form, radio).Checked = true;
			}
			string query = generate(form, "button6_Click");
			Assert.StartsWith("    Call OpenConn\r\n", query);
			Assert.Contains("         '上面的变量可以用在页面的任何地方，请注意不要重名\r\n", query);
			Assert.StartsWith("    title = request(\"title\")\r\n", generate(form, "button10_Click"));
			Assert.Contains("\r\nsql=\"Select title from news\"\r\n", generate(form, "button11_Click"));
			Assert.StartsWith("  Call OpenConn\r\n", generate(form, "button13_Click"));
			foreach (string handler in new[] { "button6_Click", "button10_Click", "button11_Click", "button13_Click" })
			{
				Assert.DoesNotContain("Function", generate(form, handler));
			}
			form.Dispose();
		}

		[Fact]
		public void filter_mode_reads_every_value_through_saferequest()
		{
			// Connecting with safe 2 switches every generated read to saferequest.
			Form1 form = query_form(2);
			app.get<RadioButton>(form, "codetype4").Checked = true;
			Assert.Contains("    page=saferequest(\"page\",1,1)\r\n    page_size=saferequest(\"page_size\",1,10)\r\n", generate(form, "button6_Click"));
			Assert.Contains("page = SafeRequest(\"page\",1,1)\r\npage_size = SafeRequest(\"page_size\",1,10)\r\n", generate(form, "button12_Click"));
			app.get<ComboBox>(form, "add_tablename").SelectedIndex = 0;
			// Add assumes a string field of up to 100 characters and leaves a note to change it.
			Assert.Contains("    title = saferequest(\"title\",0,100)   '注意：这里默认为字符类型，根据自己的需要修改\r\n", generate(form, "button10_Click"));
			app.get<ComboBox>(form, "modify_tablename").SelectedIndex = 0;
			app.get<CheckedListBox>(form, "modify_fieldname").SelectedIndex = 0;
			Assert.Contains("    title = saferequest(\"title\",0,100)", generate(form, "button11_Click"));
			form.Dispose();
		}

		[Fact]
		public void common_functions_give_saferequest_connection_and_paging_code()
		{
			Form1 form = app.connect_access();
			// button8 gives SafeRequest, button7 the OpenConn connection code for news.mdb, and
			// button9 the fpage paging function.
			string saferequest = generate(form, "button8_Click");
			Assert.StartsWith("'功能防sql注入，包括字符型变量和数字型变量。\r\n", saferequest);
			Assert.Contains("Function SafeRequest(ParaName,ParaType,lenlimit)\r\n", saferequest);
			Assert.StartsWith("Sub OpenConn() '连接数据库代码\r\n    db=\"news.mdb\"\r\n    path = server.MapPath(db)\r\n", generate(form, "button7_Click"));
			string fpage = generate(form, "button9_Click");
			Assert.StartsWith("Function fpage(cs,sql,page,page_size)\r\n", fpage);
			// cs holds parameter names split on "|". Each one is URL-encoded into s2, so page
			// links keep those request values.
			Assert.Contains("  s=Split(cs,\"|\")\r\n", fpage);
			Assert.Contains("        s2 = s2 & \"&\" & s(i) &\"=\" & server.URLEncode(request(s(i)))\r\n", fpage);
			Assert.Contains("  Set rs=Server.CreateObject(\"Adodb.Recordset\")\r\n  rs.open sql2,conn,1,1\r\n", fpage);
			Assert.Contains("  end If\r\n  page=cint(page)\r\n", fpage);
			//页码链接：page、s2 和后面的文字连成一个合法的 VBScript 表达式
			Assert.Contains("page=\" & page-1 & s2 & \"\"\">上一页</a> | \" & vbnewline\r\n", fpage);
			Assert.Contains("page=\" & i & s2 & \"\"\"> \" & i & \"</a> \" & vbnewline\r\n", fpage);
			// The next and last links add "&" after s2, while the previous link and page numbers
			// do not.
			Assert.Contains("page=\"&page+1 & s2 & \"&\"\"\">下一页</a>", fpage);
			Assert.Contains("page=\"&pagenum & s2 & \"&\"\"\">尾页</a>", fpage);
			form.Dispose();
		}

		[Fact]
		public void form_code_has_one_input_per_ticked_field()
		{
			Form1 form = app.connect_access();
			app.get<ComboBox>(form, "form_tablename").SelectedIndex = 0;
			CheckedListBox fields = app.get<CheckedListBox>(form, "form_fieldname");
			Assert.Equal(new[] { "title", "hits" }, fields.Items.Cast<string>());
			// Only hits is ticked, so the output is exactly one input line, which shows the hits
			// variable.
			fields.SelectedIndex = 1;
			Assert.Equal("<input type=\"text\" name=\"hits\" id=\"hits\" value=\"<%=hits%>\">\r\n", generate(form, "button16_Click"));
			form.Dispose();
		}
	}
}
