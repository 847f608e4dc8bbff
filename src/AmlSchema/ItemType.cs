/*
 * Models an item type as a name, a property collection and a list of relationship item types. An
 * instance counts as a relationship once Source is set, with Related naming the other end.
 */
using System.Collections.Generic;

namespace AmlStudio.AmlSchema
{
	internal class ItemType
	{
		private readonly PropertyCollection _properties = new PropertyCollection();
		private readonly List<ItemType> _relationships = new List<ItemType>();
		private string _name;
		private ItemType _source;
		private ItemType _related;

		public ItemType()
		{
		}

		public ItemType(string name)
		{
			Name = name;
		}

		public ItemType(string name, ItemType source, ItemType related)
		{
			Name = name;
			Source = source;
			Related = related;
		}

		public bool IsRelationship
		{
			// Only Source is checked, so a type with Related set but no Source is not a
			// relationship.
			get { return Source != null; }
		}

		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		public ItemType Source
		{
			get { return _source; }
			set { _source = value; }
		}

		public ItemType Related
		{
			get { return _related; }
			set { _related = value; }
		}

		/// <summary>
		/// The collection is created once and never replaced, so callers change it in place.
		/// </summary>
		public PropertyCollection Properties
		{
			get { return _properties; }
		}

		public List<ItemType> Relationships
		{
			get { return _relationships; }
		}
	}
}
