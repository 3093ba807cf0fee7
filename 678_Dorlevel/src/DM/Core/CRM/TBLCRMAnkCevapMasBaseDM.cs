/*
 * Handles survey answer master records: deleting them by key, checking whether a user or a
 * customer has taken a survey at a branch, and validating survey code, participation date and the
 * survey's valid date range. Several concrete classes apply this base to different DAL types. The
 * extended one links master rows to their answer rows and replaces a previous answer inside one
 * transaction. Its sync subclass reads records by customer and branch with no workflow types. The
 * UI class turns the participant type code into localized text.
 */
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.CRM;
using System;
using System.Data;
using Dorlevel.Resource.Common;
using System.Collections;
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.DM.Core.Customer;
using Dorlevel.DM.Core.CRM;

namespace Dorlevel.DM.Core.CRM
{
    /// <summary>
    /// TBLCRMANKCEVAPMAS tablosunu işleyen iş katmanı sınıfı
    /// </summary>
    public abstract class TBLCRMAnkCevapMasBaseDM<gtDAL> : WFDM<gtDAL> where gtDAL : TblCrmAnkCevapMasDAL
    {
        /// <summary>
        /// Silme işlemi
        /// </summary>
        /// <param name="IncKeyNo">Int parametre</param>
        public void DeleteSurvey(int IncKeyNo)
        {
            // Deletes by the primary key INCKEYNO, which is the same key SaveSurveyAnswer passes
            // in.
            base.DeleteByPKValues(IncKeyNo);
        }

        /// <summary>
        /// Katılınmış mı?
        /// </summary>
        /// <param name="SurveyCode"></param>
        /// <param name="BranchCode"></param>
        /// <param name="UserNo"></param>
        /// <returns></returns>
        public gtDAL HasUserParticipatedToSurvey(string SurveyCode, int BranchCode, int UserNo)
        {
            // Returns the matching rows instead of a flag; an empty result means that user has not
            // taken the survey at that branch.
            using (var selqbuild = GetNewSelectQueryBuilder(true))
            {
                // AND Condition
                SQLAndGroup andgrp = new SQLAndGroup();
                andgrp.Filters.Add(new SQLCondition("ANKETKODU",
                                SQLOperator.Equal,
                                SurveyCode));

                andgrp.Filters.Add(new SQLCondition("KATSUBE_KODU",
                                SQLOperator.Equal,
                                BranchCode));

                andgrp.Filters.Add(new SQLCondition("KATKULLANICI_NO",
                                SQLOperator.Equal,
                                UserNo));

                // All three conditions are placed in one AND group, so a row must match the survey
                // code, branch and user together.
                selqbuild.AddFilter(andgrp);
                return FillBySelectQueryBuilder(selqbuild);
            }
        }

        /// <summary>
        /// Katılım
        /// </summary>
        /// <param name="SurveyCode"></param>
        /// <param name="BranchCode"></param>
        /// <param name="CustomerCode"></param>
        /// <returns></returns>
        public gtDAL HasCustomerParticipatedToSurvey(string SurveyCode, int BranchCode, string CustomerCode)
        {
            // Works like HasUserParticipatedToSurvey, but matches the participant by customer code
            // (KATCARIKODU) instead of user number.
            using (var selqbuild = GetNewSelectQueryBuilder(true))
            {
                // AND Condition
                SQLAndGroup andgrp = new SQLAndGroup();
                andgrp.Filters.Add(new SQLCondition("ANKETKODU",
                                SQLOperator.Equal,
                                SurveyCode));

                andgrp.Filters.Add(new SQLCondition("KATSUBE_KODU",
                                SQLOperator.Equal,
                                BranchCode));

                andgrp.Filters.Add(new SQLCondition("KATCARIKODU",
                                SQLOperator.Equal,
                                CustomerCode));

                selqbuild.AddFilter(andgrp);
                return FillBySelectQueryBuilder(selqbuild);
            }
        }

        /// <summary>
        /// Doğrulama
        /// </summary>
        /// <returns></returns>
        protected override DALBaseValidation<gtDAL> GetDALValidationInstance()
        {
            // Every DAL handled by this base, including the extended and UI ones, goes through
            // CrmAnkCevapMasValidator.
            return new CrmAnkCevapMasValidator<gtDAL>();
        }
    }

