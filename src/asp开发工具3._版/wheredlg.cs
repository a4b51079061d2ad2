/*
 * Dialog that builds a WHERE clause. Each Add turns the chosen field, comparison operator, request
 * source and parameter name into one condition and joins it to the public where_sql box, which the
 * caller reads after OK. Values are written as @@ request.Form("name")@ or @@
 * request.Querystring("name")@ placeholders rather than literal values.
 */
using System;
using System.Windows.Forms;

namespace asp开发工具3._版
{
	/// <summary>
	/// 生成Where条件：值写成 @@ request.Form("参数名")@ 或 @@ request.Querystring("参数名")@，文本值加单引号。
	/// </summary>
	public class wheredlg : fielddlg
	{
		public wheredlg()
		{
			InitializeComponent();
		}

		void wheredlg_Load(object sender, EventArgs e)
		{
			// Setting SelectedIndex to 0 inside getfieldname already raises SelectedIndexChanged,
			// so para_name starts out as the first field's name.
			getfieldname(field_name);
			compare.SelectedIndex = 0;
			request_type.SelectedIndex = 0;
		}

		//参数名默认为字段名
		void field_name_SelectedIndexChanged(object sender, EventArgs e)
		{
			para_name.Text = field_name.Text;
		}

		//添加条件
		void button1_Click(object sender, EventArgs e)
		{
			// With request.Form and parameter title this gives @@ request.Form("title")@; a
			// checked is_text wraps it in single quotes.
			string value = "@@ " + request_type.Text + "(\"" + para_name.Text.Trim() + "\")@";
			if (is_text.Checked == true)
			{
				value = "'" + value + "'";
			}
			// No spaces go around the operator: title='@@ request.Form("title")@'.
			string condition = field_name.Text + compare.Text + value;
			if (where_sql.Text.Trim() == "")
			{
				where_sql.Text = "where " + condition;
			}
			else
			{
				// The and/or choice only counts from the second condition on, since the first
				// always opens with "where ". Example: "where title='@@ request.Form("title")@'
				// and id=@@ request.Querystring("id")@".
				where_sql.Text = where_sql.Text.Trim() + (or_type.Checked ? " or " : " and ") + condition;
			}
		}

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.field_name = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.compare = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.request_type = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.para_name = new System.Windows.Forms.TextBox();
			this.is_text = new System.Windows.Forms.CheckBox();
			this.and_type = new System.Windows.Forms.RadioButton();
			this.or_type = new System.Windows.Forms.RadioButton();
			this.button1 = new System.Windows.Forms.Button();
			this.where_sql = new System.Windows.Forms.TextBox();
			this.button2 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(29, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "字段";
			// 
			// field_name
			// 
			this.field_name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.field_name.Location = new System.Drawing.Point(70, 12);
			this.field_name.Name = "field_name";
			this.field_name.Size = new System.Drawing.Size(140, 20);
			this.field_name.TabIndex = 1;
			this.field_name.SelectedIndexChanged += new System.EventHandler(this.field_name_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(225, 15);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(29, 12);
			this.label2.TabIndex = 2;
			this.label2.Text = "比较";
			// 
			// compare
			// 
			this.compare.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.compare.Items.AddRange(new object[] { "=", "<>", ">", "<", ">=", "<=" });
			this.compare.Location = new System.Drawing.Point(260, 12);
			this.compare.Name = "compare";
			this.compare.Size = new System.Drawing.Size(60, 20);
			this.compare.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 45);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(29, 12);
			this.label3.TabIndex = 4;
			this.label3.Text = "取值";
			// 
			// request_type
			// 
			this.request_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.request_type.Items.AddRange(new object[] { "request.Form", "request.Querystring" });
			this.request_type.Location = new System.Drawing.Point(70, 42);
			this.request_type.Name = "request_type";
			this.request_type.Size = new System.Drawing.Size(140, 20);
			this.request_type.TabIndex = 5;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(225, 45);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(41, 12);
			this.label4.TabIndex = 6;
			this.label4.Text = "参数名";
			// 
			// para_name
			// 
			this.para_name.Location = new System.Drawing.Point(272, 42);
			this.para_name.Name = "para_name";
			this.para_name.Size = new System.Drawing.Size(100, 21);
			this.para_name.TabIndex = 7;
			// 
			// is_text
			// 
			this.is_text.AutoSize = true;
			this.is_text.Location = new System.Drawing.Point(70, 72);
			this.is_text.Name = "is_text";
			this.is_text.Size = new System.Drawing.Size(60, 16);
			this.is_text.TabIndex = 8;
			this.is_text.Text = "文本值";
			this.is_text.UseVisualStyleBackColor = true;
			// 
			// and_type
			// 
			this.and_type.AutoSize = true;
			this.and_type.Checked = true;
			this.and_type.Location = new System.Drawing.Point(160, 72);
			this.and_type.Name = "and_type";
			this.and_type.Size = new System.Drawing.Size(41, 16);
			this.and_type.TabIndex = 9;
			this.and_type.TabStop = true;
			this.and_type.Text = "and";
			this.and_type.UseVisualStyleBackColor = true;
			// 
			// or_type
			// 
			this.or_type.AutoSize = true;
			this.or_type.Location = new System.Drawing.Point(210, 72);
			this.or_type.Name = "or_type";
			this.or_type.Size = new System.Drawing.Size(35, 16);
			this.or_type.TabIndex = 10;
			this.or_type.Text = "or";
			this.or_type.UseVisualStyleBackColor = true;
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(297, 68);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 11;
			this.button1.Text = "添加";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// where_sql
			// 
			this.where_sql.Location = new System.Drawing.Point(12, 100);
			this.where_sql.Multiline = true;
			this.where_sql.Name = "where_sql";
			this.where_sql.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.where_sql.Size = new System.Drawing.Size(360, 80);
			this.where_sql.TabIndex = 12;
			// 
			// button2
			// 
			this.button2.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button2.Location = new System.Drawing.Point(216, 190);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(75, 23);
			this.button2.TabIndex = 13;
			this.button2.Text = "确定";
			this.button2.UseVisualStyleBackColor = true;
			// 
			// button3
			// 
			this.button3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button3.Location = new System.Drawing.Point(297, 190);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(75, 23);
			this.button3.TabIndex = 14;
			this.button3.Text = "取消";
			this.button3.UseVisualStyleBackColor = true;
			// 
			// wheredlg
			// 
			this.AcceptButton = this.button2;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.button3;
			this.ClientSize = new System.Drawing.Size(384, 225);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.field_name);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.compare);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.request_type);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.para_name);
			this.Controls.Add(this.is_text);
			this.Controls.Add(this.and_type);
			this.Controls.Add(this.or_type);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.where_sql);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button3);
			this.Font = new System.Drawing.Font("宋体", 9F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "wheredlg";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Where条件";
			this.Load += new System.EventHandler(this.wheredlg_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox field_name;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox compare;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox request_type;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox para_name;
		private System.Windows.Forms.CheckBox is_text;
		private System.Windows.Forms.RadioButton and_type;
		private System.Windows.Forms.RadioButton or_type;
		private System.Windows.Forms.Button button1;
		public System.Windows.Forms.TextBox where_sql;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button3;
	}
}
