/*
 * Maps the TBLSSATIRAC table onto typed properties: a document type, invoice number, customer code
 * and row number, followed by ten description strings and the branch column. Every property reads
 * and writes one field by the ordinal its attribute declares, through GetFieldStringValue,
 * GetFieldIntegerValue and SetFieldValue. The trailing numbers 1010, 0, 1, 2 and 3 in the class
 * attribute are the ordinals of BranchId, DocType, InvoiceNo, CustomerCode and RecPos.
 */
namespace Dorlevel.DAL.Core.Inventory
{
    using System;
    using Dorlevel.Core;
    using Dorlevel.Database;
    using Dorlevel.Database.DAL;
    using Dorlevel.Packages;
    using Dorlevel.DAL.Core.Common;
    using static Dorlevel.DAL.Core.Common.TSCommonDALFields;

    #region SSatiracDAL

    /// <summary>
    /// This class provides a Data Access Layer specific to TBLSSATIRAC.
    /// </summary>
    [Serializable()]
    [NECODALClass(PackageType.TEMELSET, 0, "SSATIRAC", "TBLSSATIRAC",
    1010, 0, 1, 2, 3)]
    public class SSatiracDAL : NECODALRoot, IBranchStdColumn
    {
        #region DAL Specific Attributes

        #region TBLSSATIRAC Specific Attributes

        /// <summary>
        /// The first four fields take ordinals 0 to 3, starting at 0 here, unlike tables whose
        /// first field is at 1.
        /// </summary>
        [NECODALProperty(0, "BGTIP")]
        public string DocType
        {
            get
            {
                return GetFieldStringValue(0);
            }
            set
            {
                SetFieldValue(0, value);
            }
        }
        [NECODALProperty(1, "FATNO")]
        public string InvoiceNo
        {
            get
            {
                return GetFieldStringValue(1);
            }
            set
            {
                SetFieldValue(1, value);
            }
        }

        [NECODALProperty(2, "CKOD")]
        public string CustomerCode
        {
            get
            {
                return GetFieldStringValue(2);
            }
            set
            {
                SetFieldValue(2, value);
            }
        }

        /// <summary>
        /// RecPos is the only integer field among the table fields; all the others are strings.
        /// </summary>
        [NECODALProperty(3, "SIRANO")]
        public Int32 RecPos
        {
            get
            {
                return GetFieldIntegerValue(3);
            }
            set
            {
                SetFieldValue(3, value);
            }
        }

        /// <summary>
        /// DescriptionN sits at ordinal N plus 3 and column ACIKLAMAN. For example, Description7 is
        /// at ordinal 10 and column ACIKLAMA7, so an eleventh description would take ordinal 14.
        /// </summary>
        [NECODALProperty(4, "ACIKLAMA1")]
        public string Description1
        {
            get
            {
                return GetFieldStringValue(4);
            }
            set
            {
                SetFieldValue(4, value);
            }
        }

        [NECODALProperty(5, "ACIKLAMA2")]
        public string Description2
        {
            get
            {
                return GetFieldStringValue(5);
            }
            set
            {
                SetFieldValue(5, value);
            }
        }

        [NECODALProperty(6, "ACIKLAMA3")]
        public string Description3
        {
            get
            {
                return GetFieldStringValue(6);
            }
            set
            {
                SetFieldValue(6, value);
            }
        }

        [NECODALProperty(7, "ACIKLAMA4")]
        public string Description4
        {
            get
            {
                return GetFieldStringValue(7);
            }
            set
            {
                SetFieldValue(7, value);
            }
        }

        [NECODALProperty(8, "ACIKLAMA5")]
        public string Description5
        {
            get
            {
                return GetFieldStringValue(8);
            }
            set
            {
                SetFieldValue(8, value);
            }
        }

        
        [NECODALProperty(9, "ACIKLAMA6")]
        public string Description6
        {
            get
            {
                return GetFieldStringValue(9);
            }
            set
            {
                SetFieldValue(9, value);
            }
        }
        [NECODALProperty(10, "ACIKLAMA7")]
        public string Description7
        {
            get
            {
                return GetFieldStringValue(10);
            }
            set
            {
                SetFieldValue(10, value);
            }
        }
        
        [NECODALProperty(11, "ACIKLAMA8")]
        public string Description8
        {
            get
            {
                return GetFieldStringValue(11);
            }
            set
            {
                SetFieldValue(11, value);
            }
        }

        [NECODALProperty(12, "ACIKLAMA9")]
        public string Description9
        {
            get
            {
                return GetFieldStringValue(12);
            }
            set
            {
                SetFieldValue(12, value);
            }
        }

        [NECODALProperty(13, "ACIKLAMA10")]
        public string Description10
        {
            get
            {
                return GetFieldStringValue(13);
            }
            set
            {
                SetFieldValue(13, value);
            }
        }
        
        #endregion

        #endregion

        /// <summary>
        /// Ordinal 1010 keeps the branch column apart from the table's ordinals 0 to 13, and this
        /// property satisfies IBranchStdColumn.
        /// </summary>
        [Branch]
        public int BranchId
        {
            get { return GetFieldIntegerValue(1010); }
            set { SetFieldValue(1010, value); }
        }
    }

    #endregion
}
