using System;
using System.Data;

namespace IxtaBex
{
	/// <summary>
	/// The typed DataSet behind BookForm: the table BibleTable that its edit boxes bind to.
	/// </summary>
	public class Bookdset : DataSet
	{
		public Bookdset()
		{
			DataTable table = Tables.Add("BibleTable");
			table.Columns.Add("Book");
			table.Columns.Add("BookTitle");
			table.Columns.Add("Chapter");
			table.Columns.Add("TextData");
			table.Columns.Add("Verse");
		}
	}
}
