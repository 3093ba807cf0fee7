/*
 * Keeps the column ids, database column names and length limits for the branch and entity fields
 * that tables can share, along with the attributes that bind a property to those columns and the
 * interfaces a record class implements to declare that it carries them. Each interface carries
 * AddStandartFieldForPOP pointing back at this class. The private AddPOPInformationForInterface
 * takes one interface type and adds a display entry, keyed by property name and holding a language
 * resource, to the given NECOPOPS collection.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.Common
{
    /// <summary>
    /// Tablolara eklenebilecek şube ve işletme ortak alanlarını ve alan uzunluklarını tutar.
    /// </summary>
    public static class TSCommonDALFields
    {
        /// <summary>
        /// Each id pairs with the column name under it. The attributes pass the id to their base,
        /// and record getters and setters use the same id, for example TBLNWPTraDAL.BranchId with
        /// 1010.
        /// </summary>
        public const int BRANCH_COL_ID = 1010;
        public const string BRANCH_COL_NAME = "SUBE_KODU";
        public const int ENTITY_COL_ID = 1011;
        public const string ENTITY_COL_NAME = "ISLETME_KODU";
        public const int ENTITY_BRANCH_COL_ID = 1012;
        public const string ENTITY_BRANCH_COL_NAME = "ISLETME_SUBE_KODU";
        /// <summary>
        /// Length limits for code and text columns of other tables; nothing in this class reads
        /// them.
        /// </summary>
        public const int CUSTOMER_CODE_MAXLENGTH = 15;
        public const int INVOICE_DOC_MAXLENGTH = 15;
        public const int ITEM_CODE_MAXLENGTH = 35;
        public const int ACCOUNTING_CODE_MAXLENGTH = 35;
        public const int CRM_CANDIDATEOPPORTUNITY_CODE_MAXLENGTH = 15;
        public const int CRM_ACTIVITY_CODE_MAXLENGTH = 35;
        public const int CRM_USER_CODE_MAXLENGTH = 35;
        public const int VARIANT_CONFIGURATION_CODE_MAXLENGTH = 15;
        public const int CRM_COMPLAINT_ACTIVITY_CODE_MAXLENGTH = 35;
        public const int CRM_COMPLAINT_CODE_MAXLENGTH = 35;
        public const int VARIANT_CONFIGURATION_DESCRIPTION_MAXLENGTH = 50;
        public const int COMPLAINT_GROUP_CODE_MAXLENGTH = 35;
        public const int PROJECT_CODE_MAXLENGTH = 15;
        public const int CUSTOMER_NAME_MAXLENGTH = 100;
        public const int CUSTOMER_GROUP_CODE_MAXLENGTH = 8;
        public const int COMPLAINT_STATUS_CODE_MAXLENGTH = 8;
        public const int SURVEY_SUBJECT_MAXLENGTH = 100;
        public const int SURVEY_CONTENT_GROUP_CODE_MAXLENGTH = 8;
        public const int SURVEY_CONTENT_CODE_MAXLENGTH = 15;
        public const int SURVEY_GROUP_CODE_MAXLENGTH = 8;
        public const int SURVEY_CODE_MAXLENGTH = 15;
        public const int CRM_MARKETING_ACTIVITY_CODE_MAXLENGTH = 35;
        public const int CRM_COMPLAINTORIGINATOR_MAXLENGTH = 200;
        public const int CRM_COMPLCONTACT_PERSON = 200;
        public const int VOUCHER_NO_MAXLENGTH = 15;
        public const int FX_NAME_MAXLENGTH = 30;
        public const int CONVERSION_VALUE_MAXLENGTH = 10;
        public const int PROJECT_DESCRIPTION_MAXLENGTH = 50;
        public const int SALESMAN_CODE_MAXLENGTH = 8;
        public const int INTEGRATIONREFKEY_MAXLENGTH = 50;
        public const int REFERENCECODE_MAXLENGTH = 15;
        public const int CHECKNUMBER_MAXLENGTH = 15;

        #region Private
        /// <summary>
        /// The match uses exact Type equality, so each interface adds only its own property.
        /// IBranchEntityStdColumns adds EntityBranchId but not BranchId or EntityId, and any other
        /// type adds nothing.
        /// </summary>
        private static void AddPOPInformationForInterface(Type persistType, Type interfaceType, NECOPOPS popsObject)
        {
            if (typeof(IBranchStdColumn).Equals(interfaceType))
            {
                AddBranchId(popsObject);
            }
            else if (typeof(IEntityStdColumn).Equals(interfaceType))
            {
                AddEntityId(popsObject);
            }
            else if (typeof(IBranchEntityStdColumns).Equals(interfaceType))
            {
                AddEntityBranchId(popsObject);
            }
        }

        /// <summary>
        /// Unlike the branch and entity entries, this one uses a plain NECOPOP with a two-argument
        /// LanguageResource.
        /// </summary>
        private static void AddEntityBranchId(NECOPOPS popsObject)
        {
            popsObject.Add("EntityBranchId", new NECOPOP() { LanguageResource = new LanguageResource(5, 1834) });
        }

        private static void AddEntityId(NECOPOPS popsObject)
        {
            NECOPOP pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(4, 1907);
            popsObject.Add("EntityId", pop);
        }

        private static void AddBranchId(NECOPOPS popsObject)
        {
            NECOPOP pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(783);
            popsObject.Add("BranchId", pop);
        }
        #endregion

        /// <summary>
        /// Şube kodu
        /// </summary>
        public class BranchAttribute : NECODALPropertyAttribute
        {
            /// <summary>
            /// Lets a property marked [Branch] map to the SUBE_KODU column under id 1010.
            /// </summary>
            public BranchAttribute()
                : base(BRANCH_COL_ID, BRANCH_COL_NAME)
            {
            }
        }

        /// <summary>
        /// İşletme kodu
        /// </summary>
        public class EntityAttribute : NECODALPropertyAttribute
        {
            public EntityAttribute()
                : base(ENTITY_COL_ID, ENTITY_COL_NAME)
            {
            }
        }

        /// <summary>
        /// Combines both single-column interfaces and adds a composite EntityBranchId value of its
        /// own type.
        /// </summary>
        [AddStandartFieldForPOP(typeof(TSCommonDALFields))]
        public interface IBranchEntityStdColumns : IBranchStdColumn, IEntityStdColumn
        {
            EntityBranchId EntityBranchId { get; set; }
        }

        [AddStandartFieldForPOP(typeof(TSCommonDALFields))]
        public interface IBranchStdColumn : IDALSystemFields
        {
            int BranchId { get; set; }
        }

        [AddStandartFieldForPOP(typeof(TSCommonDALFields))]
        public interface IEntityStdColumn : IDALSystemFields
        {
            int EntityId { get; set; }
        }
    }
}
