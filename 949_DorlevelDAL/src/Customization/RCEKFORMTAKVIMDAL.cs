/*
 * Maps the RCEKFORMTAKVIM source onto the TBLRCEKFORMTAKVIMDAL layout without adding members.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Customization
{
	[Serializable()]
    [RCDesc(0, "RCEKFORMTAKVIM")]
    [NECODALClass(PackageType.TEMELSET, 0, "RCEKFORMTAKVIM", "RCEKFORMTAKVIM", new int[] { 0 })]
	public class RCEKFORMTAKVIMDAL:TBLRCEKFORMTAKVIMDAL
	{
	}
}
