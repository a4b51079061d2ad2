/*
 * Modal viewer for generated code: the caller sets str and, optionally, msg_title before showing
 * it, and Form2_Load copies them into the scrollable text box and the title bar. A null msg_title
 * keeps the default title.
 */
using System;
using System.Windows.Forms;

namespace asp开发工具3._版
{
	/// <summary>
	/// 代码窗口：显示生成的代码，可以选中复制。
	/// </summary>
	public class Form2 : Form
	{
		public string str;//显示的代码
		public string msg_title;//窗口标题
		public Form2()
		{
			InitializeComponent();
		}

		void Form2_Load(object sender, EventArgs e)
		{
			code_txt.Text = str;
			if (msg_title != null)
			{
				this.Text = msg_title;
			}
		}

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.code_txt = new System.Windows.Forms.TextBox();
			this.button1 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// code_txt
			// 
			this.code_txt.Font = new System.Drawing.Font("宋体", 9F);
			this.code_txt.Location = new System.Drawing.Point(12, 12);
			this.code_txt.Multiline = true;
			this.code_txt.Name = "code_txt";
			this.code_txt.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.code_txt.Size = new System.Drawing.Size(560, 380);
			this.code_txt.TabIndex = 0;
			this.code_txt.WordWrap = false;
			// 
			// button1
			// 
			this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button1.Location = new System.Drawing.Point(497, 402);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 1;
			this.button1.Text = "确定";
			this.button1.UseVisualStyleBackColor = true;
			// 
			// Form2
			// 
			this.AcceptButton = this.button1;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(584, 437);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.code_txt);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form2";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "生成的代码";
			this.Load += new System.EventHandler(this.Form2_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.TextBox code_txt;
		private System.Windows.Forms.Button button1;
	}
}
