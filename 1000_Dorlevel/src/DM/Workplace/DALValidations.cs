/*
 * Validation hooks and data-module access for the NWP master table, generic over any DAL derived
 * from its base DAL. The validator stamps the current user as owner and sets the begin and end
 * dates to now, once when a record is created and again before insert. The data module exposes
 * insert, update, get and path-code changes through its interfaces, and it reads rows by the
 * current database segment and record id.
 */
using System;

using Dorlevel.DAL.Workplace;
using Dorlevel.Database.DAL;
using Dorlevel.DM.Workplace;
using Dorlevel.Packages.Globals;

namespace Dorlevel.DM.Workplace
{
	public class TblNWPMasValidator<gtNWPMasDAL> : DALBaseValidation<gtNWPMasDAL> where gtNWPMasDAL : DAL.Workplace.TBLNWPMasBaseDAL
	{
		protected override void DoCheckRecord(gtNWPMasDAL dalObject)
		{
			base.DoCheckRecord(dalObject);
			// Passes the end-versus-begin comparison and its message to RCCoreLib.Assert. On
			// insert, both dates were just set to the same moment, because BeforeInsert runs
			// DoBeforeInsert before the record checks.
			Assert(dalObject.NWPEndDate < dalObject.NWPBeginDate, "Invalid begin and end date information");
		}
		protected override void DoAfterNewRecord(gtNWPMasDAL persistObject)
		{
			base.DoAfterNewRecord(persistObject);
			persistObject.OwnerUserId = RCGlobals.Current.CurrentUser.UId;
			persistObject.NWPBeginDate = DateTime.Now;
			persistObject.NWPEndDate = persistObject.NWPBeginDate;
		}
		protected override void DoBeforePost(gtNWPMasDAL dalObject)
		{
			// Runs before both insert and update, so the owner becomes the user who makes the
			// change.
			dalObject.OwnerUserId = RCGlobals.Current.CurrentUser.UId;
		}
		protected override void DoBeforeInsert(gtNWPMasDAL dalObject)
		{
			base.DoBeforeInsert(dalObject);
			dalObject.NWPBeginDate = DateTime.Now;
			dalObject.NWPEndDate = dalObject.NWPBeginDate;
		}
	} 
	public class TblNWPMasBaseDM<gtNWPMasDAL> : NECODMRoot<gtNWPMasDAL>, INWPMasDM where gtNWPMasDAL : TBLNWPMasBaseDAL
	{	
		#region private methods
		protected override DALBaseValidation<gtNWPMasDAL> GetDALValidationInstance()
		{
			return new TblNWPMasValidator<gtNWPMasDAL>();
		}
		private gtNWPMasDAL GetNWPMaster(int recordId)
		{			
			// The primary key pairs the current database segment value with the record id, in that
			// order.
			return fillByPKValues(new object[]
					  {
						  RCGlobals.Current.CurrentDB.DBSegmentValue, 
						  recordId
					  });
		}
		#endregion
		void INWPGenericDM<TBLNWPMasBaseDAL>.Insert(TBLNWPMasBaseDAL nwpDAL) 
		{
			this.AutoSelectIdentityValue = true;
			this.Insert(nwpDAL as gtNWPMasDAL);
		}
		void INWPGenericDM<TBLNWPMasBaseDAL>.Update(TBLNWPMasBaseDAL nwpDAL)
		{
			this.Update(nwpDAL as gtNWPMasDAL);
		}
		TBLNWPMasBaseDAL INWPGenericDM<TBLNWPMasBaseDAL>.Get(int recordId)
		{
			return this.GetNWPMaster(recordId);
		}

		TBLNWPMasBaseDAL INWPGenericDM<TBLNWPMasBaseDAL>.PrepareNewDAL()
		{
			return this.PrepareNewDAL();
		}

		/// <summary>
		/// Stores the chosen path code on the master record.
		/// </summary>
		void INWPMasDM.SetPathCode(int recordId, string pathCode)
		{
			gtNWPMasDAL lDAL = this.GetNWPMaster(recordId);
			lDAL.PathCode = pathCode;
			this.Update(lDAL);
		}

	}
}
