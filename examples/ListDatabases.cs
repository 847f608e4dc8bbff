/*
 * Prints each database name that the Database property's type converter offers for the server URL
 * given as the first command-line argument, one per line.
 */
#:project ../src/AmlStudio.csproj
using System.ComponentModel;
using AmlStudio.Connections;

// Throws if the program is run without an argument.
var context = new Context { Instance = new ConnectionData { Url = args[0] } };
foreach (string name in TypeDescriptor.GetProperties(context.Instance)["Database"].Converter.GetStandardValues(context))
	Console.WriteLine(name);

/// <summary>
/// Hands the ConnectionData to the converter through Instance; every other member returns null or
/// does nothing.
/// </summary>
class Context : ITypeDescriptorContext
{
	public object Instance { get; set; }
	public IContainer Container => null;
	public PropertyDescriptor PropertyDescriptor => null;
	public bool OnComponentChanging() => true;
	public void OnComponentChanged() { }
	public object GetService(Type serviceType) => null;
}
