/*
 * DataContract types for a module's id and name, plus a list type for passing many of them as one
 * collection.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Resource.Common;
using Dorlevel.Core;
using System.Runtime.Serialization;

namespace Dorlevel.Data
{
	[DataContract()]
	public class ModulData
    {
        [DataMember()]
		public int ModulId;
        [DataMember()]
		public string ModulName;
	}

    [Serializable]
    [CollectionDataContract()]
    public sealed class ModulList : List<ModulData>
    {
    }
}
