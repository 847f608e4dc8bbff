/*
 * xUnit tests for the names ConnectionData's Database converter offers and for when an ItemType
 * counts as a relationship. The test class is also the ITypeDescriptorContext given to the
 * converter, so changing Instance between calls changes which ConnectionData the converter sees.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using AmlStudio.AmlSchema;
using AmlStudio.Connections;
using Xunit;

public class Tests : ITypeDescriptorContext
{
	public object Instance { get; set; }
	public IContainer Container => null;
	public PropertyDescriptor PropertyDescriptor => null;
	public bool OnComponentChanging() => true;
	public void OnComponentChanged() { }
	public object GetService(Type serviceType) => null;

	[Fact]
	public void DatabaseListsTheServersDatabases()
	{
		// The temporary folder's path is used as the URL, and the file written below sits at
		// Server/DBList.aspx under it with entries b and then a.
		string url = Directory.CreateTempSubdirectory().FullName;
		Directory.CreateDirectory(Path.Combine(url, "Server"));
		File.WriteAllText(Path.Combine(url, "Server", "DBList.aspx"), "<DBList><DB id=\"b\" /><DB id=\"a\" /></DBList>");
		TypeConverter converter = TypeDescriptor.GetProperties(typeof(ConnectionData))["Database"].Converter;
		Instance = new ConnectionData { Url = url };
		// Names come back in file order, not sorted.
		Assert.Equal(new[] { "b", "a" }, converter.GetStandardValues(this).Cast<string>());
		// Not exclusive, so a name outside the list may still be typed.
		Assert.False(converter.GetStandardValuesExclusive(this));
		Instance = new ConnectionData();
		// With no Url set, the list is empty.
		Assert.Empty(converter.GetStandardValues(this));
	}

	[Fact]
	public void SourceAloneMakesARelationship()
	{
		// A source ItemType alone, with null as the third argument, makes IsRelationship true.
		Assert.True(new ItemType("r", new ItemType("s"), null).IsRelationship);
		Assert.False(new ItemType("i").IsRelationship);
	}
}
