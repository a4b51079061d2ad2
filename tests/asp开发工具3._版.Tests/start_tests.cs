/*
 * Tests what Form1 does at startup and in its start-tab buttons. The tests cover saved connections
 * from the aspprogram table, the version labels filled by the update check, the message shown when
 * the update host cannot be reached, the download link starting a browser process, and exit.
 */
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace asp开发工具3._版.tests
{
	[Collection("app")]
	public class start_tests
	{
		[Fact]
		public void start_lists_saved_connections_newest_first_and_shows_the_newer_version()
		{
			// Two saved rows are inserted, and the later one is expected first in the server list.
			string db1 = app.db1("insert into aspprogram(db_type,server_txt,safe_type,rs_txt) values(1,'old.mdb',1,'Rs');" +
				"insert into aspprogram(db_type,server_txt,safe_type,rs_txt) values(2,'(local)',1,'Rs');");
			Form1 form = app.open(db1);
			Assert.Equal(new[] { "(local)", "old.mdb" }, app.get<ComboBox>(form, "server").Items.Cast<string>());
			Assert.Equal("asp开发工具3.01版", form.Text);
			Assert.Equal("程序当前版本：3.01", app.get<Label>(form, "program_ver").Text);
			// The update check reports 3.02, which is newer than 3.01, so the download link is
			// shown.
			Assert.Equal("最新版本：3.02", app.get<Label>(form, "program_newver").Text);
			Assert.True(app.get<LinkLabel>(form, "down_load").Visible);
			form.Dispose();
		}

		[Fact]
		public void an_unreachable_update_host_shows_the_network_message()
		{
			int closed = app.free_port();//先让 app 设好 http_proxy，再记下默认代理
			IWebProxy proxy = WebRequest.DefaultWebProxy;
			// All web requests go through a proxy on a port with nothing listening, so the update
			// check fails.
			WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + closed);
			try
			{
				Form1 form = app.open(app.db1());
				Assert.Equal("请检查您的网络情况", app.get<Label>(form, "program_newver").Text);
				Assert.False(app.get<LinkLabel>(form, "down_load").Visible);
				form.Dispose();
			}
			finally
			{
				// The default proxy is restored so later tests reach the update host again.
				WebRequest.DefaultWebProxy = proxy;
			}
		}

		[Fact]
		public void download_link_opens_the_browser_at_the_download_address()
		{
			string dir = app.temp_dir();
			string log = Path.Combine(dir, "opened.txt");
			// The script records its arguments, and putting it first on PATH makes it the program
			// the link click starts.
			File.WriteAllText(Path.Combine(dir, "iexplore.exe"), "#!/bin/sh\necho \"$*\" > " + log + "\n");
			System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(dir, "iexplore.exe")).WaitForExit();
			string path = System.Environment.GetEnvironmentVariable("PATH");
			System.Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
			Form1 form = app.open(app.db1());
			app.click(form, "down_load_LinkClicked");
			// Waits up to 50 × 100 ms, five seconds, for the started process to write the log.
			for (int i = 0; i < 50 && !File.Exists(log); i++) Thread.Sleep(100);
			System.Environment.SetEnvironmentVariable("PATH", path);
			Assert.Equal("http://tools.example/down/aspgj3.02.rar\n", File.ReadAllText(log));
			form.Dispose();
		}

		[Fact]
		public void exit_closes_the_main_window()
		{
			Form1 form = app.open(app.db1());
			app.click(form, "Button4Click");
			// Button4Click disposes the form itself, so the test does not call Dispose.
			Assert.True(form.IsDisposed);
		}
	}
}
