/*
 * Holds a server URL and a database name; the Database property's type converter supplies the
 * names a property editor can offer for it.
 */
using System.ComponentModel;

namespace AmlStudio.Connections
{
	public class ConnectionData
	{
		private string _url;
		private string _database;

		public string Url
		{
			get { return _url; }
			set { _url = value; }
		}

		[TypeConverter(typeof(DatabaseConverter))]
		public string Database
		{
			get { return _database; }
			set { _database = value; }
		}
	}
}
