// Stand-in for the OLE DB provider (System.Data.OleDb and the database engine behind it), which
// Mono does not implement. It holds only the members BookForm calls and hands the program's own
// SQL, as written, to SQLite through Mono.Data.Sqlite. Defined in the program's source, these
// types take precedence over System.Data's of the same name (warning CS0436, silenced).
using System.Collections.Generic;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public enum OleDbType
	{
		VarWChar = 202
	}

	public class OleDbConnection
	{
		internal SqliteConnection sqlite;

		public string ConnectionString { get; set; }

		public void Open()
		{
			// Only the data file is taken from the OLE DB string; SQLite expands |DataDirectory|.
			DbConnectionStringBuilder oledb = new DbConnectionStringBuilder();
			oledb.ConnectionString = ConnectionString;
			sqlite = new SqliteConnection("Data Source=" + oledb["Data Source"] + ";FailIfMissing=True");
			sqlite.Open();
		}

		public void Close()
		{
			if (sqlite != null)
			{
				sqlite.Close();
			}
		}
	}

	public class OleDbParameter
	{
		// Only the designer's insert command declares parameters, and BookForm never runs it.
		public OleDbParameter(string name, OleDbType dataType, int size, string srcColumn)
		{
		}
	}

	public class OleDbCommand
	{
		public string CommandText { get; set; }
		public OleDbConnection Connection { get; set; }
		public List<OleDbParameter> Parameters { get; } = new List<OleDbParameter>();

		public OleDbCommand()
		{
		}

		public OleDbCommand(string cmdText, OleDbConnection connection)
		{
			CommandText = cmdText;
			Connection = connection;
		}

		internal IDataReader ExecuteReader()
		{
			return new SqliteCommand(CommandText, Connection.sqlite).ExecuteReader();
		}
	}

	public class OleDbDataAdapter : DataAdapter
	{
		public OleDbCommand SelectCommand { get; set; }
		public OleDbCommand InsertCommand { get; set; }

		public override int Fill(DataSet dataSet)
		{
			return Fill(dataSet, "Table");
		}

		// DataAdapter's own Fill applies TableMappings ("Table" to "BibleTable") to the rows read.
		public int Fill(DataSet dataSet, string srcTable)
		{
			using (IDataReader reader = SelectCommand.ExecuteReader())
			{
				return Fill(dataSet, srcTable, reader, 0, 0);
			}
		}
	}
}
