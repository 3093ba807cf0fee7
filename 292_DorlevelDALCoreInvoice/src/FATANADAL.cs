/*
 * Maps one row of the FATANA table onto typed properties. Each property pairs a column name with a
 * slot number through NECODALProperty, and its getter and setter pass that same number to the
 * typed GetField*Value and SetFieldValue helpers inherited from NECODALRoot. No property keeps a
 * backing field, so all data goes through the base class's slot storage, and the number in the
 * attribute must match the number in both accessors. BranchId and EntityId fulfil
 * IBranchEntityStdColumns, and EntityBranchId wraps the record itself to expose the pair together.
 * Nothing here checks ranges or derives one amount from another, so callers store every value
 * exactly as they want it kept.
 */
using System;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.Packages;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Common;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;

namespace Dorlevel.DAL.Core.Invoice
{
    #region RCDescAttribute
    // Header record for the FATANA table, registered under PackageType.TEMELSET. Table slots start
    // at 1 and skip 34, so the numbers act as identifiers, not positions. BranchId and EntityId
    // sit at 1010 and 1011 for IBranchEntityStdColumns.
    [Serializable()]
    [RCDesc(0, "FATANA")]
    #endregion RCDescAttribute
    #region NECODALClassAttribute
    [NECODALClass(PackageType.TEMELSET, 0, "FATANA", "FATANA")]
    #endregion NECODALClassAttribute
    public class FATANADAL : NECODALRoot,  IBranchEntityStdColumns
	{
        #region FTIRSIP
        //Belge Alt Tipi (Kod)
        //FTIRSIP: FTIRSIP Alanı, Faturanın veya İrsaliyenin Alt Tipi, FATIRSUST veya IRSNUST tablolarındaki SIRANO ile ilişkilidir. 
		[NECODALProperty(1, "FTIRSIP")]
        public char DocumentType
        {
            get
            {
                // GetFieldCharValue reads slot 1 as a single char, which matches the char property
                // type. If this number drifted from the attribute's 1, the property would read a
                // different column than the one it is declared for.
                return this.GetFieldCharValue(1);
            }
            set
            {
                this.SetFieldValue(1, value);
            }
        }
        #endregion FTIRSIP

        #region BELGE_ADI
		[NECODALProperty(2, "BELGE_ADI")]
        public string DocumentDescription
        {
            get
            {
                return this.GetFieldStringValue(2);
            }
            set
            {
                this.SetFieldValue(2, value);
            }
        }
        #endregion BELGE_ADI

        
		[NECODALProperty(3, "FATIRS_NO")]
        public string DocumentNumber
        {
            get
            {
                return this.GetFieldStringValue(3);
            }
            set
            {
                this.SetFieldValue(3, value);
            }
        }

        #region TARIH
		/// <summary>
		/// The property is a non-nullable DateTime, so an empty column can never reach callers as
		/// null. Whatever the helper yields for an unset slot is what they see.
		/// </summary>
		[NECODALProperty(4, "TARIH")]
        public System.DateTime Date
        {
            get
            {
                return this.GetFieldDateValue(4);
            }
            set
            {
                this.SetFieldValue(4, value);
            }
        }
        #endregion TARIH

        #region TIPI
        /// <summary>
        /// 
        /// Type of the transaction. It is a ONE CHAR property. 
        /// 
        /// '0' basic, '1' buying, '2' selling, '3' for transit
        /// 
        /// </summary>
		[NECODALProperty(5, "TIPI")]
        public byte Type
        {
            get
            {
                // The value goes through GetFieldByteValue and SetFieldValue as a plain byte.
                // Nothing here limits it to the codes in the summary above, so any byte is stored
                // and returned unchanged.
                return this.GetFieldByteValue(5);
            }
            set
            {
                this.SetFieldValue(5, value);
            }
        }
        #endregion TIPI

