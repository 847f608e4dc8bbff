/*
 * Offers database names, fetched from the server at the edited ConnectionData's Url, as suggested
 * values for a string property; typed text stays allowed.
 */
using System;
using System.ComponentModel;
using Aras.IOM;

namespace AmlStudio.Connections
{
	public class DatabaseConverter : StringConverter
	{
		public override Boolean GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		public override Boolean GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			return false;
		}

		public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			ConnectionData config = context.Instance as ConnectionData;

			if (config != null && !String.IsNullOrEmpty(config.Url))
			{
				// A new connection with empty credentials is built on every call.
				HttpServerConnection connection = IomFactory.CreateHttpServerConnection(config.Url, String.Empty, String.Empty, String.Empty);
				return new TypeConverter.StandardValuesCollection(connection.GetDatabases());
			}
			else
			{
				// If there is no ConnectionData instance or no Url, the list is empty and nothing
				// is fetched.
				return new TypeConverter.StandardValuesCollection(new String[] {});
			}
		}
	}
}