    /// <summary>
    /// DM Edm
    /// </summary>
    public class CRMAnkCevapMasEDM : TBLCRMAnkCevapMasBaseDM<CrmAnkCevapMasEDAL>
    {
        /// <summary>
        /// Master-detail ilişkisi tanımlandı.
        /// </summary>
        /// <returns>DataRelation listesi</returns>
        protected override IEnumerable<RCDataRelation> DoGetRelationList()
        {
            // Master side of the relation: the INCKEYNO column of the master table.
            DataColumn[] AnswerMasterCol = new DataColumn[] 
            {
                DALMetaData.GetInternalDataTable().Columns["INCKEYNO"]
            };
            // Detail side: ANKCEVMASINCKEYNO in the Answers table, which holds the owning master's
            // INCKEYNO.
            DataColumn[] AnswerTraCol = new DataColumn[] 
            { 
                DALMetaData.Answers.GetInternalDataTable().Columns["ANKCEVMASINCKEYNO"]
            };
            // Yields exactly one relation, linking each master row to its answer rows.
            yield return new RCDataRelation(AnswerMasterCol, AnswerTraCol);
        }

        public CRMAnkCevapMasEDM()
        {
            // Set in the constructor, so it is in effect from the first operation on the instance.
            AutoSelectIdentityValue = true;
        }

        protected override Boolean GetTransactionScopeRequired()
        {
            return true;
        }

        /// <summary>
        /// Returning null gives this DM no DML workflow type.
        /// </summary>
        protected override Type GetDMLWFType()
        {
            return null;
        }

        /// <summary>
        /// A key of 0 or less means there is no earlier answer, so the record is simply inserted;
        /// for a key of 57, record 57 is deleted first and the new one is then inserted.
        /// </summary>
        public void SaveSurveyAnswer(int ActiveSurveyAnswerMasIncKeyNo, CrmAnkCevapMasEDAL DalObject)
        {
            // Wraps the delete and the insert so they are committed together; if either throws,
            // Complete is skipped and neither change is kept.
            using (System.Transactions.TransactionScope anstran = new System.Transactions.TransactionScope())
            {
                if (ActiveSurveyAnswerMasIncKeyNo > 0)
                {
                    DeleteSurvey(ActiveSurveyAnswerMasIncKeyNo);
                }

                Insert(DalObject);
                // Complete is called last, only after both steps have succeeded.
                anstran.Complete();
            }
        }
    }

    /// <summary>
    ///  Edm senkron.
    /// </summary>
    public class SyncCRMAnkCevapMasEDM : CRMAnkCevapMasEDM
    {
        /// <summary>
        /// Senkronize veriyi müşteri koduna göre alma.
        /// </summary>
        /// <param name="BranchCode">Şube kodu</param>
        /// <param name="CustomerCode">Müşteri kodu</param>
        /// <returns>TBLCrmAnkCevapMasEDAL DAL nesnesi</returns>
        public CrmAnkCevapMasEDAL GetSyncronizationRecords(int BranchCode, string CustomerCode)
        {
            // Returns every answer master record whose customer code and branch both match, across
            // all surveys.
            using (var selqbuild = GetNewSelectQueryBuilder(true))
            {
                // AND Condition
                SQLAndGroup andgrp = new SQLAndGroup();
                andgrp.Filters.Add(new SQLCondition("KATCARIKODU",
                                SQLOperator.Equal,
                                CustomerCode));

                andgrp.Filters.Add(new SQLCondition("KATSUBE_KODU",
                                SQLOperator.Equal,
                                BranchCode));

                selqbuild.AddFilter(andgrp);
                return FillBySelectQueryBuilder(selqbuild);
            }
        }

        /// <summary>
        /// Workflow tipi dönüş.
        /// </summary>
        /// <returns>Tip</returns>
        protected override Type GetWorkflowType()
        {
            // No workflow type, so records read or written through this class have none attached.
            return null;
        }

        /// <summary>
        /// DML Tipi
        /// </summary>
        /// <returns>Tip</returns>
        protected override Type GetDMLWFType()
        {
            return null;
        }

        /// <summary>
        /// Transection Scope Required.
        /// </summary>
        /// <returns></returns>
        protected override Boolean GetTransactionScopeRequired()
        {
            // Keeps the transaction scope requirement inherited from CRMAnkCevapMasEDM.
            return true;
        }
    }

