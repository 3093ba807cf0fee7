/*
 * Carries the inputs for copying a budget component: the source id, the copy's name and the parent
 * to paste it under, all kept in the base key/value data.
 */
using System;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.Budget
{
	[Serializable]
	public class CopyComponentInfo : NECOSerializableData
	{
		public int CopyComponentId
		{
			get
			{
				return base.GetValue<int>("TermId");
			}
			set
			{
				base.SetValue<int>("TermId", value);
			}
		}

		public string NewComponentName
		{
			get
			{
				return base.GetValue<string>("NewComponentName");
			}
			set
			{
				base.SetValue<string>("NewComponentName", value);
			}
		}

		/// <summary>
		/// Kept under the key PasteParentId, so code reading the raw data must use that key.
		/// </summary>
		public int TargetParentId
		{
			get
			{
				return base.GetValue<int>("PasteParentId");
			}
			set
			{
				base.SetValue<int>("PasteParentId", value);
			}
		}
	}
}
