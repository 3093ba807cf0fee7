/*
 * Maps one row of the TBLCARIPLASIYER table to typed properties. Every property converts its
 * column enum member to an int index and reads or writes the row's field store through the
 * inherited GetField*Value helpers and SetFieldValue, so the class declares no fields of its own.
 * Domain columns are indexed by CARI_PLASIYER_COLUMN. Insert and update audit columns, the branch
 * id and the entity id are indexed by SYSTEM_COLUMNS and tagged with marker attributes.
 * CariPlasiyerDAL in this document derives from this class and binds it to the CARIPLASIYER name.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.Database;
using Dorlevel.DAL.Core.Common;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;

namespace Dorlevel.DAL.Core.Customer
{
    /// <summary>
    /// The class attributes pass TBLCARIPLASIYER twice and, as the last argument, the integer index
    /// of PLASIYER_KODU, where the other DAL classes in this document pass a number literal in that
    /// position.
    /// </summary>
    [Serializable]
    [RCDescAttribute(0, "TBLCARIPLASIYER")]
    [NECODALClass(PackageType.TEMELSET, 0,
        "TBLCARIPLASIYER", "TBLCARIPLASIYER", (int)CARI_PLASIYER_COLUMN.PLASIYER_KODU)]
    public class TblCariPlasiyerDAL : NECODALRoot, Database.DAL.DALIUStdColumn.IInsertUpdateStdColumn,
         IBranchEntityStdColumns, IBranchStdColumn,IEntityStdColumn
    {
        /// <summary>
        /// PLASIYER_KODU is also the index given in the class attribute. In every property the
        /// attribute index, getter index and setter index must name the same enum member, or reads
        /// and writes would go to different columns without any error.
        /// </summary>
        [NECODALProperty((int)CARI_PLASIYER_COLUMN.PLASIYER_KODU, "PLASIYER_KODU")]
        public string SalesmanCode
        {
            get { return GetFieldStringValue((int)CARI_PLASIYER_COLUMN.PLASIYER_KODU); }
            set { SetFieldValue((int)CARI_PLASIYER_COLUMN.PLASIYER_KODU, value); }
        }
        /// <summary>
        /// Unlike the NECODALStrProperty used in TblCaSabitExtendDAL, these plain property
        /// attributes carry only the index and the column name.
        /// </summary>
        [NECODALProperty((int)CARI_PLASIYER_COLUMN.PLASIYER_ACIKLAMA, "PLASIYER_ACIKLAMA")]
        public string SalesmanDescription
        {
            get { return GetFieldStringValue((int)CARI_PLASIYER_COLUMN.PLASIYER_ACIKLAMA); }
            set { SetFieldValue((int)CARI_PLASIYER_COLUMN.PLASIYER_ACIKLAMA, value); }
        }
        /// <summary>
        /// Setters hand the value straight to SetFieldValue, so this class adds no trimming, length
        /// or null check of its own; any such handling belongs to the inherited helper.
        /// </summary>
        [NECODALProperty((int)CARI_PLASIYER_COLUMN.ISIM, "ISIM")]
        public string Name
        {
            get { return GetFieldStringValue((int)CARI_PLASIYER_COLUMN.ISIM); }
            set { SetFieldValue((int)CARI_PLASIYER_COLUMN.ISIM, value); }
        }
        /// <summary>
        /// GroupCode and GSMNo follow the same string pattern; the property name differs from the
        /// column name, so searches by column should use the attribute's second argument.
        /// </summary>
        [NECODALProperty((int)CARI_PLASIYER_COLUMN.GRUPKODU, "GRUPKODU")]
        public string GroupCode
        {
            get { return GetFieldStringValue((int)CARI_PLASIYER_COLUMN.GRUPKODU); }
            set { SetFieldValue((int)CARI_PLASIYER_COLUMN.GRUPKODU, value); }
        }
        [NECODALProperty((int)CARI_PLASIYER_COLUMN.GSMNO, "GSMNO")]
        public string GSMNo
        {
            get { return GetFieldStringValue((int)CARI_PLASIYER_COLUMN.GSMNO); }
            set { SetFieldValue((int)CARI_PLASIYER_COLUMN.GSMNO, value); }
        }
        /// <summary>
        /// A blank line separates this attribute from its property, but C# still attaches it to
        /// PPCSIFRE; inserting another member between them would move the attribute onto that
        /// member.
        /// </summary>
        [NECODALProperty((int)CARI_PLASIYER_COLUMN.PPCSIFRE, "PPCSIFRE")]

        public string PPCSIFRE
        {
            get { return GetFieldStringValue((int)CARI_PLASIYER_COLUMN.PPCSIFRE); }
            set { SetFieldValue((int)CARI_PLASIYER_COLUMN.PPCSIFRE, value); }
        }
        /// <summary>
        /// PPCTIP is read with GetFieldIntegerValue. The getter helper must match the property
        /// type, while the single SetFieldValue call is used for every type.
        /// </summary>
        [NECODALProperty((int)CARI_PLASIYER_COLUMN.PPCTIP, "PPCTIP")]
        public int PPCTIP
        {
            get { return GetFieldIntegerValue((int)CARI_PLASIYER_COLUMN.PPCTIP); }
            set { SetFieldValue((int)CARI_PLASIYER_COLUMN.PPCTIP, value); }
        }
        /// <summary>
        /// Description1 to Description3 map ACIKLAMA1 to ACIKLAMA3 in order; the digit in each
        /// property, enum member and column name must agree.
        /// </summary>
        [NECODALProperty((int)CARI_PLASIYER_COLUMN.ACIKLAMA1, "ACIKLAMA1")]
        public string Description1
        {
            get { return GetFieldStringValue((int)CARI_PLASIYER_COLUMN.ACIKLAMA1); }
            set { SetFieldValue((int)CARI_PLASIYER_COLUMN.ACIKLAMA1, value); }
        }
        [NECODALProperty((int)CARI_PLASIYER_COLUMN.ACIKLAMA2, "ACIKLAMA2")]
        public string Description2
        {
            get { return GetFieldStringValue((int)CARI_PLASIYER_COLUMN.ACIKLAMA2); }
            set { SetFieldValue((int)CARI_PLASIYER_COLUMN.ACIKLAMA2, value); }
        }
        [NECODALProperty((int)CARI_PLASIYER_COLUMN.ACIKLAMA3, "ACIKLAMA3")]
        public string Description3
        {
            get { return GetFieldStringValue((int)CARI_PLASIYER_COLUMN.ACIKLAMA3); }
            set { SetFieldValue((int)CARI_PLASIYER_COLUMN.ACIKLAMA3, value); }
        }
        /// <summary>
        /// CashCode reads KASAKODU; KREDIKASAKOD further below is a separate column with its own
        /// string property.
        /// </summary>
        [NECODALProperty((int)CARI_PLASIYER_COLUMN.KASAKODU, "KASAKODU")]
        public string CashCode
        {
            get { return GetFieldStringValue((int)CARI_PLASIYER_COLUMN.KASAKODU); }
            set { SetFieldValue((int)CARI_PLASIYER_COLUMN.KASAKODU, value); }
        }
        /// <summary>
        /// PrinterType is an int, so an empty column comes back as whatever GetFieldIntegerValue
        /// returns for it, not as null.
        /// </summary>
        [NECODALProperty((int)CARI_PLASIYER_COLUMN.YAZICITIPI, "YAZICITIPI")]
        public int PrinterType
        {
            get { return GetFieldIntegerValue((int)CARI_PLASIYER_COLUMN.YAZICITIPI); }
            set { SetFieldValue((int)CARI_PLASIYER_COLUMN.YAZICITIPI, value); }
        }
        /// <summary>
        /// Typed string rather than bool, so callers compare the stored text. The same holds for
        /// PENETRASYONTAKIPYAPACAKMI, ROUTEDISICARIYUKLESINMI, KILOMETRETAKIBIYAPACAKMI,
        /// TAHSILATYAPABILSIN and IADEALABILSIN, which are all read as strings.
        /// </summary>
        [NECODALProperty((int)CARI_PLASIYER_COLUMN.YENICARIGIRISYAPACAKMI, "YENICARIGIRISYAPACAKMI")]
        public string AllowedNewCustomerRegistration
        {
            get { return GetFieldStringValue((int)CARI_PLASIYER_COLUMN.YENICARIGIRISYAPACAKMI); }
            set { SetFieldValue((int)CARI_PLASIYER_COLUMN.YENICARIGIRISYAPACAKMI, value); }
        }
        [NECODALProperty((int)CARI_PLASIYER_COLUMN.PENETRASYONTAKIPYAPACAKMI, "PENETRASYONTAKIPYAPACAKMI")]
        public string PENETRASYONTAKIPYAPACAKMI
        {
            get { return GetFieldStringValue((int)CARI_PLASIYER_COLUMN.PENETRASYONTAKIPYAPACAKMI); }
            set { SetFieldValue((int)CARI_PLASIYER_COLUMN.PENETRASYONTAKIPYAPACAKMI, value); }
        }
        [NECODALProperty((int)CARI_PLASIYER_COLUMN.ROUTEDISICARIYUKLESINMI, "ROUTEDISICARIYUKLESINMI")]
        public string ROUTEDISICARIYUKLESINMI
        {
            get { return GetFieldStringValue((int)CARI_PLASIYER_COLUMN.ROUTEDISICARIYUKLESINMI); }
            set { SetFieldValue((int)CARI_PLASIYER_COLUMN.ROUTEDISICARIYUKLESINMI, value); }
        }
        /// <summary>
        /// CALISMATIPI is read as a string even though PPCTIP and YAZICITIPI are ints, so each of
        /// these columns needs its own getter helper.
        /// </summary>
        [NECODALProperty((int)CARI_PLASIYER_COLUMN.CALISMATIPI, "CALISMATIPI")]
        public string WorkingTYpe
        {
            get { return GetFieldStringValue((int)CARI_PLASIYER_COLUMN.CALISMATIPI); }
            set { SetFieldValue((int)CARI_PLASIYER_COLUMN.CALISMATIPI, value); }
        }
        [NECODALProperty((int)CARI_PLASIYER_COLUMN.KILOMETRETAKIBIYAPACAKMI, "KILOMETRETAKIBIYAPACAKMI")]
        public string KILOMETRETAKIBIYAPACAKMI
        {
            get { return GetFieldStringValue((int)CARI_PLASIYER_COLUMN.KILOMETRETAKIBIYAPACAKMI); }
            set { SetFieldValue((int)CARI_PLASIYER_COLUMN.KILOMETRETAKIBIYAPACAKMI, value); }
        }
        /// <summary>
        /// Address, IL and ILCE are plain strings, each set and read independently; nothing here
        /// ties one to another.
        /// </summary>
        [NECODALProperty((int)CARI_PLASIYER_COLUMN.ADRES, "ADRES")]
        public string Address
        {
            get { return GetFieldStringValue((int)CARI_PLASIYER_COLUMN.ADRES); }
            set { SetFieldValue((int)CARI_PLASIYER_COLUMN.ADRES, value); }
        }
        [NECODALProperty((int)CARI_PLASIYER_COLUMN.IL, "IL")]
        public string IL
        {
            get { return GetFieldStringValue((int)CARI_PLASIYER_COLUMN.IL); }
            set { SetFieldValue((int)CARI_PLASIYER_COLUMN.IL, value); }
        }
        [NECODALProperty((int)CARI_PLASIYER_COLUMN.ILCE, "ILCE")]
        public string ILCE
        {
            get { return GetFieldStringValue((int)CARI_PLASIYER_COLUMN.ILCE); }
            set { SetFieldValue((int)CARI_PLASIYER_COLUMN.ILCE, value); }
        }
        /// <summary>
        /// ProjectCode reads PROJE_KODU as a string.
        /// </summary>
        [NECODALProperty((int)CARI_PLASIYER_COLUMN.PROJE_KODU, "PROJE_KODU")]
        public string ProjectCode
        {
            get { return GetFieldStringValue((int)CARI_PLASIYER_COLUMN.PROJE_KODU); }
            set { SetFieldValue((int)CARI_PLASIYER_COLUMN.PROJE_KODU, value); }
        }

        /// <summary>
        /// The columns from here to S_YEDEK2 are typed by their prefix: C_ and S_ as string, L_ as
        /// int, F_ as double and D_ as DateTime. Each prefix must keep its matching getter helper.
        /// </summary>
        [NECODALProperty((int)CARI_PLASIYER_COLUMN.C_YEDEK1, "C_YEDEK1")]
        public string C_YEDEK1
        {
            get { return GetFieldStringValue((int)CARI_PLASIYER_COLUMN.C_YEDEK1); }
            set { SetFieldValue((int)CARI_PLASIYER_COLUMN.C_YEDEK1, value); }
        }
        [NECODALProperty((int)CARI_PLASIYER_COLUMN.C_YEDEK2, "C_YEDEK2")]
        public string C_YEDEK2
        {
            get { return GetFieldStringValue((int)CARI_PLASIYER_COLUMN.C_YEDEK2); }
            set { SetFieldValue((int)CARI_PLASIYER_COLUMN.C_YEDEK2, value); }
        }
        [NECODALProperty((int)CARI_PLASIYER_COLUMN.C_YEDEK3, "C_YEDEK3")]
        public string C_YEDEK3
        {
            get { return GetFieldStringValue((int)CARI_PLASIYER_COLUMN.C_YEDEK3); }
            set { SetFieldValue((int)CARI_PLASIYER_COLUMN.C_YEDEK3, value); }
        }
        /// <summary>
        /// The int columns use GetFieldIntegerValue; a value outside the int range cannot be held
        /// by these properties.
        /// </summary>
        [NECODALProperty((int)CARI_PLASIYER_COLUMN.L_YEDEK1, "L_YEDEK1")]
        public int L_YEDEK1
        {
            get { return GetFieldIntegerValue((int)CARI_PLASIYER_COLUMN.L_YEDEK1); }
            set { SetFieldValue((int)CARI_PLASIYER_COLUMN.L_YEDEK1, value); }
        }
        [NECODALProperty((int)CARI_PLASIYER_COLUMN.L_YEDEK2, "L_YEDEK2")]
        public int L_YEDEK2
        {
            get { return GetFieldIntegerValue((int)CARI_PLASIYER_COLUMN.L_YEDEK2); }
            set { SetFieldValue((int)CARI_PLASIYER_COLUMN.L_YEDEK2, value); }
        }
        /// <summary>
        /// The double columns use GetFieldDoubleValue, so amounts are binary floating point and
        /// values such as 0.1 are not held exactly.
        /// </summary>
        [NECODALProperty((int)CARI_PLASIYER_COLUMN.F_YEDEK1, "F_YEDEK1")]
        public double F_YEDEK1
        {
            get { return GetFieldDoubleValue((int)CARI_PLASIYER_COLUMN.F_YEDEK1); }
            set { SetFieldValue((int)CARI_PLASIYER_COLUMN.F_YEDEK1, value); }
        }
        [NECODALProperty((int)CARI_PLASIYER_COLUMN.F_YEDEK2, "F_YEDEK2")]
        public double F_YEDEK2
        {
            get { return GetFieldDoubleValue((int)CARI_PLASIYER_COLUMN.F_YEDEK2); }
            set { SetFieldValue((int)CARI_PLASIYER_COLUMN.F_YEDEK2, value); }
        }
        /// <summary>
        /// The getter returns a non-nullable DateTime, so this property alone cannot tell a caller
        /// whether the column was empty; GetFieldDateValue decides what comes back in that case.
        /// </summary>
        [NECODALProperty((int)CARI_PLASIYER_COLUMN.D_YEDEK1, "D_YEDEK1")]
        public DateTime D_YEDEK1
        {
            get { return GetFieldDateValue((int)CARI_PLASIYER_COLUMN.D_YEDEK1); }
            set { SetFieldValue((int)CARI_PLASIYER_COLUMN.D_YEDEK1, value); }
        }

        [NECODALProperty((int)CARI_PLASIYER_COLUMN.D_YEDEK2, "D_YEDEK2")]
        public DateTime D_YEDEK2
        {
            get { return GetFieldDateValue((int)CARI_PLASIYER_COLUMN.D_YEDEK2); }
            set { SetFieldValue((int)CARI_PLASIYER_COLUMN.D_YEDEK2, value); }
        }
        /// <summary>
        /// S_YEDEK1 and S_YEDEK2 are string columns just like C_YEDEK1 to C_YEDEK3, but each maps
        /// to its own enum member.
        /// </summary>
        [NECODALProperty((int)CARI_PLASIYER_COLUMN.S_YEDEK1, "S_YEDEK1")]
        public string S_YEDEK1
        {
            get { return GetFieldStringValue((int)CARI_PLASIYER_COLUMN.S_YEDEK1); }
            set { SetFieldValue((int)CARI_PLASIYER_COLUMN.S_YEDEK1, value); }
        }
        [NECODALProperty((int)CARI_PLASIYER_COLUMN.S_YEDEK2, "S_YEDEK2")]
        public string S_YEDEK2
        {
            get { return GetFieldStringValue((int)CARI_PLASIYER_COLUMN.S_YEDEK2); }
            set { SetFieldValue((int)CARI_PLASIYER_COLUMN.S_YEDEK2, value); }
        }
        /// <summary>
        /// TAHSILATYAPABILSIN and IADEALABILSIN are stored as text and compared as text by callers.
        /// </summary>
        [NECODALProperty((int)CARI_PLASIYER_COLUMN.TAHSILATYAPABILSIN, "TAHSILATYAPABILSIN")]
        public string TAHSILATYAPABILSIN
        {
            get { return GetFieldStringValue((int)CARI_PLASIYER_COLUMN.TAHSILATYAPABILSIN); }
            set { SetFieldValue((int)CARI_PLASIYER_COLUMN.TAHSILATYAPABILSIN, value); }
        }
        /// <summary>
        /// TAHSILATNO, IRSALIYENO, CEKSENETNO and SIPARISNO are kept as strings, so leading zeros
        /// or letters in stored values pass through unchanged, and any increment has to be done
        /// outside this class.
        /// </summary>
        [NECODALProperty((int)CARI_PLASIYER_COLUMN.TAHSILATNO, "TAHSILATNO")]
        public string TAHSILATNO
        {
            get { return GetFieldStringValue((int)CARI_PLASIYER_COLUMN.TAHSILATNO); }
            set { SetFieldValue((int)CARI_PLASIYER_COLUMN.TAHSILATNO, value); }
        }
        [NECODALProperty((int)CARI_PLASIYER_COLUMN.IRSALIYENO, "IRSALIYENO")]
        public string IRSALIYENO
        {
            get { return GetFieldStringValue((int)CARI_PLASIYER_COLUMN.IRSALIYENO); }
            set { SetFieldValue((int)CARI_PLASIYER_COLUMN.IRSALIYENO, value); }
        }
        [NECODALProperty((int)CARI_PLASIYER_COLUMN.CEKSENETNO, "CEKSENETNO")]
        public string CEKSENETNO
        {
            get { return GetFieldStringValue((int)CARI_PLASIYER_COLUMN.CEKSENETNO); }
            set { SetFieldValue((int)CARI_PLASIYER_COLUMN.CEKSENETNO, value); }
        }
        [NECODALProperty((int)CARI_PLASIYER_COLUMN.IADEALABILSIN, "IADEALABILSIN")]
        public string IADEALABILSIN
        {
            get { return GetFieldStringValue((int)CARI_PLASIYER_COLUMN.IADEALABILSIN); }
            set { SetFieldValue((int)CARI_PLASIYER_COLUMN.IADEALABILSIN, value); }
        }
        [NECODALProperty((int)CARI_PLASIYER_COLUMN.SIPARISNO, "SIPARISNO")]
        public string SIPARISNO
        {
            get { return GetFieldStringValue((int)CARI_PLASIYER_COLUMN.SIPARISNO); }
            set { SetFieldValue((int)CARI_PLASIYER_COLUMN.SIPARISNO, value); }
        }
        /// <summary>
        /// KREDIKASAKOD is a string column separate from KASAKODU.
        /// </summary>
        [NECODALProperty((int)CARI_PLASIYER_COLUMN.KREDIKASAKOD, "KREDIKASAKOD")]
        public string KREDIKASAKOD
        {
            get { return GetFieldStringValue((int)CARI_PLASIYER_COLUMN.KREDIKASAKOD); }
            set { SetFieldValue((int)CARI_PLASIYER_COLUMN.KREDIKASAKOD, value); }
        }
        /// <summary>
        /// The four audit properties carry marker attributes instead of NECODALProperty and are
        /// indexed by SYSTEM_COLUMNS, not CARI_PLASIYER_COLUMN. Their names do not repeat the
        /// column names.
        /// </summary>
        [Database.DAL.DALIUStdColumn.InsertDateTime()]
        public DateTime InsertDateTime
        {
            get { return GetFieldDateValue((int)SYSTEM_COLUMNS.INSERTDATE); }
            set { SetFieldValue((int)SYSTEM_COLUMNS.INSERTDATE, value); }
        }
        /// <summary>
        /// InsertOwner is the string counterpart of InsertDateTime; UpdateOwner and UpdateDateTime
        /// below form the same pair for updates.
        /// </summary>
        [Database.DAL.DALIUStdColumn.InsertUser()]
        public string InsertOwner
        {
            get { return GetFieldStringValue((int)SYSTEM_COLUMNS.INSERTUSER); }
            set { SetFieldValue((int)SYSTEM_COLUMNS.INSERTUSER, value); }
        }

        /// <summary>
        /// UpdateDateTime and UpdateOwner read INSERT's sibling columns UPDATEDATE and UPDATEUSER,
        /// so mixing up INSERT and UPDATE indexes would overwrite the insert audit values.
        /// </summary>
        [Database.DAL.DALIUStdColumn.UpdateDateTime()]
        public DateTime UpdateDateTime
        {
            get { return GetFieldDateValue((int)SYSTEM_COLUMNS.UPDATEDATE); }
            set { SetFieldValue((int)SYSTEM_COLUMNS.UPDATEDATE, value); }
        }
        [Database.DAL.DALIUStdColumn.UpdateUser()]
        public string UpdateOwner
        {
            get { return GetFieldStringValue((int)SYSTEM_COLUMNS.UPDATEUSER); }
            set { SetFieldValue((int)SYSTEM_COLUMNS.UPDATEUSER, value); }
        }

        /// <summary>
        /// A new EntityBranchId is built around this row on every get, so two reads return
        /// different objects. The setter does not keep the passed object; it hands it to Assign.
        /// </summary>
        public EntityBranchId EntityBranchId
        {
            get { return new EntityBranchId(this); }
            set { EntityBranchId.Assign(value); }
        }

        /// <summary>
        /// BranchId is tagged with the Branch marker and reads the BRANCHID system column as an
        /// int.
        /// </summary>
        [Branch()]
        public int BranchId
        {
            get { return GetFieldIntegerValue((int)SYSTEM_COLUMNS.BRANCHID); }
            set { SetFieldValue((int)SYSTEM_COLUMNS.BRANCHID, value); }
        }

        /// <summary>
        /// EntityId is tagged with the Entity marker and reads the ENTITYID system column as an
        /// int.
        /// </summary>
        [Entity()]
        public int EntityId
        {
            get { return GetFieldIntegerValue((int)SYSTEM_COLUMNS.ENTITYID); }
            set { SetFieldValue((int)SYSTEM_COLUMNS.ENTITYID, value); }
        }
    }
}