    #region "Python Tablo DM Sınıfı"

    /// <summary>
    /// Uses all behaviour of the base class unchanged, typed to TblCrmAnkCevapMasDAL.
    /// </summary>
    public class TblCrmAnkCevapMasDM : TBLCRMAnkCevapMasBaseDM<TblCrmAnkCevapMasDAL>
    {
    }

    #endregion

    #region "CRM Tablo DM Sınıfı"
    
    /// <summary>
    /// Uses all behaviour of the base class unchanged, typed to CrmAnkCevapMasDAL.
    /// </summary>
    public class CrmAnkCevapMasDM : TBLCRMAnkCevapMasBaseDM<CrmAnkCevapMasDAL>
    {
    }
    #endregion

    #region "CRM UI Tablo DM Sınıfı"
    /// <summary>
    /// Adds a display text for the participant type on top of the shared base behaviour.
    /// </summary>
    public class UICrmAnkCevapMasDM : TBLCRMAnkCevapMasBaseDM<UICrmAnkCevapMasDAL>
    {
        private string[] values;

        protected override void DoBeginSetColumnRTMExpression()
        {
            base.DoBeginSetColumnRTMExpression();
            // The two resources are added in order, so values[0] and values[1] correspond to these
            // two entries in the expression below.
            resources.Add(new LanguageResource(42, 1251));
            resources.Add(new LanguageResource(42, 1176));
            values = LanguageContext.GetResources(LogonDetail.currentLogonDetail, resources);
        }

        protected override string DoSetColumnRTMExpression(DataColumn dc)
        {
            if (dc.ColumnName.Equals("PARTICIPATIONTYPEASSTRING", StringComparison.InvariantCultureIgnoreCase))
            {
                // Maps KATILIMCITIPI 'M' to values[0] and 'K' to values[1]; any other code also
                // shows values[0].
                return RTMColumnExpressionAttribute.GetKeyValueExpression("KATILIMCITIPI", new char[] { 'M', 'K' }, new string[] { values[0], values[1] }, values[0]);
            }
            else
            {
                return base.DoSetColumnRTMExpression(dc);
            }
        }

        /// <summary>
        /// Initialised when the object is created, so the list exists before
        /// DoBeginSetColumnRTMExpression adds to it.
        /// </summary>
        List<LanguageResource> resources = new List<LanguageResource>();
    }
    #endregion 
}


namespace Dorlevel.DM.Core.CRM
{
    /// <summary>
    /// Anket katılım doğrulama.
    /// </summary>
    /// <typeparam name="gtCrmAnkCevapMasDAL"></typeparam>
    public class CrmAnkCevapMasValidator<gtCrmAnkCevapMasDAL> : DALBaseValidation<gtCrmAnkCevapMasDAL> where gtCrmAnkCevapMasDAL : TblCrmAnkCevapMasDAL
    {
        /// <summary>
        /// Anket katılım doğrulama
        /// </summary>
        /// <param name="dalObject"></param>
        protected override void DoCheckRecord(gtCrmAnkCevapMasDAL dalObject)
        {
            // Base checks run first, then the survey code, the participation date and the date
            // range are checked in that order.
            base.DoCheckRecord(dalObject);
            // Each Assert here is given the condition under which its message applies, here an
            // unset survey code.
            RCCoreLib.Assert(RCCoreLib.NotAssigned(dalObject.SurveyCode), TextResource.CantBeEmpty("Survey Code"));
            RCCoreLib.Assert(RCCoreLib.NotAssigned(dalObject.ParticipationDate), TextResource.CantBeEmpty("Participiant Date"));
            // The date-range check is delegated to CRMAnkSabitDM, which is disposed once this
            // check is done.
            using (CRMAnkSabitDM dm = new CRMAnkSabitDM())
            {
                var isvalid = dm.IsValidForSurveyDateInterval(dalObject.SurveyCode,
                    dalObject.ParticipationDate);
                // Applies when the participation date lies outside the survey's valid date range.
                RCCoreLib.Assert(!isvalid, "Giriş yapmak istediğiniz tarih, anket geçerli tarih aralığıyla uyumsuz.");
            }
        }
    }
}
