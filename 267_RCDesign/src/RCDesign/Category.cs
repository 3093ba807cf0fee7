/*
 * Groups a list of Property objects under a category name, with a flag to hide the group and a
 * free-text description.
 */
using System.Collections.Generic;

namespace RCDesign
{
	[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter)), System.Serializable()]
	public class Category
	{
		#region Özellikler
		List<Property> properties;
		string catName;
		bool hide;
		string description;

		public List<Property> Properties
		{
			get { return properties; }
			set { properties = value; }
		}

		public string CatName
		{
			get { return catName; }
			set { catName = value; }
		}

		public bool Hide
		{
			get { return hide; }
			set { hide = value; }
		}

		public string Description
		{
			get { return description; }
			set { description = value; }
		}
		#endregion

		/// <summary>
		/// Leaves CatName null; only the list, the hide flag and the description get starting
		/// values.
		/// </summary>
		public Category()
		{
			properties = new List<Property>();
			hide = false;
			description = "";
		}
	}
}
