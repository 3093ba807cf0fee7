/*
 * Maps rows of TBLCRMEXCHANGELOG onto TBLCRMSYNCLOGDAL. Each property reads and writes one slot of
 * the NECODALRoot field store by index, and its NECODALProperty attribute ties that index to a
 * column name. Fields 0 to 4 hold the row's own columns, while the branch property uses the shared
 * BRANCH_COL_ID index. CRMSYNCLOGDAL inherits every property unchanged and only binds them to
 * CRMEXCHANGELOG, without the base class's sequence attribute.
 */
using System;
using System.Data.Common;

using Dorlevel.Database.DAL;
using DorlevelCommonDALFields = Dorlevel.DAL.Core.Common.TSCommonDALFields;
using Dorlevel.Core;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>
    /// TBLCRMEXCHANGELOG tablosu için TBLCRMEXCHANGELOG DAL
    /// </summary>
    [Serializable]
    [RCDesc(0, "TBLCRMEXCHANGELOG")]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLCRMEXCHANGELOG", "TBLCRMEXCHANGELOG", new int[] { 0 })]
    [TableSequenceName("TBLCRMEXCHANGELOG_SEQ")]
    public class TBLCRMSYNCLOGDAL : NECODALRoot, IBranchStdColumn, IDALSystemFields
    {
        #region Default Properties

        // Index 0 is the single entry in the class attribute's index array, and this is the only
        // property here flagged true. The accessor index and the attribute index must stay equal,
        // or the value lands in another column's slot.
        [NECODALProperty(0, "INCKEYNO", true)]
        public int INCKEY
        {
            get
            {
                return GetFieldIntegerValue(0);
            }
            set
            {
                SetFieldValue(0, value);
            }
        }

        [NECODALProperty(1, "BASLIK")]
        public String TITLE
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

        // The column is held as a plain string, read and written through the string getter at
        // index 2.
        [NECODALProperty(2, "XMLVERI")]
        public string DATA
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

        [NECODALProperty(3, "LOG_ZAMANI")]
        public DateTime LOGDATE
        {
            get
            {
                return GetFieldDateValue(3);
            }
            set
            {
                SetFieldValue(3, value);
            }
        }

        // The Int16 property type matches the small-int getter, so a wider value cannot be
        // assigned here without a cast.
        [NECODALProperty(4, "NETKULID")]
        public Int16 USERID
        {
            get
            {
                return GetFieldSmallIntValue(4);
            }
            set
            {
                SetFieldValue(4, value);
            }
        }
        #endregion

        #region Interface Properties
        // Uses the shared BRANCH_COL_ID index rather than one of 0 to 4, so the branch value sits
        // outside this table's own field slots.
        [Branch]
        public Int32 BranchId
        {
            get
            {
                return GetFieldIntegerValue((int)DorlevelCommonDALFields.BRANCH_COL_ID);
            }
            set
            {
                SetFieldValue((int)DorlevelCommonDALFields.BRANCH_COL_ID, value);
            }
        }

        #endregion
    }

    /// <summary>
    /// CRMEXCHANGELOG normal DAL extended calss for CRM
    /// </summary>
    [Serializable]
    [RCDesc(0, "CRMEXCHANGELOG")]
    [NECODALClass(PackageType.TEMELSET, 0, "CRMEXCHANGELOG", "CRMEXCHANGELOG", new int[] { 0 })]
    public class CRMSYNCLOGDAL : TBLCRMSYNCLOGDAL
    {
    }
}
