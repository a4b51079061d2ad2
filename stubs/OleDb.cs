// 替身：Jet / OLE DB。Mono 的 System.Data.OleDb 只会抛出 NotImplementedException，
// 这里只写 Form1 和对话框调用的类与成员，工作交给 Mono.Data.Sqlite：此处的 Access 数据库（.mdb）是一个 SQLite 文件。
// 与 System.Data 里的同名类型同名同命名空间，编译进程序后遮住它们（警告 CS0436）。
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public static class OleDbSchemaGuid
	{
		/// <summary>
		/// Each run draws a new random Guid here, whereas System.Data.OleDb uses fixed schema
		/// GUIDs.
		/// </summary>
		public static readonly Guid Tables = Guid.NewGuid();
		public static readonly Guid Columns = Guid.NewGuid();
	}

	public class OleDbConnection
	{
		internal readonly SqliteConnection connection;
		private readonly string path;

		//连接字符串：Provider=Microsoft.Jet.OLEDB.4.0;Data Source=路径，路径里的 \ 当作目录分隔符
		public OleDbConnection(string connectionString)
		{
			DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
			builder.ConnectionString = connectionString;
			path = builder["Data Source"].ToString().Replace('\\', Path.DirectorySeparatorChar);
			SqliteConnectionStringBuilder sqlite = new SqliteConnectionStringBuilder();
			sqlite.DataSource = path;
			connection = new SqliteConnection(sqlite.ConnectionString);
		}

		public ConnectionState State
		{
			get { return connection.State; }
		}

		//和 Jet 一样，只打开已有的文件
		public void Open()
		{
			if (!File.Exists(path))
			{
				throw new FileNotFoundException("找不到数据库文件：" + path, path);
			}
			connection.Open();
		}

		public void Close()
		{
			connection.Close();
		}

		public OleDbCommand CreateCommand()
		{
			return new OleDbCommand(connection.CreateCommand());
		}

		//Tables（限制 TABLE_TYPE）：用户表，TABLE_NAME 在第 3 列；Columns（限制表名）：该表的 COLUMN_NAME，按列的顺序
		public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
		{
			string[] values = Array.ConvertAll(restrictions, value => (string)value);
			// Any Guid other than Tables is read as Columns here, while System.Data.OleDb serves
			// many other schema rowsets.
			return connection.GetSchema(schema == OleDbSchemaGuid.Tables ? "Tables" : "Columns", values);
		}
	}

	public class OleDbCommand
	{
		private readonly SqliteCommand command;

		internal OleDbCommand(SqliteCommand command)
		{
			this.command = command;
		}

		public string CommandText
		{
			get { return command.CommandText; }
			set { command.CommandText = value; }
		}

		//? 占位符按加入的顺序绑定
		public SqliteParameterCollection Parameters
		{
			get { return command.Parameters; }
		}

		public OleDbDataReader ExecuteReader()
		{
			return new OleDbDataReader(command.ExecuteReader());
		}
	}

	public class OleDbDataReader
	{
		private readonly SqliteDataReader reader;

		internal OleDbDataReader(SqliteDataReader reader)
		{
			this.reader = reader;
		}

		public bool Read()
		{
			return reader.Read();
		}

		public object this[string name]
		{
			get { return reader[name]; }
		}

		public void Close()
		{
			reader.Close();
		}
	}

	public class OleDbDataAdapter
	{
		private readonly SqliteDataAdapter adapter;

		public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
		{
			adapter = new SqliteDataAdapter(selectCommandText, selectConnection.connection);
		}

		public MissingSchemaAction MissingSchemaAction
		{
			get { return adapter.MissingSchemaAction; }
			set { adapter.MissingSchemaAction = value; }
		}

		public int Fill(DataTable dataTable)
		{
			return adapter.Fill(dataTable);
		}
	}
}
