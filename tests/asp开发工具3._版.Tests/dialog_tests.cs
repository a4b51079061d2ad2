/*
 * Tests how Form1 uses wheredlg and orderby. The dialogs are filled through app.click's fill
 * callback. The tests then check the clause put into Form1's boxes, the SQL preview built from it,
 * and the ASP code the generate buttons produce. news_form connects with the chosen safe setting
 * and picks the news table on the query, modify and delete pages.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace asp开发工具3._版.tests
{
	//Where条件（wheredlg）和 Order顺序（orderby）
	[Collection("app")]
	public class dialog_tests
	{
		/// <summary>
		/// What where_title_and_id builds: title as quoted text from request.Form, id unquoted from
		/// request.Querystring, joined by the default and.
		/// </summary>
		const string condition = "where title='@@ request.Form(\"title\")@' and id=@@ request.Querystring(\"id\")@";

		//在 wheredlg 里加两个条件：文本的 title 来自 request.Form，数字的 id 来自 request.Querystring
		static void where_title_and_id(Form dialog)
		{
			ComboBox field = app.get<ComboBox>(dialog, "field_name");
			// Changing the selected field copies its name into para_name, so the parameters are
			// named title and id.
			field.SelectedItem = "title";
			app.get<CheckBox>(dialog, "is_text").Checked = true;
			app.get<Button>(dialog, "button1").PerformClick();
			field.SelectedItem = "id";
			app.get<CheckBox>(dialog, "is_text").Checked = false;
			// Index 1 is request.Querystring.
			app.get<ComboBox>(dialog, "request_type").SelectedIndex = 1;
			app.get<Button>(dialog, "button1").PerformClick();
		}

		//在查询、修改、删除三页都选 news 表，查询和修改勾上 title
		static Form1 news_form(int safe = 1)
		{
			Form1 form = app.connect_access(safe);
			app.get<ComboBox>(form, "seach_tablename").SelectedIndex = 0;
			app.get<CheckedListBox>(form, "search_fieldname").SelectedIndex = 1;
			app.get<ComboBox>(form, "modify_tablename").SelectedIndex = 0;
			app.get<CheckedListBox>(form, "modify_fieldname").SelectedIndex = 0;
			app.get<ComboBox>(form, "del_tablename").SelectedIndex = 0;
			return form;
		}

		[Fact]
		public void where_dialog_writes_the_condition_for_query_modify_and_delete()
		{
			Form1 form = app.connect_access();
			// Before any table is chosen, the button only shows the empty-table message.
			Assert.Equal(new[] { "表名不能为空！请检查" }, app.click(form, "button1_Click_1"));
			form.Dispose();
			form = news_form();
			string[] fields = null;
			// The fill callback records the dialog's field list, then Cancel closes it.
			app.click(form, "button1_Click_1", dialog => fields = app.get<ComboBox>(dialog, "field_name").Items.Cast<string>().ToArray(), DialogResult.Cancel);
			Assert.Equal(new[] { "id", "title", "hits" }, fields);
			// Cancel leaves Form1's condition box empty.
			Assert.Equal("", app.get<TextBox>(form, "fwhere").Text);
			app.click(form, "button1_Click_1", where_title_and_id);
			Assert.Equal(condition, app.get<TextBox>(form, "fwhere").Text);
			// The query preview adds the condition after the top 1 select of the checked field.
			Assert.Equal("select top 1 title from news " + condition, app.get<TextBox>(form, "sql_yj").Text);
			// The same dialog steps on the modify page's and delete page's where buttons give the
			// same condition.
			app.click(form, "button15_Click", where_title_and_id);
			Assert.Equal(condition, app.get<TextBox>(form, "modify_where2").Text);
			Assert.Equal("Select title from news " + condition, app.get<TextBox>(form, "modify_sqlyj").Text);
			app.click(form, "button14_Click", where_title_and_id);
			Assert.Equal(condition, app.get<TextBox>(form, "fwhere2").Text);
			Assert.Equal("delete from news " + condition, app.get<TextBox>(form, "del_sqlyj").Text);
			form.Dispose();
		}

		[Fact]
		public void order_dialog_adds_fields_in_turn_and_the_query_sorts_by_them()
		{
			Form1 form = news_form();
			string shown = null;
			app.click(form, "button5_Click", dialog =>
			{
				shown = app.get<TextBox>(dialog, "order_sql").Text;
				app.get<ComboBox>(dialog, "field_name").SelectedItem = "title";
				app.get<Button>(dialog, "button1").PerformClick();
				app.get<ComboBox>(dialog, "field_name").SelectedItem = "hits";
				app.get<ComboBox>(dialog, "order_type").SelectedItem = "desc";
				app.get<Button>(dialog, "button1").PerformClick();
			});
			// The first open shows no order yet.
			Assert.Equal("", shown);
			// title keeps the default asc; hits is switched to desc.
			Assert.Equal("order by title asc, hits desc", app.get<TextBox>(form, "forder").Text);
			Assert.Equal("select top 1 title from news order by title asc, hits desc", app.get<TextBox>(form, "sql_yj").Text);
			// The generated query code carries the preview SQL in its sql= line.
			Assert.Contains("    sql=\"select top 1 title from news order by title asc, hits desc\"\r\n", app.click(form, "button6_Click").Single());
			//再打开时先显示当前的排序
			app.click(form, "button5_Click", dialog => shown = app.get<TextBox>(dialog, "order_sql").Text, DialogResult.Cancel);
			// The reopened dialog starts from the order already built.
			Assert.Equal("order by title asc, hits desc", shown);
			form.Dispose();
		}

		/// <summary>
		/// safe 1 reads id with request; safe 2, the filter option, uses Saferequest with the
		/// arguments shown.
		/// </summary>
		[Theory]
		[InlineData(1, "id = request(\"id\")\r\n")]
		[InlineData(2, "id = Saferequest (\"id\",1,0)\r\n")]
		public void generated_code_carries_the_condition_variables(int safe, string id_line)
		{
			Form1 form = news_form(safe);
			// With codetype4 checked, the generated code reads the condition values into
			// variables.
			app.get<RadioButton>(form, "codetype4").Checked = true;
			app.click(form, "button1_Click_1", where_title_and_id);
			app.click(form, "button15_Click", where_title_and_id);
			app.click(form, "button14_Click", where_title_and_id);
			// In the generated code the placeholders become ASP string joins: '" & title & "' for
			// the quoted text value and " & id & " for the number.
			string where = "where title='\" & title & \"' and id=\" & id & \"";
			string query = app.click(form, "button6_Click").Single();
			string paging = app.click(form, "button12_Click").Single();
			string modify = app.click(form, "button11_Click").Single();
			string delete = app.click(form, "button13_Click").Single();
			// The query code fills id from request.Querystring, with two spaces after the equals
			// sign as generated.
			Assert.Contains("id =  request.Querystring(\"id\")\r\n", query);
			Assert.Contains("sql = \"select title from news " + where + " order by id asc\"\r\n", query);
			// Paging code opens with one line per condition variable. title uses request("title")
			// under safe 1, or Saferequest with 0 and 100 under safe 2, and id_line follows.
			Assert.StartsWith("title = " + (safe == 1 ? "request(\"title\")\r\n" : "Saferequest (\"title\",0,100) '这里的100是字符长度，根据自己的实际需要修改\r\n") + id_line, paging);
			Assert.Contains("sql = \"select count(*) from news " + where + "\"\r\n", paging);
			// fpage gets the names title and id joined by |.
			Assert.Contains("Call fpage(\"title|id\",sql,page,page_size)\r\n", paging);
			Assert.Contains("    " + id_line, modify);
			Assert.Contains("    sql=\"Select title from news " + where + "\"\r\n", modify);
			// The delete code reads id from the query string right before its Delete From
			// statement.
			Assert.Contains("id =  request.Querystring(\"id\")\r\n  sql=\"Delete From news " + where + "\"\r\n", delete);
			form.Dispose();
		}
	}
}
