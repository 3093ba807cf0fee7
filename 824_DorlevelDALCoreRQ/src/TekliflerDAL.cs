/*
 * Declares data-access row types as inheritance chains for two record families. One chain runs
 * from TBLTEKLIFTRADAL to TEKLIFTRAEDAL over TBLStHarBaseDAL, and the other from TBLTEKLIFMASDAL
 * to TEKLIFMASEDAL over TBLFatuIrsBaseDAL. Each level either adds nothing or binds extra
 * properties to numbered field slots through the base get and set methods. The outermost classes
 * expose child objects looked up by extended ids. TBLTEKLIFPRM adds a byte slot to a parameter
 * base, and TEKLIFREH is a standalone row built on NECODALRoot.
 */
using System;
using System.Runtime.InteropServices;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.Database;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.RQ
{

    /// <summary>
    /// Empty levels like this one only introduce a type name. They inherit every field accessor
    /// from TBLStHarBaseDAL.
    /// </summary>
    [Serializable]
    public class TBLTEKLIFTRADAL : TBLStHarBaseDAL
    {

    }

    [Serializable]
    public class TEKLIFTRADAL : TBLTEKLIFTRADAL
    {

    }

    /// <summary>
    /// Adds display values in slots 300 to 304, separate from the low-numbered slots used by other
    /// classes here. Each property is bound to a fixed slot number, so two properties given the
    /// same number would read and write one shared value.
    /// </summary>
    [Serializable]
    public class UITEKLIFTRADAL : TEKLIFTRADAL
    {
        public string ItemName
        {
            get { return base.GetFieldStringValue(300); }
            set { base.SetFieldValue(300, value); }
        }

        /// <summary>
        /// CalculatedAmount and FxCalculatedAmount are separate double slots. Nothing in this class
        /// derives one from the other.
        /// </summary>
        public double CalculatedAmount
        {
            get { return base.GetFieldDoubleValue(301); }
            set { base.SetFieldValue(301, value); }
        }

        public double FxCalculatedAmount
        {
            get { return base.GetFieldDoubleValue(302); }
            set { base.SetFieldValue(302, value); }
        }

        public string ConversionName
        {
            get { return base.GetFieldStringValue(303); }
            set { base.SetFieldValue(303, value); }
        }

        public string FxName
        {
            get { return base.GetFieldStringValue(304); }
            set { base.SetFieldValue(304, value); }
        }
    }
    /// <summary>
    /// The Guid attribute gives the class a fixed COM identity. Items and Serials each fetch a
    /// child object through GetFieldObjectValue, using the id that
    /// NECOExtendedDALPropertyAttribute.GetId returns for ordinal 1 or 2. Neither property has a
    /// setter, so the reference cannot be replaced through it.
    /// </summary>
    [Serializable, Guid("B4AA79C0-3A3C-4961-9203-E14E20C17303")]
    public class TEKLIFTRAEDAL : UITEKLIFTRADAL
    {
        public SSatiracDAL Items
        {
            get { return base.GetFieldObjectValue<SSatiracDAL>(NECOExtendedDALPropertyAttribute.GetId(1)); }
        }
        public SERITRADAL Serials
        {
            get { return base.GetFieldObjectValue<SERITRADAL>(NECOExtendedDALPropertyAttribute.GetId(2)); }
        }
    }

    [Serializable]
    public class TBLTEKLIFMASDAL : TBLFatuIrsBaseDAL
    {

    }

    [Serializable]
    public class TEKLIFMASDAL : TBLTEKLIFMASDAL
    {

    }


    /// <summary>
    /// Three read-only values come from slots 100 to 102 through GetValue&lt;T&gt; rather than the
    /// GetField…Value calls used elsewhere. None of them has a setter.
    /// </summary>
    [Serializable]
    public class UITEKLIFMASDAL : TEKLIFMASDAL
    {
        public string TYPEASSTRING
        {
            get
            {
                return GetValue<string>(100);
            }
        }

        public short UserCode
        {
            get
            {
                return GetValue<short>(101);
            }
        }

        public short GroupCode
        {
            get
            {
                return GetValue<short>(102);
            }
        }

        public string RequisitionDocumentNumber
        {
            get
            {
                return base.GetFieldStringValue(2);
            }
            set
            {
                base.SetFieldValue(2, value);
            }
        }

        public string QuotationDocumentNumber
        {
            get
            {
                return base.GetFieldStringValue(2);
            }
            set
            {
                base.SetFieldValue(2, value);
            }
        }
    }
    /// <summary>
    /// Follows the same extended-id pattern as TEKLIFTRAEDAL. Ordinal 1 yields the FatuEkDAL object
    /// and ordinal 2 the TEKLIFTRAEDAL items, so ordinals restart at 1 in each class.
    /// </summary>
    [Serializable, Guid("BA1D91C0-06DF-4476-A678-28C963B8BE87")]
    public class TEKLIFMASEDAL : UITEKLIFMASDAL
    {
        public FatuEkDAL Supplemental
        {
            get { return base.GetFieldObjectValue<FatuEkDAL>(NECOExtendedDALPropertyAttribute.GetId(1)); }
        }

        public TEKLIFTRAEDAL Items
        {
            get
            {
                return base.GetFieldObjectValue<TEKLIFTRAEDAL>(NECOExtendedDALPropertyAttribute.GetId(2));
            }
        }
    }

    /// <summary>
    /// Unlike most types in this file, it is not marked Serializable. It adds one byte slot, 400,
    /// on top of TBLSFATUPRMBASEDAL, so assigned values must fit in 0 to 255.
    /// </summary>
    public class TBLTEKLIFPRM : TBLSFATUPRMBASEDAL
    {
        public Byte TypeAsByte
        {
            get
            {
                return base.GetFieldByteValue(400);
            }
            set
            {
                base.SetFieldValue(400, value);
            }
        }
    }


    /// <summary>
    /// Adds nothing to TBLTEKLIFPRM and exists only as a separate type name.
    /// </summary>
    public class TEKLIFPRM : TBLTEKLIFPRM
    {

    }

    #region Temporary DAL / only for mapping from the database to the business object


    /// <summary>
    /// Derives directly from NECODALRoot rather than from the row base classes above. It declares
    /// slots 1 through 10 in order, plus BranchId far apart at slot 1010.
    /// </summary>
    [Serializable]
    public class TEKLIFREH : NECODALRoot
    {

        public string FTIRSIP
        {
            get
            {
                return base.GetFieldStringValue(1);
            }
            set
            {
                base.SetFieldValue(1, value);
            }
        }

        public string FATIRS_NO
        {
            get
            {
                return base.GetFieldStringValue(2);
            }
            set
            {
                base.SetFieldValue(2, value);
            }
        }

        public DateTime TARIH
        {
            get
            {
                return base.GetFieldDateValue(3);
            }
            set
            {
                base.SetFieldValue(3, value);
            }
        }

        public string CARI_KODU
        {
            get
            {
                return base.GetFieldStringValue(4);
            }
            set
            {
                base.SetFieldValue(4, value);
            }
        }

        public string CARI_ISIM
        {
            get
            {
                return base.GetFieldStringValue(5);
            }
            set
            {
                base.SetFieldValue(5, value);
            }
        }

        public string ACIKLAMA
        {
            get
            {
                return base.GetFieldStringValue(6);
            }
            set
            {
                base.SetFieldValue(6, value);
            }
        }

        /// <summary>
        /// Byte slot, so the value must lie between 0 and 255.
        /// </summary>
        public Byte TIPI
        {
            get
            {
                return base.GetFieldByteValue(7);
            }
            set
            {
                base.SetFieldValue(7, value);
            }
        }

        /// <summary>
        /// TOPMIK and TOPSIP are independent double slots. Nothing here computes one from the
        /// other.
        /// </summary>
        public double TOPMIK
        {
            get
            {
                return base.GetFieldDoubleValue(8);
            }
            set
            {
                base.SetFieldValue(8, value);
            }
        }

        public double TOPSIP
        {
            get
            {
                return base.GetFieldDoubleValue(9);
            }
            set
            {
                base.SetFieldValue(9, value);
            }
        }

        public string ONAYTIPI
        {
            get
            {
                return base.GetFieldStringValue(10);
            }
            set
            {
                base.SetFieldValue(10, value);
            }
        }

        /// <summary>
        /// Int32 slot placed at 1010, well away from the 1 to 10 block above.
        /// </summary>
        public Int32 BranchId
        {
            get
            {
                return base.GetFieldIntegerValue(1010);
            }
            set
            {
                base.SetFieldValue(1010, value);
            }
        }
    }

    #endregion
}
