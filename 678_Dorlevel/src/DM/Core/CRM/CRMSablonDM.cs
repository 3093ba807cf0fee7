/*
 * Reads, saves, checks and deletes template records keyed by branch code and template code,
 * through the primary-key helpers of NECODMRoot. CRMSablonBaseDM only narrows the DAL type.
 */
namespace Dorlevel.DM.Core.CRM
{
    using System;
    using Dorlevel.Database.DAL;
    using Dorlevel.DAL.Core.CRM;
    using Dorlevel.Database;

    public abstract class CRMSablonBaseDM<T> : NECODMRoot<T>
        where T : TblCRMSablonDAL
    {
    }

    public class CRMSablonDM : CRMSablonBaseDM<CRMSablonDAL>
    {
        #region Crud Methods

        public CRMSablonDAL GetTemplate(Int16 BranchCode, string TemplateCode)
        {
            return fillByPKValues(BranchCode, TemplateCode);
        }

        /// <summary>
        /// Works as an upsert. When the key is missing, the caller's current row is copied into a
        /// fresh DAL and that DAL is inserted. When the key exists, the caller's DAL is updated
        /// directly. The existence check costs one extra key read.
        /// </summary>
        public void SaveTemplate(CRMSablonDAL template)
        {
            if (!this.RecordExist(template.BranchCode, template.TemplateCode))
            {
                CRMSablonDAL newDAL = new CRMSablonDAL();
                newDAL.StartNewRecord();
                // Copying ItemArray works because both sides are CRMSablonDAL rows and so share
                // the same column layout.
                newDAL.CurrentRow.ItemArray = template.CurrentRow.ItemArray;
                newDAL.CommitNewRecord();
                this.Insert(newDAL);
            }
            else
                this.Update(template);
        }

        /// <summary>
        /// True when a template with this branch and code is saved.
        /// </summary>
        public bool RecordExist(Int16 BranchCode, string TemplateCode)
        {
            return !fillByPKValues(BranchCode, TemplateCode).IsEmpty;
        }

        public void DeleteTemplate(Int16 BranchCode, string TemplateCode)
        {
            DeleteByPKValues(BranchCode, TemplateCode);
        }

        #endregion
    }
}
