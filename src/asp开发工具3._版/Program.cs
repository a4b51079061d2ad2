/*
 * Runs the message loop with Form1 as the main window.
 */
using System;
using System.Windows.Forms;

namespace asp开发工具3._版
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new Form1());
		}
	}
}
