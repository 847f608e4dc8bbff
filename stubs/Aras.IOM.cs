// Stand-in for the Aras IOM client library: only what DatabaseConverter calls.
using System.Linq;
using System.Xml.Linq;

namespace Aras.IOM
{
	public static class IomFactory
	{
		public static HttpServerConnection CreateHttpServerConnection(string url, string database, string user, string password)
		{
			return new HttpServerConnection { Url = url };
		}
	}

	public class HttpServerConnection
	{
		internal string Url;

		public string[] GetDatabases()
		{
			return XDocument.Load(Url + "/Server/DBList.aspx").Root.Elements("DB").Select(db => (string)db.Attribute("id")).ToArray();
		}
	}
}