        #region KOD1
		[NECODALProperty(6, "KOD1")]
        public char SpecialCode1
        {
            get
            {
                // KOD1 is typed char in this class, while NLDVBaseSipDAL maps a KOD1 column as
                // string. Values moved between the two classes therefore need converting.
                return this.GetFieldCharValue(6);
            }
            set
            {
                this.SetFieldValue(6, value);
            }
        }

        #endregion KOD1

        #region KOD2
		[NECODALProperty(7, "KOD2")]
        public char SpecialCode2
        {
            get
            {
                return this.GetFieldCharValue(7);
            }
            set
            {
                this.SetFieldValue(7, value);
            }
        }
        #endregion KOD2

        #region ACIKLAMA
		[NECODALProperty(8, "ACIKLAMA")]
        public string Description
        {
            get
            {
                return this.GetFieldStringValue(8);
            }
            set
            {
                this.SetFieldValue(8, value);
            }
        }
        #endregion ACIKLAMA

        #region ODEMETARIHI
		[NECODALProperty(9, "ODEMETARIHI")]
        public System.DateTime PaymentDate
        {
            get
            {
                return this.GetFieldDateValue(9);
            }
            set
            {
                this.SetFieldValue(9, value);
            }
        }
        #endregion ODEMETARIHI

        #region CARI_KODU
		/// <summary>
		/// CurrentAccountCode in slot 10 and DeliveryCurrentAccountCode in slot 23 are separate
		/// columns. Setting one never fills the other.
		/// </summary>
		[NECODALProperty(10, "CARI_KODU")]
        public string CurrentAccountCode
        {
            get
            {
                return this.GetFieldStringValue(10);
            }
            set
            {
                this.SetFieldValue(10, value);
            }
        }
        #endregion CARI_KODU

        #region CARI_ISIM
		[NECODALProperty(11, "CARI_ISIM")]
        public string CurrentAccountDescription
        {
            get
            {
                return this.GetFieldStringValue(11);
            }
            set
            {
                this.SetFieldValue(11, value);
            }
        }
        #endregion CARI_ISIM

        #region GRUP_KODU
		[NECODALProperty(12, "GRUP_KODU")]
        public string CustomerGroupCode
        {
            get
            {
                return this.GetFieldStringValue(12);
            }
            set
            {
                this.SetFieldValue(12, value);
            }
        }
        #endregion GRUP_KODU

        #region GRUP_ISIM
		[NECODALProperty(13, "GRUP_ISIM")]
        public string CustomerGroupDescription
        {
            get
            {
                return this.GetFieldStringValue(13);
            }
            set
            {
                this.SetFieldValue(13, value);
            }
        }
        #endregion GRUP_ISIM

        #region RAPOR_KODU1
		[NECODALProperty(14, "RAPOR_KODU1")]
        public string ReportCode1
        {
            get
            {
                return this.GetFieldStringValue(14);
            }
            set
            {
                this.SetFieldValue(14, value);
            }
        }
        #endregion RAPOR_KODU1

        #region RAPOR_KODU2
		[NECODALProperty(15, "RAPOR_KODU2")]
        public string ReportCode2
        {
            get
            {
                return this.GetFieldStringValue(15);
            }
            set
            {
                this.SetFieldValue(15, value);
            }
        }
        #endregion RAPOR_KODU2

        #region CARI_IL
		[NECODALProperty(16, "CARI_IL")]
        public string CustomerProvince
        {
            get
            {
                return this.GetFieldStringValue(16);
            }
            set
            {
                this.SetFieldValue(16, value);
            }
        }
        #endregion CARI_IL
     
        #region BRUTTUTAR
		/// <summary>
		/// GrossTotal, NetTotal and FinalTotal are stored exactly as given. Nothing in this class
		/// derives any of them from the discounts, VAT, excise or cost columns, so each total has
		/// to be set on its own to keep the record consistent.
		/// </summary>
		[NECODALProperty(17, "BRUTTUTAR")]
        public double GrossTotal
        {
            get
            {
                return (double)this.GetFieldDoubleValue(17);
            }
            set
            {
                this.SetFieldValue(17, value);
            }
        }
        #endregion BRUTTUTAR

