/*
 * Dialog that builds an ORDER BY clause. On load it lists the table's fields and shows the
 * caller's current createsql. Each Add appends the chosen field and direction. After OK, the
 * caller reads the public order_sql box.
 */
using System;
using System.Windows.Forms;

namespace asp开发工具3._版
{
	/// <summary>
	/// 生成Order顺序：order by 字段 asc, 字段 desc。
	/// </summary>
	public class orderby : fielddlg
	{
		public string createsql;//当前的排序
		public orderby()
		{
			InitializeComponent();
		}

		void orderby_Load(object sender, EventArgs e)
		{
			getfieldname(field_name);
			// Defaults the direction to asc, the first item.
			order_type.SelectedIndex = 0;
			order_sql.Text = createsql;
		}

		//添加排序
		void button1_Click(object sender, EventArgs e)
		{
			string order = field_name.Text + " " + order_type.Text;
			// Blank or whitespace-only text starts a new clause. Otherwise the trimmed text gets a
			// comma and the next term: title asc, then hits desc, gives "order by title asc, hits
			// desc".
			if (order_sql.Text.Trim() == "")
			{
				order_sql.Text = "order by " + order;
			}
			else
			{
				order_sql.Text = order_sql.Text.Trim() + ", " + order;
			}
		}

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.field_name = new System.Windows.Forms.ComboBox();
			this.order_type = new System.Windows.Forms.ComboBox();
			this.button1 = new System.Windows.Forms.Button();
			this.order_sql = new System.Windows.Forms.TextBox();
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
			this.field_name.Location = new System.Drawing.Point(50, 12);
			this.field_name.Name = "field_name";
			this.field_name.Size = new System.Drawing.Size(140, 20);
			this.field_name.TabIndex = 1;
			// 
			// order_type
			// 
			this.order_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.order_type.Items.AddRange(new object[] { "asc", "desc" });
			this.order_type.Location = new System.Drawing.Point(200, 12);
			this.order_type.Name = "order_type";
			this.order_type.Size = new System.Drawing.Size(60, 20);
			this.order_type.TabIndex = 2;
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(272, 10);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 3;
			this.button1.Text = "添加";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// order_sql
			// 
			this.order_sql.Location = new System.Drawing.Point(12, 45);
			this.order_sql.Multiline = true;
			this.order_sql.Name = "order_sql";
			this.order_sql.Size = new System.Drawing.Size(335, 60);
			this.order_sql.TabIndex = 4;
			// 
			// button2
			// 
			this.button2.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button2.Location = new System.Drawing.Point(191, 115);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(75, 23);
			this.button2.TabIndex = 5;
			this.button2.Text = "确定";
			this.button2.UseVisualStyleBackColor = true;
			// 
			// button3
			// 
			this.button3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button3.Location = new System.Drawing.Point(272, 115);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(75, 23);
			this.button3.TabIndex = 6;
			this.button3.Text = "取消";
			this.button3.UseVisualStyleBackColor = true;
			// 
			// orderby
			// 
			this.AcceptButton = this.button2;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.button3;
			this.ClientSize = new System.Drawing.Size(359, 150);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.field_name);
			this.Controls.Add(this.order_type);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.order_sql);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button3);
			this.Font = new System.Drawing.Font("宋体", 9F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "orderby";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Order顺序";
			this.Load += new System.EventHandler(this.orderby_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox field_name;
		private System.Windows.Forms.ComboBox order_type;
		private System.Windows.Forms.Button button1;
		public System.Windows.Forms.TextBox order_sql;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button3;
	}
}
