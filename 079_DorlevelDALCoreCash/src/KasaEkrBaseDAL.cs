/*
 * Abstract base for the cash line screen classes, sitting between KasaDAL and KasaGridDAL. It adds
 * read-only text forms of three code columns and five description fields. The AsString properties
 * have getters only, so their values can enter only through the base field store, never by
 * assignment here. Every property reads and writes through the FieldNames-keyed accessors
 * inherited from the root.
 */
using System;

using Dorlevel.Core.UI;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.Cash
{
    [Serializable]
    [RCDesc(0, "KASAEKR")]
    [NECODALClass(PackageType.TEMELSET, 0, "KASAEKR", "KASAEKR", (int)FieldNames.Sequence)]
    [System.Runtime.InteropServices.Guid("C2A97AB6-D69F-4a02-AAD7-6D732FDD80BD")]
    public abstract class KasaEkrBaseDAL : KasaDAL
    {
        /// <summary>
        /// RTMColumnExpression ties this read-only text to a column expression named IOAsString,
        /// and the getter returns the string held under that field id.
        /// </summary>
        [RTMColumnExpression((int)FieldNames.IOAsString, "IOAsString")]
        public string IOAsString
        {
            get
            {
                return GetFieldStringValue((int)FieldNames.IOAsString);
            }
        }

        /// <summary>
        /// Same pattern as IOAsString: no setter, so the text is whatever the field store holds for
        /// CariMuhAsString.
        /// </summary>
        [RTMColumnExpression((int)FieldNames.CariMuhAsString, "CariMuhAsString")]
        public string CariMuhAsString
        {
            get
            {
                return GetFieldStringValue((int)FieldNames.CariMuhAsString);
            }
        }

        [RTMColumnExpression((int)FieldNames.CashReceiptTypeAsString, "CashReceiptTypeAsString")]
        public string CashReceiptTypeAsString
        {
            get
            {
                return GetFieldStringValue((int)FieldNames.CashReceiptTypeAsString);
            }
        }

        #region Virtual Fields
        /// <summary>
        /// These five string fields are each stored under their own field id. Each returns only
        /// what was loaded or set; no lookup from a code happens in this class.
        /// </summary>
        [NECODALProperty((int)FieldNames.ProjectDescription, "PROJE_ACIKLAMA")]
        public string ProjectDescription
        {
            get { return GetFieldStringValue((int)FieldNames.ProjectDescription); }
            set { SetFieldValue((int)FieldNames.ProjectDescription, value); }
        }

        [NECODALProperty((int)FieldNames.SalesManDescription, "PLASIYER_ACIKLAMA")]
        public string SalesManDescription
        {
            get { return GetFieldStringValue((int)FieldNames.SalesManDescription); }
            set { SetFieldValue((int)FieldNames.SalesManDescription, value); }
        }

        [NECODALProperty((int)FieldNames.ReferenceDescription, "GRUP_ISIM")]
        public string ReferenceDescription
        {
            get { return GetFieldStringValue((int)FieldNames.ReferenceDescription); }
            set { SetFieldValue((int)FieldNames.ReferenceDescription, value); }
        }

        [NECODALProperty((int)FieldNames.CodeDescription, "KOD_ISIM")]
        public string CodeDescription
        {
            get { return GetFieldStringValue((int)FieldNames.CodeDescription); }
            set { SetFieldValue((int)FieldNames.CodeDescription, value); }
        }

        [NECODALProperty((int)FieldNames.BFormCustomerName, "BFORMCARIISIM")]
        public string BFormCustomerName
        {
            get { return GetFieldStringValue((int)FieldNames.BFormCustomerName); }
            set { SetFieldValue((int)FieldNames.BFormCustomerName, value); }
        }

        #endregion //Virtual Fields  
    }
}