        #region NETTUTAR
		[NECODALProperty(18, "NETTUTAR")]
        public double NetTotal
        {
            get
            {
                return (double)this.GetFieldDoubleValue(18);
            }
            set
            {
                this.SetFieldValue(18, value);
            }
        }
        #endregion NETTUTAR

        #region GENELTOPLAM
		[NECODALProperty(19, "GENELTOPLAM")]
        public double FinalTotal
        {
            get
            {
                return (double)this.GetFieldDoubleValue(19);
            }
            set
            {
                this.SetFieldValue(19, value);
            }
        }
        #endregion GENELTOPLAM

        #region PLA_KODU
		[NECODALProperty(20, "PLA_KODU")]
        public string SalesmanCode
        {
            get
            {
                return this.GetFieldStringValue(20);
            }
            set
            {
                this.SetFieldValue(20,value);
            }
        }
        #endregion PLA_KODU

        #region DOVIZTIP
        /// <summary>
        /// Currency type: system currency '0', US dollar '1', Euro '2' and Non-EU '3'.
        /// </summary>
		[NECODALProperty(21, "DOVIZTIP")]
        public byte FxType
        {
            get
            {
                // Stored as a raw byte with no check against the four codes listed in the summary.
                // FxAmount in slot 22 is independent of it, and nothing here converts between
                // currencies.
                return this.GetFieldByteValue(21);
            }
            set
            {
                this.SetFieldValue(21, value);
            }
        }
        #endregion DOVIZTIP

        #region DOVIZTUT
		[NECODALProperty(22, "DOVIZTUT")]
        public double FxAmount
        {
            get
            {
                return (double)this.GetFieldDoubleValue(22);
            }
            set
            {
                this.SetFieldValue(22, value);
            }
        }
        #endregion DOVIZTUT

		[NECODALProperty(23, "CARI_KOD2")]
        public string DeliveryCurrentAccountCode
        {
            get
            {
                return this.GetFieldStringValue(23);
            }
            set
            {
                this.SetFieldValue(23, value);
            }
        }

        #region SAT_ISKT
		/// <summary>
		/// The discount amounts in slots 24 to 28 are each stored on their own. This class holds
		/// only the amounts, not the GEN_ISK1O to GEN_ISK3O rate columns that NLDVBaseSipDAL maps.
		/// </summary>
		[NECODALProperty(24, "SAT_ISKT")]
        public double LineDiscountTotal
        {
            get
            {
                return (double)this.GetFieldDoubleValue(24);
            }
            set
            {
                this.SetFieldValue(24, value);
            }
        }
        #endregion SAT_ISKT

        #region MFAZ_ISKT
		[NECODALProperty(25, "MFAZ_ISKT")]
        public double FreeGiftDiscountTotal
        {
            get
            {
                return (double)this.GetFieldDoubleValue(25);
            }
            set
            {
                this.SetFieldValue(25, value);
            }
        }
        #endregion MFAZ_ISKT

        #region GEN_ISK1T
		[NECODALProperty(26, "GEN_ISK1T")]
        public double GeneralDiscount1
        {
            get
            {
                return (double)this.GetFieldDoubleValue(26);
            }
            set
            {
                this.SetFieldValue(26, value);
            }
        }
        #endregion GEN_ISK1T

        #region GEN_ISK2T
		[NECODALProperty(27, "GEN_ISK2T")]
        public double GeneralDiscount2
        {
            get
            {
                return (double)this.GetFieldDoubleValue(27);
            }
            set
            {
                this.SetFieldValue(27, value);
            }
        }
        #endregion GEN_ISK2T

