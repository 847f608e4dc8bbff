/*
 * A list of strings that adds nothing to List<string>.
 */
using System.Collections.Generic;

namespace AmlStudio.AmlSchema
{
	internal class PropertyCollection : List<string>
	{
	}
}
