/*
 * DataContract types for a program's id and name, plus a collection type, marked Serializable as
 * well, for passing many of them at once.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Resource.Common;
using Dorlevel.Core;
using System.Runtime.Serialization;

namespace Dorlevel.Data
{
    [Serializable]
	[DataContract()]
	public sealed class ProgramData
    {
        [DataMember()]
        public int ProgramId;
        [DataMember()]
        public string ProgramName;
	}

    [Serializable()]
    [CollectionDataContract()]
    public sealed class ProgramList : List<ProgramData>
    {
    }
}
