/*
 * Wraps a StyleSetSettings so that TypeDescriptor users, such as a property grid, see all of its
 * properties except five names filtered out below.
 */
using System;
using System.ComponentModel;

using Infragistics.Shared;

namespace Infragistics.Web.AppStyling
{	
	/// <summary>
	/// Enables filtering of the properties exposed by a style set instance.
	/// </summary>
	internal class StyleSetCustomTypeDescriptor : Infragistics.Shared.CustomTypeDescriptorAdapter
	{
		#region Constructor

		internal StyleSetCustomTypeDescriptor  (StyleSetSettings styleSet) : base(styleSet)
		{
		}

		#endregion Constructor

		#region ShouldIncludeProperty

		/// <summary>
		/// Matching is by exact, case-sensitive name; every other property is kept, whatever
		/// attributes are passed.
		/// </summary>
		protected override bool ShouldIncludeProperty(PropertyDescriptor propertyDescriptor, Attribute[] attributes)
		{
			string name = propertyDescriptor.Name;

			if ( name == "BasedOn" ||
				 name == "ComponentStyles" ||
				 name == "Key" ||
				 name == "RoleStyles" ||
				 name == "SharedObjects"  )
				return false;

			return true;
		}

		#endregion ShouldIncludeProperty

	}
}
