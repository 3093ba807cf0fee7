namespace Dorlevel.DAL.Core.Budget
{
    using System;
    using Dorlevel.Core;
    using Dorlevel.Database.DAL;
    using Dorlevel.Packages;
    using Dorlevel.Core.Data;
    using DALIUStdColumn = Dorlevel.Database.DAL.DALIUStdColumn;
    using CommonDALFields = Dorlevel.DAL.Common.CommonDALFields;

    [Serializable]
    [RCDesc(0, "TBLBUTCEKURTAHMIN")]
    [TableSequenceName("TBLBUTCEKURTAHMIN_SEQ")]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLBUTCEKURTAHMIN", "TBLBUTCEKURTAHMIN", new int[] { 1020 })]
    public class TblButceKurTahminDAL : NECODALRoot, DALIUStdColumn.IInsertUpdateStdColumn, DALIUStdColumn.IInsertStdColumns, DALIUStdColumn.IUpdateStdColumns, DALIUStdColumn.IUpdateDateColumn, IDALSystemFields
    {
        /// <summary>
        /// Gets or sets the budget id.
        /// </summary>
        /// <value>
        /// The budget id.
        /// </value>
        [NECODALProperty(0, "BUTCE_ID")]
        public int BudgetId
        {
            // Index 0 here must match NECODALProperty(0, "BUTCE_ID"). The same pairing holds for
            // every property below.
            get { return this.GetFieldIntegerValue(0); }
            set { this.SetFieldValue(0, value); }
        }

        /// <summary>
        /// Gets or sets the group code.
        /// </summary>
        /// <value>
        /// The group code.
        /// </value>
        [NECODALStrProperty(1, "GRUP_KOD", 8)]
        public string GroupCode
        {
            // This is the only column declared with NECODALStrProperty and a size of 8.
            // ReservedChar1 and ReservedChar2 use plain NECODALProperty with no size.
            get { return this.GetFieldStringValue(1); }
            set { this.SetFieldValue(1, value); }
        }

        /// <summary>
        /// Gets or sets the type of the currency.
        /// </summary>
        /// <value>
        /// The type of the currency.
        /// </value>
        [NECODALProperty(2, "DOVIZ_TIPI")]
        public byte FXType
        {
            // The currency type is held as a byte, so only values 0–255 can be assigned.
            get { return this.GetFieldByteValue(2); }
            set { this.SetFieldValue(2, value); }
        }

        /// <summary>
        /// Gets or sets the term id
        /// </summary>
        /// <value>
        /// The period id.
        /// </value>
        [NECODALProperty(3, "DONEM_ID")]
        public int TermId
        {
            get { return this.GetFieldIntegerValue(3); }
            set { this.SetFieldValue(3, value); }
        }

        /// <summary>
        /// Gets or sets the exchange rate.
        /// </summary>
        /// <value>
        /// The exchange rate.
        /// </value>
        [NECODALProperty(4, "KUR")]
        public double ExchangeRate
        {
            // The rate is a double, so a decimal rate such as 0.1 is held as a binary
            // approximation, not exactly.
            get { return this.GetFieldDoubleValue(4); }
            set { this.SetFieldValue(4, value); }
        }

        /// <summary>
        /// Gets or sets the reserved char1.
        /// </summary>
        /// <value>
        /// The reserved char1.
        /// </value>
        [NECODALProperty(5, "C_YEDEK1")]
        public string ReservedChar1
        {
            get { return this.GetFieldStringValue(5); }
            set { this.SetFieldValue(5, value); }
        }

        /// <summary>
        /// Gets or sets the reserved char2.
        /// </summary>
        /// <value>
        /// The reserved char2.
        /// </value>
        [NECODALProperty(6, "C_YEDEK2")]
        public string ReservedChar2
        {
            get { return this.GetFieldStringValue(6); }
            set { this.SetFieldValue(6, value); }
        }

        /// <summary>
        /// Gets or sets the reserved int1.
        /// </summary>
        /// <value>
        /// The reserved int1.
        /// </value>
        [NECODALProperty(7, "I_YEDEK1")]
        public int ReservedInt1
        {
            get { return this.GetFieldIntegerValue(7); }
            set { this.SetFieldValue(7, value); }
        }

        /// <summary>
        /// Gets or sets the reserved int2.
        /// </summary>
        /// <value>
        /// The reserved int2.
        /// </value>
        [NECODALProperty(8, "I_YEDEK2")]
        public int ReservedInt2
        {
            get { return this.GetFieldIntegerValue(8); }
            set { this.SetFieldValue(8, value); }
        }

        /// <summary>
        /// Gets or sets the reserved int3.
        /// </summary>
        /// <value>
        /// The reserved int3.
        /// </value>
        [NECODALProperty(9, "I_YEDEK3")]
        public int ReservedInt3
        {
            get { return this.GetFieldIntegerValue(9); }
            set { this.SetFieldValue(9, value); }
        }

        /// <summary>
        /// Gets or sets the reserved int4.
        /// </summary>
        /// <value>
        /// The reserved int4.
        /// </value>
        [NECODALProperty(10, "I_YEDEK4")]
        public int ReservedInt4
        {
            get { return this.GetFieldIntegerValue(10); }
            set { this.SetFieldValue(10, value); }
        }

        /// <summary>
        /// Gets or sets the reserved float1.
        /// </summary>
        /// <value>
        /// The reserved float1.
        /// </value>
        [NECODALProperty(11, "F_YEDEK1")]
        public double ReservedFloat1
        {
            get { return this.GetFieldDoubleValue(11); }
            set { this.SetFieldValue(11, value); }
        }

        /// <summary>
        /// Gets or sets the reserved float2.
        /// </summary>
        /// <value>
        /// The reserved float2.
        /// </value>
        [NECODALProperty(12, "F_YEDEK2")]
        public double ReservedFloat2
        {
            get { return this.GetFieldDoubleValue(12); }
            set { this.SetFieldValue(12, value); }
        }

        /// <summary>
        /// Gets or sets the reserved float3.
        /// </summary>
        /// <value>
        /// The reserved float3.
        /// </value>
        [NECODALProperty(13, "F_YEDEK3")]
        public double ReservedFloat3
        {
            get { return this.GetFieldDoubleValue(13); }
            set { this.SetFieldValue(13, value); }
        }

        /// <summary>
        /// Gets or sets the reserved float4.
        /// </summary>
        /// <value>
        /// The reserved float4.
        /// </value>
        [NECODALProperty(14, "F_YEDEK4")]
        public double ReservedFloat4
        {
            get { return this.GetFieldDoubleValue(14); }
            set { this.SetFieldValue(14, value); }
        }

        /// <summary>
        /// Gets or sets the reserved date/time1.
        /// </summary>
        /// <value>
        /// The reserved date/time1.
        /// </value>
        [NECODALProperty(15, "D_YEDEK1")]
        public DateTime ReservedDateTime1
        {
            get { return this.GetFieldDateValue(15); }
            set { this.SetFieldValue(15, value); }
        }

        /// <summary>
        /// Gets or sets the reserved date/time2.
        /// </summary>
        /// <value>
        /// The reserved date/time2.
        /// </value>
        [NECODALProperty(16, "D_YEDEK2")]
        public DateTime ReservedDateTime2
        {
            get { return this.GetFieldDateValue(16); }
            set { this.SetFieldValue(16, value); }
        }

        /// <summary>
        /// Gets or sets the reserved date/time3.
        /// </summary>
        /// <value>
        /// The reserved date/time3.
        /// </value>
        [NECODALProperty(17, "D_YEDEK3")]
        public DateTime ReservedDateTime3
        {
            get { return this.GetFieldDateValue(17); }
            set { this.SetFieldValue(17, value); }
        }

        /// <summary>
        /// Gets or sets the reserved date/time4.
        /// </summary>
        /// <value>
        /// The reserved date/time4.
        /// </value>
        [NECODALProperty(18, "D_YEDEK4")]
        public DateTime ReservedDateTime4
        {
            get { return this.GetFieldDateValue(18); }
            set { this.SetFieldValue(18, value); }
        }


        /// <summary>
        /// Gets or sets the inc key no.
        /// </summary>
        /// <value>
        /// The inc key no.
        /// </value>
        [CommonDALFields.RecId("INCKEYNO")]
        public int IncKeyNo
        {
            // Index 1020 is also the one listed in the int array of NECODALClass. If the record id
            // moves, both places must change together.
            get { return this.GetFieldIntegerValue(1020); }
            set { this.SetFieldValue(1020, value); }
        }

        /// <summary>
        /// Gets or sets the insert date/time.
        /// </summary>
        /// <value>
        /// The insert date/time.
        /// </value>
        [DALIUStdColumn.InsertDateTime]
        public DateTime InsertDateTime
        {
            // The standard columns use 1000 for the insert user, 1001 for the insert date, 1002
            // for the update user and 1003 for the update date. The properties are declared in a
            // different order from their indexes.
            get { return this.GetFieldDateValue(1001); }
            set { this.SetFieldValue(1001, value); }
        }

        /// <summary>
        /// Gets or sets the insert owner.
        /// </summary>
        /// <value>
        /// The insert owner.
        /// </value>
        [DALIUStdColumn.InsertUser]
        public string InsertOwner
        {
            get { return this.GetFieldStringValue(1000); }
            set { this.SetFieldValue(1000, value); }
        }

        /// <summary>
        /// Gets or sets the update date/time.
        /// </summary>
        /// <value>
        /// The update date/time.
        /// </value>
        [DALIUStdColumn.UpdateDateTime]
        public DateTime UpdateDateTime
        {
            get { return this.GetFieldDateValue(1003); }
            set { this.SetFieldValue(1003, value); }
        }

        /// <summary>
        /// Gets or sets the update owner.
        /// </summary>
        /// <value>
        /// The update owner.
        /// </value>
        [DALIUStdColumn.UpdateUser]
        public string UpdateOwner
        {
            get { return this.GetFieldStringValue(1002); }
            set { this.SetFieldValue(1002, value); }
        }
  
    }


    /// <summary>
    /// Maps BUTCEKURTAHMINEKR. It inherits all table columns and the 1020 record id, and adds
    /// read-only fields 100–103, each declared with NECODALProperty(..., false, true). New fields
    /// here must avoid the indexes already used by the base class.
    /// </summary>
    [Serializable]
    [RCDesc(0, "BUTCEKURTAHMINEKR")]
    [NECODALClass(PackageType.TEMELSET, 0, "BUTCEKURTAHMINEKR", "BUTCEKURTAHMINEKR", new int[] { 1020 })]
    public class UIButceKurTahminDAL : TblButceKurTahminDAL
    {
        /// <summary>
        /// Gets the name of the fx.
        /// </summary>
        /// <value>
        /// The name of the fx.
        /// </value>
        [NECODALProperty(100, "CLC_DOVIZ_ISIM", false, true)]
        public string FXName
        {
            // There is no setter, so this value can only enter through the base class's field
            // storage.
            get { return this.GetFieldStringValue(100); }
            
        }

        /// <summary>
        /// Gets the start date.
        /// </summary>
        /// <value>
        /// The start date.
        /// </value>
        [NECODALProperty(101, "CLC_BASLANGIC_TARIHI", false, true)]
        public DateTime StartDate
        {
            get { return this.GetFieldDateValue(101); }
            
        }

        /// <summary>
        /// Gets the end date.
        /// </summary>
        /// <value>
        /// The end date.
        /// </value>
        [NECODALProperty(102, "CLC_BITIS_TARIHI", false, true)]
        public DateTime EndDate
        {
            get { return this.GetFieldDateValue(102); }
            
        }

        /// <summary>
        /// Gets the name of the term.
        /// </summary>
        /// <value>
        /// The name of the term.
        /// </value>
        [NECODALProperty(103, "CLC_DONEM_ISMI", false, true)]
        public string TermName
        {
            get { return this.GetFieldStringValue(103); }
            
        }
    }

    /// <summary>
    /// Input data for a budget report job. Values are kept by string key, not in fields.
    /// </summary>
    [Serializable]
    public class IDOfBudgetReportAJM : NECOInputData
    {
        public int BudgetId
        {
            get { return this.GetValue<int>("BudgetId"); }
            set { this.SetValue<int>("BudgetId", value); }
        }

        public BudgetAJMExecutionType BudgetAJMExecution
        {
            // The key "BudgetAJMExecutionType" differs from the property name BudgetAJMExecution.
            // Code reading the store directly must use the key.
            get { return this.GetValue<BudgetAJMExecutionType>("BudgetAJMExecutionType"); }
            set { this.SetValue<BudgetAJMExecutionType>("BudgetAJMExecutionType", value); }
        }

        public AJMScheduleType ScheduleType
        {
            get { return this.GetValue<AJMScheduleType>("ScheduleType"); }
            set { this.SetValue<AJMScheduleType>("ScheduleType", value); }
        }

        public AJMRecurBase AJMRecurData
        {
            get { return this.GetValue<AJMRecurBase>("AJMRecurData"); }
            set { this.SetValue<AJMRecurBase>("AJMRecurData", value); }
        }

    }

    /// <summary>
    /// Each report filter is stored as a whole array under its own key. Setting a property replaces
    /// the stored array.
    /// </summary>
    [Serializable]
    public class IFDOfBudgetReport : IFDOfBudgetReportBase
    {
        public ProviderType[] ProviderTypes
        {
            get { return this.GetValue<ProviderType[]>("ProviderTypes"); }
            set { this.SetValue<ProviderType[]>("ProviderTypes", value); }
        }

        public ProviderDataType[] ProviderDataTypes
        {
            get { return this.GetValue<ProviderDataType[]>("ProviderDataTypes"); }
            set { this.SetValue<ProviderDataType[]>("ProviderDataTypes", value); }
        }

        public int[] TermIds
        {
            get { return this.GetValue<int[]>("TermIds"); }
            set { this.SetValue<int[]>("TermIds", value); }
        }

        public FilterType[] FilterTypes
        {
            get { return this.GetValue<FilterType[]>("FilterTypes"); }
            set { this.SetValue<FilterType[]>("FilterTypes", value); }
        }

        public DataProvider[] DataProviders
        {
            get { return this.GetValue<DataProvider[]>("DataProviders"); }
            set { this.SetValue<DataProvider[]>("DataProviders", value); }
        }

        /// <summary>
        /// This is a plain string under key "GroupCode". Nothing here applies the size of 8
        /// declared on TblButceKurTahminDAL.GroupCode.
        /// </summary>
        public string GroupCode
        {
            get { return this.GetValue<string>("GroupCode"); }
            set { this.SetValue<string>("GroupCode", value); }
        }

        public string[] DataTypes
        {
            get { return this.GetValue<string[]>("DataTypes"); }
            set { this.SetValue<string[]>("DataTypes", value); }
        }

        public bool IsPercentDeviation
        {
            get { return this.GetValue<bool>("IsPercentDeviation"); }
            set { this.SetValue<bool>("IsPercentDeviation", value); }
        }

        public bool PrintDeviation
        {
            get { return this.GetValue<bool>("PrintDeviation"); }
            set { this.SetValue<bool>("PrintDeviation", value); }
        }

        public bool PrintRatio
        {
            get { return this.GetValue<bool>("PrintRatio"); }
            set { this.SetValue<bool>("PrintRatio", value); }
        }

        public bool Detailed
        {
            get { return this.GetValue<bool>("Detailed"); }
            set { this.SetValue<bool>("Detailed", value); }
        }

    }
}
