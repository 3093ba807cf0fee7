/*
 * Sets the entity of statement parameter records. A new record gets entity 0 at headquarters and
 * the branch's entity code otherwise. Just before saving, the entity is forced to 1 when the
 * package major type is the lowest. The data manager reads the parameter record through the
 * inherited first-or-null lookup.
 */
namespace Dorlevel.DM.Core.Statement
{
	using Dorlevel.Forerunner;
	using Dorlevel.Database.DAL;
	using Dorlevel.Database.SQLQuery;
	using Dorlevel.Database;
	using Dorlevel.Core;
	using Dorlevel.DAL.Core.Statement;
	
	/// <summary>
	/// DekPrmValidator için implementation scriptleri eklenebilir.
	/// </summary>
	public class DekPrmValidator<gtDekPrmDal> : DALBaseValidation<gtDekPrmDal>
		where gtDekPrmDal : Dorlevel.DAL.Core.Statement.TblDekPrmDAL
	{
		protected override void DoAfterNewRecord(gtDekPrmDal persistObject)
		{
			base.DoAfterNewRecord(persistObject);
			using (FrBridgeGlobal fr = new FrBridgeGlobal(false))
            {
                // RCBasisClass must be an IGV; otherwise the as-cast yields null and the property
                // read throws.
                int entityid = (fr.RCBasisClass as RCFRBridge.IGV).IsHeadQuarter ? 0 : (fr.RCBasisClass as RCFRBridge.IGV).EntityCode;
				persistObject.EntityId		= entityid;
			}
		}
		protected override void DoBeforePost(gtDekPrmDal dalObject)
		{
			base.DoBeforePost(dalObject);
            // This runs after the value chosen at creation, so on the lowest package it always
            // overrides that value.
            if (Dorlevel.Packages.Globals.RCGlobals.Current.CurrentPack.PMajorType == Dorlevel.Packages.PackageMajorVersionType.pmvtLowest)
            {
                dalObject.EntityId = 1;
            }
		}
	}
	/// <summary>
	/// TblDekPrmDM için implementation sciptleri eklenebilir.
	/// </summary>
	public abstract class TblDekPrmDM<gtDAL> : WFDM<gtDAL>
		where gtDAL : Dorlevel.DAL.Core.Statement.TblDekPrmDAL
	{
		public gtDAL GetDekPrm()
		{
         return this.GetParameterFirstOrNullRecord();	
		}
	}
	public class DekPrmDM : TblDekPrmDM<Dorlevel.DAL.Core.Statement.DekPrmDAL>
	{	
	}
}
