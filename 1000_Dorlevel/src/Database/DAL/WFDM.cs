/*
 * Web-form data manager that applies a posted DataTable to the database and then picks the record
 * the form shows next. GetAfterDMLTable prepares a blank record, updates or inserts depending on
 * the table's data state, or deletes by primary key. ReadAfterOpDAL then looks up the caller's
 * after-operation value in fOpMapping and moves to a new, first, last, next or prior record, on
 * ReaderDM when one is set and otherwise on this manager. DoInit fills the mapping, so it must run
 * before any operation, or every lookup finds nothing and no navigation happens.
 */
using Dorlevel.Resource;
using Dorlevel.Core;
using System.Data;
using System.Collections;
using Dorlevel.Database;

namespace Dorlevel.Database.DAL
{
    [RCDescAttribute(0, "Web Form Data Manager")]
    public class WFDM<T> : NECOWFDM<T>
        where T : NECODALRoot
    {
        private INavigation2 fReaderDM;
        /// <summary>
        /// Keys are boxed values of three different enums, so AfterUpdateOpr.DoNothing and
        /// AfterDeleteOpr.DoNothing are separate entries even if their numbers match.
        /// </summary>
        private Hashtable fOpMapping = new Hashtable();

        /// <summary>
        /// Builds a blank record without primary-key support and commits it as new; this is what
        /// the form gets after New or any DoNothing choice.
        /// </summary>
        private T PrepareNewRecord(T dal)
        {
            dal = SelfPrepareDalForInsert(false);
            dal.CommitNewRecord();
            return dal;
        }

        private T SelfPrepareDalForInsert(bool pkSupport)
        {
            T lDAL = base.NewDal(pkSupport);
            PrepareNewDAL(lDAL);
            // Without primary-key support, key information is stripped from every child DAL of the
            // new record.
            if (!pkSupport && lDAL.Assigned() && lDAL.ChildDALs.Assigned())
            {
                foreach (NECODALRoot lItem in lDAL.ChildDALs)
                {
                    lItem.RemovePKeyInformation();
                }
            }
            return lDAL;
        }

        private INavigation2 NavigationDM
        {
            get
            {

                if (!ReaderDM.Assigned())
                    return this;
                return ReaderDM;

            }
        }

        private void ReadAfterOpDAL(ref T dal, object afterEnumObjectValue, params object[] pkValues)
        {
            // A value with no mapping, for example any insert choice besides DoNothing, first and
            // last, returns here and leaves dal unchanged.
            object lObjValue = fOpMapping[afterEnumObjectValue];
            if (lObjValue.NotAssigned())
                return;
            DBNavigation lDBN = (DBNavigation)lObjValue;
            bool lAddDebug = true;
            switch (lDBN)
            {
                case DBNavigation.New:
                    dal = PrepareNewRecord(dal);
                    // A just-built record needs no validity check.
                    lAddDebug = false;
                    break;
                case DBNavigation.First:
                    dal = (T)NavigationDM.First();
                    break;
                case DBNavigation.Last:
                    dal = (T)NavigationDM.Last();
                    break;
                case DBNavigation.Next:
                    // Next and Prior move relative to the record identified by pkValues, the keys
                    // read from the posted table.
                    dal = (T)NavigationDM.Next(pkValues);
                    break;
                case DBNavigation.Prior:
                    dal = (T)NavigationDM.Prior(pkValues);
                    break;
                default:
                    break;
            }
            if (lAddDebug)
            {
                // If the navigation step gives no valid DAL, the form falls back to a blank new
                // record.
                if (!IsValidDAL(dal))
                {
                    dal = PrepareNewRecord(dal);
                }
            }
        }

        private T UpdateDal(DataTable sourceTable, AfterUpdateOpr afterUpdOpr)
        {
            object[] pkValues = getPkValuesFromDataTable(sourceTable);
            // The record is reloaded by its key; if that finds no valid DAL, nothing is written,
            // no navigation happens and the invalid result is returned.
            T dal = fillByPKValues(pkValues);
            if (IsValidDAL(dal))
            {
                NECODMReadOnlyNavigation<T>.BuildDALFromDataTable(sourceTable, dal);
                Update(dal);
                ReadAfterOpDAL(ref dal, afterUpdOpr, pkValues);
            }
            return dal;
        }

        private T InsertDal(DataTable sourceTable, AfterInsertOpr afterInsOpr)
        {
            // Unlike the blank record, an inserted one keeps primary-key support and is filled
            // from the posted table before being committed and inserted.
            T lDAL = SelfPrepareDalForInsert(true);
            NECODMReadOnlyNavigation<T>.BuildDALFromDataTable(sourceTable, lDAL);
            lDAL.CommitNewRecord();
            Insert(lDAL);
            object[] lPKVals = getPkValuesFromDataTable(sourceTable);
            ReadAfterOpDAL(ref lDAL, afterInsOpr, lPKVals);
            return lDAL;
        }

        private void SetOpMapping()
        {
            //after delete operation
            fOpMapping[AfterDeleteOpr.DoNothing] = DBNavigation.New;
            fOpMapping[AfterDeleteOpr.GotoFirstRow] = DBNavigation.First;
            fOpMapping[AfterDeleteOpr.GotoLastRow] = DBNavigation.Last;
            fOpMapping[AfterDeleteOpr.GotoNextRow] = DBNavigation.Next;
            fOpMapping[AfterDeleteOpr.GotoPrevRow] = DBNavigation.Prior;
            //after update operation
            fOpMapping[AfterUpdateOpr.GotoNextRow] = DBNavigation.Next;
            fOpMapping[AfterUpdateOpr.GotoPrevRow] = DBNavigation.Prior;
            fOpMapping[AfterUpdateOpr.GotoFirstRow] = DBNavigation.First;
            fOpMapping[AfterUpdateOpr.GotoLastRow] = DBNavigation.Last;
            fOpMapping[AfterUpdateOpr.DoNothing] = DBNavigation.New;
            //after insert operation
            fOpMapping[AfterInsertOpr.DoNothing] = DBNavigation.New;
            fOpMapping[AfterInsertOpr.GotoFirstRow] = DBNavigation.First;
            fOpMapping[AfterInsertOpr.GotoLastRow] = DBNavigation.Last;
        }

        protected override void DoInit()
        {
            base.DoInit();
            SetOpMapping();
        }

        public WFDM()
            : base()
        {
        }

        public WFDM(IDbConnection dbConn)
            : base(dbConn)
        {
        }

        /// <summary>
        /// afterDMLOperation is cast to the enum matching the operation, so the same byte means a
        /// different choice for update, insert and delete.
        /// </summary>
        public DataTable GetAfterDMLTable(DBNavigation navigationType, DataTable sourceTable, byte afterDMLOperation)
        {
            if (!navigationType.isInList(DBNavigation.New,
                DBNavigation.Update, DBNavigation.Delete))
            {
                RCCoreLib.RaiseErr(typeof(RCException<WFDM<T>>), "Invalid data navigation type for this method");
            }
            ScopePageSize<T> lPageSize = new ScopePageSize<T>(this);
            using (lPageSize)
            {
                T lDAL = default(T);
                RCDataState lResultDatastate = RCDataState.NoChange;
                switch (navigationType)
                {
                    case DBNavigation.New:
                        lDAL = PrepareNewRecord(lDAL);
                        break;
                    case DBNavigation.Update:
                        // Update dispatches on the table's own data state; any state other than
                        // Update or Insert leaves lDAL as default and returns it with NoChange.
                        switch (DALUtils.GetDataState(sourceTable))
                        {
                            case RCDataState.Update:
                                lDAL = UpdateDal(sourceTable, (AfterUpdateOpr)afterDMLOperation);
                                // The result is marked Update for every choice except DoNothing,
                                // which keeps NoChange.
                                if (afterDMLOperation != (byte)AfterUpdateOpr.DoNothing)
                                    lResultDatastate = RCDataState.Update;
                                break;
                            case RCDataState.Insert:
                                lDAL = InsertDal(sourceTable, (AfterInsertOpr)afterDMLOperation);
                                if (afterDMLOperation != (byte)AfterInsertOpr.DoNothing)
                                    lResultDatastate = RCDataState.Update;
                                break;
                        }
                        break;

                    case DBNavigation.Delete:
                        // Example: deleting with GotoNextRow reads the keys, deletes that row,
                        // then loads the record after those keys and marks the result Update.
                        object[] lPKValues = getPkValuesFromDataTable(sourceTable);
                        DeleteByPKValues(lPKValues);
                        ReadAfterOpDAL(ref lDAL, (AfterDeleteOpr)afterDMLOperation, lPKValues);
                        if (afterDMLOperation != (byte)AfterDeleteOpr.DoNothing)
                            lResultDatastate = RCDataState.Update;
                        break;
                }
                return PrepareDALTable(lDAL, lResultDatastate, navigationType);
            }
        }

        public INavigation2 ReaderDM
        {
            get { return fReaderDM; }
            set { fReaderDM = value; }
        }

        public T ReturnDal(DataTable sourceTable)
        {
            return fillByPKValues(getPkValuesFromDataTable(sourceTable));
        }
    }
}
