// 测试帮手：建数据库文件，启动替身服务器，打开 Form1，调用它的处理程序，读出并关掉弹出的对话框。
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

namespace asp开发工具3._版.tests
{
	//所有测试在一个集合里依次运行，跑完后关掉启动过的替身服务器
	[CollectionDefinition("app")]
	public class app_collection : ICollectionFixture<app_collection>, IDisposable
	{
		/// <summary>
		/// xUnit disposes this fixture once every test in the "app" collection has run; it kills
		/// each server process started through start_server.
		/// </summary>
		public void Dispose()
		{
			app.servers.ForEach(p => p.Kill());
		}
	}

	static class app
	{
		/// <summary>
		/// Walks up from the test output folder to the first directory that holds a stubs folder.
		/// </summary>
		public static readonly string root = find_root();
		public static readonly List<Process> servers = new List<Process>();
		static string sql_folder;

		/// <summary>
		/// Runs before the first use of app. It starts update_server.py once and sets this
		/// process's http_proxy variable to the port that server listens on.
		/// </summary>
		static app()
		{
			int port = start_server("update_server.py");
			Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + port);
		}

		static string find_root()
		{
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			while (!Directory.Exists(Path.Combine(dir, "stubs")))
			{
				dir = Path.GetDirectoryName(dir);
			}
			return dir;
		}

		//在空闲端口上启动 stubs/ 里的服务器，等它能连上
		public static int start_server(string script, string args = "", int port = 0)
		{
			// A port of 0 means any free port; create_sql_db passes 1433 for the TDS stub.
			if (port == 0)
			{
				port = free_port();
			}
			// The script gets its port as the first argument, followed by args. The process is
			// recorded before the wait, so the collection's Dispose kills it even if it never
			// accepts a connection.
			servers.Add(Process.Start(new ProcessStartInfo("python3", Path.Combine(root, "stubs", script) + " " + port + " " + args) { UseShellExecute = false }));
			// Polls up to 100 times, 100 ms apart (about ten seconds), until a TCP connect to the
			// port succeeds.
			for (int i = 0; i < 100; i++)
			{
				try
				{
					new TcpClient("127.0.0.1", port).Close();
					return port;
				}
				catch (SocketException)
				{
					System.Threading.Thread.Sleep(100);
				}
			}
			throw new Exception(script + " 没有启动");
		}

		//一个此刻没人监听的本机端口
		public static int free_port()
		{
			// Binding port 0 lets the system choose. The port is released again on Stop, so it is
			// only known to be free at that moment.
			TcpListener free = new TcpListener(IPAddress.Loopback, 0);
			free.Start();
			int port = ((IPEndPoint)free.LocalEndpoint).Port;
			free.Stop();
			return port;
		}

		//SQL Server 替身（端口 1433）里的新数据库，返回数据库名
		public static string create_sql_db(string sql)
		{
			// The first call starts the TDS stub on 1433, serving one temp folder; later calls
			// reuse that folder. Each database is a SQLite file named after it with a .db suffix.
			if (sql_folder == null)
			{
				sql_folder = temp_dir();
				start_server("tds_server.py", sql_folder, 1433);
			}
			// Eight hex digits from a new Guid give each test its own database name, for example
			// shop followed by those digits.
			string name = "shop" + Guid.NewGuid().ToString("N").Substring(0, 8);
			create_db(Path.Combine(sql_folder, name + ".db"), sql);
			return name;
		}