        #region GEN_ISK3T
		[NECODALProperty(28, "GEN_ISK3T")]
        public double GeneralDiscount3
        {
            get
            {
                return (double)this.GetFieldDoubleValue(28);
            }
            set
            {
                this.SetFieldValue(28, value);
            }
        }
        #endregion GEN_ISK3T

        #region KDV
		[NECODALProperty(29, "KDV")]
        public double VAT
        {
            get
            {
                return (double)this.GetFieldDoubleValue(29);
            }
            set
            {
                this.SetFieldValue(29, value);
            }
        }
        #endregion KDV

        #region FAT_ALTM1
		[NECODALProperty(30, "FAT_ALTM1")]
        public double SubInvoiceCost1
        {
            get
            {
                return (double)this.GetFieldDoubleValue(30);
            }
            set
            {
                this.SetFieldValue(30, value);
            }
        }
        #endregion FAT_ALTM1

        #region FAT_ALTM2
		[NECODALProperty(31, "FAT_ALTM2")]
        public double SubInvoiceCost2
        {
            get
            {
                return (double)this.GetFieldDoubleValue(31);
            }
            set
            {
                this.SetFieldValue(31, value);
            }
        }
        #endregion FAT_ALTM2

        #region KDV_DAHILMI
		[NECODALProperty(32, "KDV_DAHILMI")]
        public string IncludeVAT
        {
            // Held as a string, not a bool. The class never interprets it, so which values it
            // takes is decided by callers and the database column.
            get
            {
                return this.GetFieldStringValue(32);
            }
            set
            {
                this.SetFieldValue(32, value);
            }
        }
        #endregion KDV_DAHILMI

        #region OTV
		[NECODALProperty(33, "OTV")]
        public double Excise
        {
            get
            {
                return (double)this.GetFieldDoubleValue(33);
            }
            set
            {
                this.SetFieldValue(33, value);
            }
        }
        #endregion OTV

	
        #region PROJE_KODU
		[NECODALProperty(35, "PROJE_KODU")]
        public string ProjectCode
        {
            get
            {
                return this.GetFieldStringValue(35);
            }
            set
            {
                this.SetFieldValue(35, value);
            }
        }
        #endregion PROJE_KODU

        #region TOPDEPO
		[NECODALProperty(36, "TOPDEPO")]
        public short BatchWarehouse
        {
            get
            {
                // Read through GetFieldSmallIntValue into a short, and the setter takes a short
                // too. A warehouse number above 32767 cannot be carried by this property.
                return this.GetFieldSmallIntValue(36);
            }
            set
            {
                this.SetFieldValue(36, value);
            }
        }
        #endregion TOPDEPO

        #region .net 8 genelleştirmesi
        /// <summary>
        /// The Branch attribute marks this as the branch column. Its slot 1010 is the same number
        /// that TBLIHRKONUMMASDAL gives its own BranchId.
        /// </summary>
        [Branch]
        public Int32 BranchId
        {
            get
            {
                return this.GetFieldIntegerValue(1010);
            }
            set
            {
                this.SetFieldValue(1010, value);
            }
        }
        /// <summary>
        /// The Entity attribute marks the entity column at slot 1011. It sits next to BranchId, and
        /// EntityBranchId below exposes the two together.
        /// </summary>
        [Entity]
        public Int32 EntityId
        {
            get
            {
                return this.GetFieldIntegerValue(1011);
            }
            set
            {
                this.SetFieldValue(1011, value);
            }
        }
        /// <summary>
        /// This property has no slot of its own. Each read builds a new EntityBranchId over this
        /// record, so two reads return two distinct objects that must not be compared by reference.
        /// </summary>
        [EntityBranchIdExpression()]
        public EntityBranchId EntityBranchId
        {
            get
            {
                return new EntityBranchId(this);
            }
            set
            {
                // Going through the getter means Assign is called on a fresh wrapper bound to this
                // instance, not on the object passed in as value.
                this.EntityBranchId.Assign(value);
            }
        }
        #endregion .net 8 genelleştirmesi

	}
}
