/*
 * Keeps report parameters as an untyped key/value Hashtable inside serializable data, with calls
 * to add, look up, test and list them.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Common.ExcelReport
{
	[Guid("2C7062CE-539F-4793-BADE-0442BB975C53")]
	public class ReportParams : NECOSerializableData
	{
		private Hashtable fParams;

		public Hashtable Params
		{
			get
			{
				return this.fParams;
			}
			set
			{
				this.fParams = value;
			}
		}

		public int ItemCount
		{
			get
			{
				return this.fParams.Keys.Count;
			}
		}

		public ReportParams() : base()
		{
			this.fParams = new Hashtable();
		}

		public void AddParam(object key, object value)
		{
			// The indexer adds a new key or overwrites an existing one, so adding the same key
			// twice keeps only the last value.
			this.fParams[key] = value;
		}

		public object[] GetAllParamKeys()
		{
			int num = 0;
			object[] array = new object[this.fParams.Keys.Count];
			foreach (object item in this.fParams.Keys)
			{
				array[num] = item;
				num++;
			}
			return array;
		}

		public object[] GetAllParamValues()
		{
			int num = 0;
			// Values enumerate in the same order as Keys, so index i here pairs with index i from
			// GetAllParamKeys.
			object[] array = new object[this.fParams.Count];
			foreach (object item in this.fParams.Values)
			{
				array[num] = item;
				num++;
			}
			return array;
		}

		public object GetParamValue(object key)
		{
			// An absent key returns null, the same as a stored null; ParamExists tells the two
			// apart.
			return this.fParams[key];
		}

		public bool ParamExists(object key)
		{
			return this.fParams.Contains(key);
		}
	}
}
