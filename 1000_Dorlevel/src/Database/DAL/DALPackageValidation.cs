/*
 * A validation base that applies package default values to a record through one overridable hook.
 * The hook runs when a record is created and again before the record is inserted.
 */
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.Packages.Globals;

namespace Dorlevel.Database.DAL
{
	public class DALPackageValidation<T> : DALBaseValidation<T>
		where T : NECODALRoot
	{
		#region DALControl Methods

		protected virtual void DoApplyPackageDefaultValues(T dalObject) { }

		#endregion

		#region Overriden Methods

		protected override void DoAfterNewRecord(T persistObject)
		{
			base.DoAfterNewRecord(persistObject);
			DoApplyPackageDefaultValues(persistObject);
		}

		protected override void DoBeforeInsert(T dalObject)
		{
			base.DoBeforeInsert(dalObject);
			DoApplyPackageDefaultValues(dalObject);
		}

		#endregion

		#region Public Methods

		public void ApplyPackageDefaultValues(T dalObject)
		{
			// Runs the same hook through the base control-method runner, for callers that need
			// defaults outside those two events.
			RunDALControlMethod(dalObject, new OnDALControl<T>[] { new OnDALControl<T>(DoApplyPackageDefaultValues) });
		}

		#endregion

		#region Construction

		public DALPackageValidation(bool checkCardinality) : base(checkCardinality) { }

		public DALPackageValidation() { }

		#endregion
	}
}
