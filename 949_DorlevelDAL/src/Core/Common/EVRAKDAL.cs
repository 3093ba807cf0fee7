/*
 * Maps the EVRAK source onto the TBLEVRAKDAL column layout, adding no members of its own.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;


namespace Dorlevel.DAL.Core.Common
{
	[Serializable()]
    [RCDesc(0, "EVRAK")]
    [NECODALClass(PackageType.TEMELSET, 0, "EVRAK", "EVRAK", new int[] { 0 })]
	public class EVRAKDAL:TBLEVRAKDAL
	{
	}
}
