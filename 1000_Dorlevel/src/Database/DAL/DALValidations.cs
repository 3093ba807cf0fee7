/*
 * Business-rule hooks that data modules call around DAL writes. The generic base offers reflection
 * helpers that read and set properties by name, null checks, and a test of whether system fields
 * are to be forced. The derived class guards against uncommitted data and missing active records,
 * offers virtual Do hooks for subclasses, stamps the insert and update audit columns, and runs
 * checks on each record. For insert and update the order is: DML and active-record guards, the
 * specific Before hook, DoBeforePost, audit stamping, then the rule, primary key and cardinality
 * checks on every record.
 */
using System;
using System.Reflection;

using Dorlevel.Core;
using Dorlevel.NECO;
using Dorlevel.Packages.Globals;
using Dorlevel.Resource.Common;

namespace Dorlevel.Database.DAL
{
	[RCDesc(0, "DAL business rule validation class")]
	public class DALPersistValidation<T> : NECORoot where T :  NECOPersist
	{
		protected static Type ExceptionType{ get{ return typeof(RCException<DALPersistValidation<T>>); } }
		protected PropertyInfo GetPropInfo(T dalObject, string propertyName)
		{
			// Lookup ignores case and includes static properties, so "name" finds a property
			// called Name.
			return dalObject.GetType().GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.IgnoreCase);
		}
		protected void SetPropValue(T dalObject, string propertyName, object value)
		{
			// A missing property is skipped without error.
			PropertyInfo pi = GetPropInfo(dalObject, propertyName);
			if(RCCoreLib.Assigned(pi))
				pi.SetValue(dalObject, value, null);
		}
		protected void CheckNullProperty(T dalObject, string propertyName)
		{
			// Only an existing property is checked; a null value raises a CantBeNull error that
			// names the property.
			PropertyInfo pi = GetPropInfo(dalObject, propertyName);
			if(RCCoreLib.Assigned(pi))
			{
				object value = pi.GetValue(dalObject, null);
				RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(value), this, ExceptionType, TextResource.CantBeNull(propertyName));
			}
		}
		protected virtual void DoAfterNewRecord(T persistObject) { }
		public void AfterNewRecord(T persistObject)
		{
			DoAfterNewRecord(persistObject);
		}
		public bool CheckSystemFieldInterfaceType(Type systemFieldInterfaceType)
		{
			// Raises unless the given type supports IDALSystemFields. The method returns false
			// only when a DontForceSystemFieldValue attribute found for T names exactly this
			// interface; with no such attribute, or none that matches, it returns true.
			RCCoreLib.RaiseErrByCondition(!RCCoreLib.IsInterfaceSupported(systemFieldInterfaceType, typeof(IDALSystemFields)), this, typeof(RCException<DALPersistValidation<T>>), string.Format("System field interface type {0} must be sub type of IDALSystemFields", systemFieldInterfaceType.Name));

			object[] attrs = RCCoreLib.GetAttributes(typeof(T), typeof(DontForceSystemFieldValueAttribute), true);
			if(!RCCoreLib.ValidArray(attrs))
				return true;
			foreach(DontForceSystemFieldValueAttribute attr in attrs)
			{
				if(attr.InterfaceType.Equals(systemFieldInterfaceType))
					return false;
			}
			return true;
		}
	}

	public class DALBaseValidation<T> : DALPersistValidation<T> where T : DAL.NECODALRoot
	{
		#region Fields
		/// <summary>
		/// Set by the constructor; when false, CheckCardinality does nothing.
		/// </summary>
		private bool fCheckCardinality;
		#endregion
		#region Private methods
		private void ApplyStdColFieldValuesForInsert(T dalObject)
		{
			// Only DALs that implement the insert-column interface get their insert time set to
			// now and their owner set to the current user's name.
			if(dalObject is DALIUStdColumn.IInsertStdColumns)
			{
				DALIUStdColumn.IInsertStdColumns stdColDal = dalObject as DALIUStdColumn.IInsertStdColumns;
				stdColDal.InsertDateTime = System.DateTime.Now;
				stdColDal.InsertOwner = RCGlobals.Current.CurrentUser.UName;
			}
		}
		private void ApplyStdColFieldValuesForUpdate(T dalObject)
		{
			if(dalObject is DALIUStdColumn.IUpdateStdColumns)
			{
				DALIUStdColumn.IUpdateStdColumns stdColDal = dalObject as DALIUStdColumn.IUpdateStdColumns;
				stdColDal.UpdateDateTime = System.DateTime.Now;
				stdColDal.UpdateOwner = RCGlobals.Current.CurrentUser.UName;
			}
		}
		/// <summary>
		/// Checks the primary key constraint in data datarow
		/// </summary>
		/// <param name="dalObject"></param>
		private void CheckPrimaryKey(T dalObject)
		{
			if(dalObject.PKeyColumnCount == 0)
				return;
			// Auto-increment key columns are skipped. A deleted row keeps only its Original
			// version in ADO.NET, so its key value is read from that version.
			for(int i=0;i< dalObject.PKeyColumnCount; i++)
			{
				if(!dalObject.PKeyColumnByIndex(i).AutoIncrement)
				{
					System.Data.DataRowVersion dataRowVer = System.Data.DataRowVersion.Current;
					if(dalObject.IsInState(System.Data.DataRowState.Deleted))
						dataRowVer = System.Data.DataRowVersion.Original;
					RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(dalObject[dalObject.PKeyColumnByIndex(i), dataRowVer]), this, ExceptionType, TextResource.CantBeNull(dalObject.PKeyColumnByIndex(i).ColumnName));
				}
			}
		}
		private void CheckCardinality(T dalObject)
		{
			if(fCheckCardinality)
				dalObject.CheckCurrentRecordCardinality();
		}
		private void CheckActiveRecord(T dalObject)
		{
			// Raises when the DAL is in the middle of a new record or is not positioned on a found
			// record.
			RCCoreLib.RaiseErrByCondition(dalObject.InNewRecord || !dalObject.Found, this, ExceptionType, string.Format("There is no active record on {0} object", RCCoreLib.GetDescription(dalObject)));
		}
		private static void Invoking(T dalObject, OnDALControl<T>[] onDALControls)
		{
			foreach(OnDALControl<T> ev in onDALControls)
				ev(dalObject);
		}
		private void InternalCheckRecord(T dalObject, bool checkActiveRecord)
		{
			if(checkActiveRecord)
				CheckActiveRecord(dalObject);
			// For each record this runs the subclass rule check, then the primary key check, then
			// the cardinality check, in that order.
			RunDALControlMethod(dalObject, 
				new OnDALControl<T>[]
					  {
						  new OnDALControl<T>(DoCheckRecord),
						  new OnDALControl<T>(CheckPrimaryKey),
						  new OnDALControl<T>(CheckCardinality)
					  }
				);
		}
		#endregion
		#region Internal virtual methods
		protected void RunDALControlMethod(T dalObject,OnDALControl<T>[] onDALControls)
		{
			// With zero or one records the controls run once at the current position. With more,
			// the position is held by LockDALPosition while the loop visits every record from the
			// first, so three records mean three passes of all controls.
			if(dalObject.RecordCount <= 1)
			{
				Invoking(dalObject,onDALControls);
				return;
			}
			using(new LockDALPosition(dalObject))
			{
				dalObject.MoveFirst();
				do
				{
					Invoking(dalObject, onDALControls);
				}
				while(dalObject.MoveNext());
			}		
		}
		#endregion
		#region Abstract methods
		protected virtual void DoBeforeInsert(T dalObject){}
		protected virtual void DoBeforeUpdate(T dalObject){}
		protected virtual void DoBeforeDelete(T dalObject){}
		protected virtual void DoBeforePost(T dalObject){}
		protected virtual void DoAfterPost(T dalObject){}
		protected virtual void DoAfterInsert(T dalObject){}
		protected virtual void DoAfterUpdate(T dalObject){}
		protected virtual void DoAfterDelete(T dalObject){}
		protected virtual void DoCheckRecord(T dalObject){}
		#endregion
		#region Protected methods
		protected void Assert(bool condition, string assertMessage)
		{
			RCCoreLib.Assert(condition, assertMessage);
		}
		#endregion
		#region Public methods
		public void BeforeInsert(T dalObject)
		{
			// Raises on a DAL still holding an uncommitted new record, then on one with no active
			// record. The record check at the end skips its own active-record test because that
			// test already ran here.
			this.CheckDMLOperation(dalObject);
			this.CheckActiveRecord(dalObject);
			DoBeforeInsert(dalObject);
			DoBeforePost(dalObject);
			ApplyStdColFieldValuesForInsert(dalObject);
			InternalCheckRecord(dalObject, false);
		}
		public void BeforeUpdate(T dalObject)
		{
			this.CheckDMLOperation(dalObject);
			this.CheckActiveRecord(dalObject);
			DoBeforeUpdate(dalObject);
			DoBeforePost(dalObject);
			ApplyStdColFieldValuesForUpdate(dalObject);
			InternalCheckRecord(dalObject, false);
		}
		public void BeforeDelete(T dalObject)
		{
			this.CheckDMLOperation(dalObject);
			this.CheckActiveRecord(dalObject);
			// Delete runs only the two guards and the subclass hook, with no rule, key or
			// cardinality checks.
			DoBeforeDelete(dalObject);
		}
		public void AfterInsert(T dalObject)
		{
			DoAfterInsert(dalObject);
			// The generic post hook runs after the specific one, the same order used on the Before
			// side.
			DoAfterPost(dalObject);
		}
		public void AfterUpdate(T dalObject)
		{
			DoAfterUpdate(dalObject);
			DoAfterPost(dalObject);
		}
		public void AfterDelete(T dalObject)
		{
			DoAfterDelete(dalObject);
		}
		public void CheckRecord(T dalObject)
		{
			InternalCheckRecord(dalObject, true);
		}
		public void CheckDMLOperation(T Dal)
		{
			RCCoreLib.RaiseErrByCondition(Dal.InNewRecord, this, ExceptionType, "Can not perform DML operation by uncommitted data");
		}
		#endregion
		#region Constructors
		/// <summary>
		/// Cardinality checking is on by default.
		/// </summary>
		public DALBaseValidation():this(true){}
		public DALBaseValidation(bool checkCardinality)
		{
			fCheckCardinality = checkCardinality;
		}
		#endregion
	}
}
