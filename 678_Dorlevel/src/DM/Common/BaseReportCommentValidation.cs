/*
 * Validation for report-comment records that, before each post, records the current user's id and
 * the local time on the record after the base checks have run.
 */
using Dorlevel.Database.DAL;
using Dorlevel.Database;
using Dorlevel.Database.RCDBConnection;
using Dorlevel.DM.Core.Common;
using System;
using Dorlevel.Packages.Globals;
using Dorlevel.DAL.Common;

namespace Dorlevel.DM.Common
{
	public class BaseReportCommentValidation<gtDAL> : DALBaseValidation<gtDAL>
		where gtDAL : BaseReportCommentDAL
	{
		protected override void DoAfterNewRecord(gtDAL persistObject)
		{
			base.DoAfterNewRecord(persistObject);
		}

		protected override void DoBeforePost(gtDAL dalObject)
		{
			base.DoBeforePost(dalObject);

			// UId is cast to short to fit UserId; the base DoBeforePost runs first, so these
			// values are set last and overwrite any set by the base.
			dalObject.UserId = (short)RCGlobals.Current.CurrentUser.UId;
			dalObject.ComTimeStamp = DateTime.Now;
		}
	}
}