		public static string temp_dir()
		{
			string dir = Path.Combine(Path.GetTempPath(), "aspgj-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			return dir;
		}

		//新的 SQLite 数据库文件（这里的 Access .mdb）
		public static string create_db(string file, string sql)
		{
			// The sql may hold several statements separated by semicolons, as news_mdb passes.
			exec(file, sql);
			return file;
		}

		public static void exec(string file, string sql)
		{
			using (SqliteConnection conn = new SqliteConnection("Data Source=" + file))
			{
				conn.Open();
				new SqliteCommand(sql, conn).ExecuteNonQuery();
			}
		}

		public static List<string> rows(string file, string sql)
		{
			List<string> result = new List<string>();
			using (SqliteConnection conn = new SqliteConnection("Data Source=" + file))
			{
				conn.Open();
				SqliteDataReader reader = new SqliteCommand(sql, conn).ExecuteReader();
				while (reader.Read())
				{
					// Each row is one string with its columns joined by |, such as
					// "1|<path>|1|Rs". DBNull prints as an empty string, so a null column leaves
					// an empty part.
					result.Add(string.Join("|", Enumerable.Range(0, reader.FieldCount).Select(i => reader[i].ToString())));
				}
			}
			return result;
		}

		//程序自带的 db1.mdb 的副本，可以先存几条连接
		public static string db1(string sql = "")
		{
			// Each call copies the shipped db1.mdb into its own temp folder, so saved connections
			// written by one test never reach another.
			string file = Path.Combine(temp_dir(), "db1.mdb");
			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "db1.mdb"), file);
			if (sql != "")
			{
				exec(file, sql);
			}
			return file;
		}

		public static Form1 open(string db1_file)
		{
			Form1 form = new Form1();
			// dbpath is set before Show because Show raises the form's Load event.
			form.dbpath = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + db1_file;
			form.Show();
			return form;
		}

		//有 news、users 两个表的 Access 数据库
		public static string news_mdb()
		{
			return create_db(Path.Combine(temp_dir(), "news.mdb"),
				"create table news(id integer primary key autoincrement, title text, hits int);" +
				"create table users(uid integer primary key, name text)");
		}

		//Form1 连上 news_mdb；safe 为 2 时选“过滤”
		public static Form1 connect_access(int safe = 1)
		{
			// Connects a new form on a fresh db1 copy to a new news.mdb, with safe1 or safe2
			// checked. Button2Click runs through click, so its message box is answered OK.
			Form1 form = open(db1());
			get<ComboBox>(form, "server").Text = news_mdb();
			get<RadioButton>(form, "safe" + safe).Checked = true;
			click(form, "Button2Click");
			return form;
		}

		public static T get<T>(object form, string name)
		{
			// Finds public or private instance fields by name. A wrong name makes GetField return
			// null and GetValue throw.
			return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
		}

		//调用处理程序，见 dialogs
		public static List<string> click(Form form, string handler, Action<Form> fill = null, DialogResult answer = DialogResult.OK)
		{
			// Handlers are invoked with a null sender and null event args. An exception inside the
			// handler arrives wrapped in TargetInvocationException.
			return dialogs(() => form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null }), fill, answer);
		}

		//做 act；返回期间弹出的每个对话框的文字（MessageBox 的文字，Form2 显示的代码）。
		//其它对话框（wheredlg、orderby、选文件）先交给 fill 操作，再按 answer 关掉。
		public static List<string> dialogs(Action act, Action<Form> fill = null, DialogResult answer = DialogResult.OK)
		{
			List<string> shown = new List<string>();
			HashSet<Form> seen = new HashSet<Form>();
			// A Windows Forms timer ticks on the UI thread. The modal loop of a dialog opened by
			// act keeps pumping messages, so the tick can find and close that dialog while act is
			// still blocked.
			Timer timer = new Timer();
			timer.Interval = 20;
			timer.Tick += (s, e) =>
			{
				foreach (Form dialog in Application.OpenForms.Cast<Form>().ToArray())
				{
					// Skips non-modal and hidden forms, and any form already in seen. A dialog
					// still open on a later tick is therefore handled only once.
					if (!dialog.Modal || !dialog.Visible || !seen.Add(dialog)) continue;
					// A form with a private msgbox_text field counts as a message box: its text is
					// recorded and it is answered with answer.
					FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
					if (text != null)
					{
						shown.Add((string)text.GetValue(dialog));
						// Setting DialogResult on a modal form closes it, and that value becomes
						// the dialog's result.
						dialog.DialogResult = answer;
					}
					else if (dialog is Form2)
					{
						// Form2 is always closed with OK, whatever answer is.
						shown.Add(get<TextBox>(dialog, "code_txt").Text);
						dialog.DialogResult = DialogResult.OK;
					}
					else
					{
						// Any other modal form needs fill; with the default null fill this call
						// throws inside the tick.
						fill(dialog);
						dialog.DialogResult = answer;
					}
				}
			};
			timer.Start();
			try
			{
				act();
			}
			finally
			{
				// Stops the ticks once act returns or throws, so later dialogs are left alone.
				timer.Dispose();
			}
			// Texts appear in the order the dialogs were met.
			return shown;
		}
	}
}
