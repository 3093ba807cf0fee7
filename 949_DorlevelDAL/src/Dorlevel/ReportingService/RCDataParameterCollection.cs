/*
 * Holds report parameters in a serializable hashtable keyed by ParameterName. Add replaces an
 * earlier entry with the same name, and Find or the indexer return null for an unknown name.
 */
namespace Dorlevel.ReportingService
{
	using System.Runtime.Serialization;
	using System.Collections;

	[DataContract]
	public class RCDataParameterCollection
	{
		[DataMember]
		Hashtable fIndex = new Hashtable();

		public RCDataParameter Find(string paramName)
		{
			return fIndex[paramName] as RCDataParameter;
		}

		public RCDataParameter this[string paramName]
		{
			get
			{
				return Find(paramName);
			}
		}

		public void Add(RCDataParameter value)
		{
			fIndex[value.ParameterName] = value;
		}

		public void Clear()
		{
			fIndex.Clear();
		}
	}
}
