namespace Dorlevel.DAL.Core.MRP
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Runtime;
	using System.Runtime.Serialization;
	using System.Runtime.InteropServices;
	using Dorlevel;
	using Dorlevel.Core;
	using Dorlevel.Core.Data;
	using Dorlevel.DAL;
	using Dorlevel.Database.DAL;
	using Dorlevel.Database;


	#region Enumerations
    ///<summary>
    ///<para>Specifies the type of planning </para>
    ///</summary>
    [DataContract]
	public enum PlanningType
	{
        ///<summary>
        ///<para>Type of request plan for a specified number of days</para>
        ///</summary>
        [EnumMember]ptDaily=0,
        ///<summary>
        ///<para>Type of request plan until specified date</para>
        ///</summary>
        [EnumMember]ptBaseDate=1,
	}

    ///<summary>
    ///<para>Specifies the types of requests</para>
    ///</summary>
    [DataContract]
	public enum ProductType
	{
        ///<summary>
        ///<para>Include all products</para>
        ///</summary>
        [EnumMember]AllProducts = 0,
        ///<summary>
        ///<para>Include only not balanced products </para>
        ///</summary>
        [EnumMember]OrderBalancedProducts = 1,
	}

    ///<summary>
    ///<para>Specifies the getting of the planned date </para>
    ///</summary>
    [DataContract]
	public enum StartDateType
	{
        ///<summary>
        ///<para>The planned date is determined using a constant date.</para>
        ///</summary>
        [EnumMember]ConstantDate = 0,
        ///<summary>
        ///<para>The planned date is determined using the process time.</para>
        ///</summary>
        [EnumMember]ProcessTime = 1,
        ///<summary>
        ///<para>The planned date is determined using the process time while the first date of the week is calculated.</para>
        ///</summary>
        [EnumMember]ProcessTimeFirstDayofWeek = 2,
        ///<summary>
        ///<para>The planned date is determined using the process time while the first date of the month is calculated.</para>
        ///</summary>
        [EnumMember]ProcessTimeFirstDayofMonth = 3,
        ///<summary>
        ///<para>The planned date is determined using the process time while the first date of the year is calculated.</para>
        ///</summary>
        [EnumMember]ProcessTimeFirstDayofYear = 4,
	}

    ///<summary>
    ///<para>Specifies the process time units</para>
    ///</summary>
    [DataContract]
	public enum ProcessLengthType
	{
        ///<summary>
        ///<para>Days</para>
        ///</summary>
        [EnumMember]Day = 0,
        ///<summary>
        ///<para>Weeks</para>
        ///</summary>
        [EnumMember]Week = 1,
        ///<summary>
        ///<para>Months</para>
        ///</summary>
        [EnumMember]Month = 2,
        ///<summary>
        ///<para>Years</para>
        ///</summary>
        [EnumMember]Year = 3,
	}

    ///<summary>
    ///<para>Specifies the types of orders </para>
    ///</summary>
    [DataContract]
    public enum OrderType
    {
        ///<summary>
        ///<para>Planned orders</para>
        ///</summary>
        [EnumMember]Planned = 0,
        ///<summary>
        ///<para>Finalized orders</para>
        ///</summary>
        [EnumMember]Finalized = 1,
        ///<summary>
        ///<para>Both orders</para>
        ///</summary>
        [EnumMember]All = 2,
	}

    ///<summary>
    ///<para>Specifies the field to revised</para>
    ///</summary>
    [DataContract]
    public enum RevisionField
    {
        ///<summary>
        ///<para>Not selected </para>
        ///</summary>
        [EnumMember]None = 0,
        ///<summary>
        ///<para>Extra field 1 </para>
        ///</summary>
        [EnumMember]ExtraField1 = 1,
        ///<summary>
        ///<para>Extra field 2 </para>
        ///</summary>
        [EnumMember]ExtraField2 = 2,
        ///<summary>
        ///<para>Item Description 1 </para>
        ///</summary>
        [EnumMember]ItemDescription1 = 3,
        ///<summary>
        ///<para>Item Description 2 </para>
        ///</summary>
        [EnumMember]ItemDescription2 = 4,
        ///<summary>
        ///<para>Item Description 3 </para>
        ///</summary>
        [EnumMember]ItemDescription3 = 5,
        ///<summary>
        ///<para>Item Description 4 </para>
        ///</summary>
        [EnumMember]ItemDescription4 = 6,
        ///<summary>
        ///<para>Item Description 5 </para>
        ///</summary>
        [EnumMember]ItemDescription5 = 7,
        ///<summary>
        ///<para>Item Description 6 </para>
        ///</summary>
        [EnumMember]ItemDescription6 = 8,
        ///<summary>
        ///<para>Item Description 7 </para>
        ///</summary>
        [EnumMember]ItemDescription7 = 9,
        ///<summary>
        ///<para>Item Description 8 </para>
        ///</summary>
        [EnumMember]ItemDescription8 = 10,
        ///<summary>
        ///<para>Item Description 9 </para>
        ///</summary>
        [EnumMember]ItemDescription9 = 11,
        ///<summary>
        ///<para>Item Description 10 </para>
        ///</summary>
        [EnumMember]ItemDescription10 = 12,
    }
	#endregion
	#region IDOf Classes for MRPIDORequirementPlanGeneration
    /// <summary>
    /// Input Data for MRPIDORequirementPlanGeneration
    /// </summary>
    [Serializable]
    [GuidAttribute("7921F8F6-0B02-4f36-B043-1AA1479B3519")]
    public class IDOfRequirementPlanGenerationBase : NECOInputData
    {
        /// <summary>
        /// <para> 
        /// The PlanningType property gets or sets the PlanningType value.
        ///  </para>
        /// </summary>
        public PlanningType PlanningType
        {
            get
            {
                // The zero member of PlanningType is ptDaily, so default(PlanningType) means daily
                // planning, not base-date planning. Members carry explicit numbers and EnumMember,
                // so renumbering or renaming one can change how stored or transferred values read
                // back.
                return GetValue<PlanningType>("PlanningType");
            }
            set
            {
                // The key string, not the property name, identifies the stored value. Renaming the
                // property leaves the literal unchanged, so get and set must keep the same key and
                // the same type argument to reach one another.
                SetValue<PlanningType>("PlanningType", value); 
            }
        }
        /// <summary>
        /// <para> 
        /// The BaseDate property gets or sets  the BaseDate value.
        ///  </para>
        /// </summary>
        public DateTime BaseDate
        {
            get
            {
                // DateTime is a value type, so this getter never yields null, and an unset date
                // cannot be detected by a null check. By the PlanningType comments, this date
                // pairs with ptBaseDate.
                return GetValue<DateTime>("BaseDate");
            }
            set
            {
                SetValue<DateTime>("BaseDate", value); 
            }
        }
        /// <summary>
        /// <para> 
        /// The ProductType property gets or sets the ProductType value.
        ///  </para>
        /// </summary>
        public ProductType ProductType
        {
            get
            {
                // The zero member of ProductType is AllProducts, so default(ProductType) does not
                // restrict products.
                return GetValue<ProductType>("ProductType");
            }
            set
            {
                SetValue<ProductType>("ProductType", value); 
            }
        }
        /// <summary>
        /// <para> 
        /// The DateBeforeStart property gets or sets the DateBeforeStart value.
        /// </para>
        /// </summary>
        public DateTime DateBeforeStart
        {
            get
            {
                return GetValue<DateTime>("DateBeforeStart");
            }
            set
            {
                SetValue<DateTime>("DateBeforeStart", value); 
            }
        }
        /// <summary>
        /// <para> 
        /// The StartOrderNo property gets or sets StartOrderNo value.
        /// </para>
        /// </summary>
        public string StartOrderNo
        {
            get
            {
                // StartOrderNo and EndOrderNo are independent strings. Nothing here checks that
                // either one is non-null or non-empty, or that the start comes before the end.
                return GetValue<string>("StartOrderNo");
            }
            set
            {
                SetValue<string>("StartOrderNo", value); 
            }
        }
        /// <summary>
        /// <para> 
        /// The EndOrderNo property gets or sets EndOrderNo value.
        /// </para>
        /// </summary>
        public string EndOrderNo
        {
            get
            {
                return GetValue<string>("EndOrderNo");
            }
            set
            {
                SetValue<string>("EndOrderNo", value); 
            }
        }
        /// <summary>
        /// <para> 
        /// The SeperateByOrder property gets or sets SeperateByOrder value.
        /// </para>
        /// </summary>
        public bool SeperateByOrder
        {
            get
            {
                return GetValue<bool>("SeperateByOrder");
            }
            set
            {
                SetValue<bool>("SeperateByOrder", value); 
            }
        }
        /// <summary>
        /// <para> 
        /// The RevisionField property gets or sets RevisionField value.
        /// </para>
        /// </summary>
        public RevisionField RevisionField
        {
            get
            {
                // The zero member of RevisionField is None, so default(RevisionField) selects no
                // field. Members 1 to 12 already carry explicit numbers, so a new member must not
                // reuse any of them.
                return GetValue<RevisionField>("RevisionField");
            }
            set
            {
                SetValue<RevisionField>("RevisionField", value); 
            }
        }
        /// <summary>
        /// <para> 
        /// The OrderType property gets or sets OrderType value.
        /// </para>
        /// </summary>
        public OrderType OrderType
        {
            get
            {
                // The zero member of OrderType is Planned. Both kinds together need All, which is
                // 2, so default(OrderType) does not cover finalized orders.
                return GetValue<OrderType>("OrderType");
            }
            set
            {
                SetValue<OrderType>("OrderType", value); 
            }
        }
        /// <summary>
        /// <para> 
        /// The OnlyConfirmedOrders property gets or sets OnlyConfirmedOrders value.
        /// </para>
        /// </summary>
        public bool OnlyConfirmedOrders
        {
            get
            {
                return GetValue<bool>("OnlyConfirmedOrders");
            }
            set
            {
                SetValue<bool>("OnlyConfirmedOrders", value); 
            }
        }
        /// <summary>
        /// <para> 
        /// The FormerOrders property gets or sets FormerOrders value.
        /// </para>
        /// </summary>
        public bool FormerOrders
        {
            get
            {
                return GetValue<bool>("FormerOrders");
            }
            set
            {
                SetValue<bool>("FormerOrders", value); 
            }
        }
    }
    /// <summary>
    /// Input Data for MRPIDORequirementPlanGeneration
    /// </summary>
    [Serializable]
    [GuidAttribute("F27229C3-4B03-4d43-9CD9-8CEBDC0C98B2")]
    public class IDOfRequirementPlanGeneration : IDOfRequirementPlanGenerationBase
    {
        /// <summary>
        /// <para> 
        /// The StartDate property gets or sets the StartDate value.
        /// </para>
        /// </summary>
        public DateTime StartDate
        {
            get
            {
                // Keys in this class must differ from those in IDOfRequirementPlanGenerationBase,
                // since both go through the same inherited GetValue and SetValue on this instance.
                // "StartDate" also appears in IDOfMaterialRequirementPlanning, but that is another
                // class and another instance.
                return GetValue<DateTime>("StartDate");
            }
            set
            {
                SetValue<DateTime>("StartDate", value); 
            }
        }
        /// <summary>
        /// <para> 
        /// The EndDate property gets or sets the EndDate value.
        /// </para>
        /// </summary>
        public DateTime EndDate
        {
            get
            {
                // Nothing here checks that EndDate is not earlier than StartDate.
                return GetValue<DateTime>("EndDate");
            }
            set
            {
                SetValue<DateTime>("EndDate", value); 
            }
        }
    }
    /// <summary>
    /// Input Data for MRPIDORequirementPlanGenerationAJM
    /// </summary>
    [Serializable]
    public class IDOfRequirementPlanGenerationAJM : IDOfRequirementPlanGenerationBase
    {
        /// <summary>
        /// <para> 
        /// The StartDateType property gets or sets StartDateType.
        /// </para>
        /// </summary>
        public StartDateType StartDateType
        {
            get
            {
                // The zero member of StartDateType is ConstantDate, which pairs with
                // ConstantStartDate. The other members derive the date from ProcessLength and
                // ProcessLengthType, the last three rounding to the first day of a week, month or
                // year.
                return GetValue<StartDateType>("StartDateType");
            }
            set
            {
                SetValue<StartDateType>("StartDateType", value); 
            }
        }
        /// <summary>
        /// <para> 
        /// The ConstantStartDate property gets or sets ConstantStartDate.
        /// </para>
        /// </summary>
        public DateTime ConstantStartDate
        {
            get
            {
                return GetValue<DateTime>("ConstantStartDate");
            }
            set
            {
                SetValue<DateTime>("ConstantStartDate", value); 
            }
        }
        /// <summary>
        /// <para> 
        /// The ProcessLengthType gets or sets ProcessLengthType.
        /// </para>
        /// </summary>
        public ProcessLengthType ProcessLengthType
        {
            get
            {
                // ProcessLengthType is the unit for ProcessLength. For example, ProcessLength 3
                // with Month describes three months, and 3 with Week describes three weeks. The
                // zero member is Day.
                return GetValue<ProcessLengthType>("ProcessLengthType");
            }
            set
            {
                SetValue<ProcessLengthType>("ProcessLengthType", value); 
            }
        }
        /// <summary>
        /// <para> 
        /// The ProcessLength gets or sets ProcessLength.
        /// </para>
        /// </summary>
        public int ProcessLength
        {
            get
            {
                // The setter has no range check. Zero or negative lengths go straight to SetValue.
                return GetValue<int>("ProcessLength");
            }
            set
            {
                SetValue<int>("ProcessLength", value); 
            }
        }
    }
    #endregion

    #region IDOf Classes for MRPIDOMaterialRequirementPlaning
    /// <summary>
    /// Input Data for MRPIDOMaterialRequirementPlaning
    /// </summary>
    [Serializable]
    [GuidAttribute("647ABC07-D7C4-4cfa-B2A9-E428C9FDCEAC")]
    public class IDOfMaterialRequirementPlanningBase : NECOInputData
    {
        /// <summary>
        /// <para> 
        /// The CheckMinimumStock property gets or sets CheckMinimumStock value.
        /// </para>
        /// </summary>
        public bool CheckMinimumStock
        {
            get
            {
                // The Check flags are independent booleans with default(bool) false. No
                // combination of them is enforced here.
                return GetValue<bool>("CheckMinimumStock");
            }
            set
            {
                SetValue<bool>("CheckMinimumStock", value); 
            }
        }
        /// <summary>
        /// <para> 
        /// The CheckMaterialBalance property gets or sets CheckMaterialBalance value.
        /// </para>
        /// </summary>
        public bool CheckMaterialBalance
        {
            get
            {
                return GetValue<bool>("CheckMaterialBalance");
            }
            set
            {
                SetValue<bool>("CheckMaterialBalance", value); 
            }
        }
        /// <summary>
        /// <para> 
        /// The CheckProductBalance property gets or sets CheckProductBalance value.
        /// </para>
        /// </summary>
        public bool CheckProductBalance
        {
            get
            {
                return GetValue<bool>("CheckProductBalance");
            }
            set
            {
                SetValue<bool>("CheckProductBalance", value); 
            }
        }
        /// <summary>
        /// <para> 
        /// The CheckProductOrder property gets or sets CheckProductOrder value.
        /// </para>
        /// </summary>
        public bool CheckProductOrder
        {
            get
            {
                return GetValue<bool>("CheckProductOrder");
            }
            set
            {
                SetValue<bool>("CheckProductOrder", value); 
            }
        }
        /// <summary>
        /// <para> 
        /// The CheckPurchaseOrder property gets or sets CheckPurchaseOrder value.
        /// </para>
        /// </summary>
        public bool CheckPurchaseOrder
        {
            get
            {
                return GetValue<bool>("CheckPurchaseOrder");
            }
            set
            {
                SetValue<bool>("CheckPurchaseOrder", value); 
            }
        }
        /// <summary>
        /// <para> 
        /// The CheckPurchaseRequisition property gets or sets CheckPurchaseRequisition value.
        /// </para>
        /// </summary>
        public bool CheckPurchaseRequisition
        {
            get
            {
                return GetValue<bool>("CheckPurchaseRequisition");
            }
            set
            {
                SetValue<bool>("CheckPurchaseRequisition", value); 
            }
        }
        /// <summary>
        /// <para> 
        /// The SupportGenericConfigurationCode property gets or sets SupportGenericConfigurationCode value.
        /// </para>
        /// </summary>
        public bool SupportGenericConfigurationCode
        {
            get
            {
                return GetValue<bool>("SupportGenericConfigurationCode");
            }
            set
            {
                SetValue<bool>("SupportGenericConfigurationCode", value); 
            }
        }
        /// <summary>
        /// <para> 
        /// The DonotCheckConfigurationCodes property gets or sets DonotCheckConfigurationCodes value.
        /// </para>
        /// </summary>
        public bool DonotCheckConfigurationCodes
        {
            get
            {
                // SupportGenericConfigurationCode and DonotCheckConfigurationCodes are separate
                // flags. Nothing here stops both from being true at once.
                return GetValue<bool>("DonotCheckConfigurationCodes");
            }
            set
            {
                SetValue<bool>("DonotCheckConfigurationCodes", value); 
            }
        }
        /// <summary>
        /// <para> 
        /// The ProductOrderStartNumber property gets or sets ProductOrderStartNumber value.
        /// </para>
        /// </summary>
        public string ProductOrderStartNumber
        {
            get
            {
                // ProductOrderStartNumber and ProductOrderEndNumber form one string range, and the
                // two Exc properties form another. Nothing here checks ordering within either
                // range or overlap between them.
                return GetValue<string>("ProductOrderStartNumber");
            }
            set
            {
                SetValue<string>("ProductOrderStartNumber", value); 
            }
        }
        /// <summary>
        /// <para> 
        /// The ProductOrderEndNumber property gets or sets ProductOrderEndNumber value.
        /// </para>
        /// </summary>
        public string ProductOrderEndNumber
        {
            get
            {
                return GetValue<string>("ProductOrderEndNumber");
            }
            set
            {
                SetValue<string>("ProductOrderEndNumber", value); 
            }
        }
        /// <summary>
        /// <para> 
        /// The ProductOrderExcStartNumber property gets or sets ProductOrderExcStartNumber value.
        /// </para>
        /// </summary>
        public string ProductOrderExcStartNumber
        {
            get
            {
                return GetValue<string>("ProductOrderExcStartNumber");
            }
            set
            {
                SetValue<string>("ProductOrderExcStartNumber", value); 
            }
        }
        /// <summary>
        /// <para> 
        /// The ProductOrderExcEndNumber property gets or sets ProductOrderExcEndNumber value.
        /// </para>
        /// </summary>
        public string ProductOrderExcEndNumber
        {
            get
            {
                return GetValue<string>("ProductOrderExcEndNumber");
            }
            set
            {
                SetValue<string>("ProductOrderExcEndNumber", value); 
            }
        }
        /// <summary>
        /// <para> 
        /// The IsDetailed property gets or sets IsDetailed value.
        /// </para>
        /// </summary>
        public bool IsDetailed
        {
            get
            {
                return GetValue<bool>("IsDetailed");
            }
            set
            {
                SetValue<bool>("IsDetailed", value); 
            }
        }
        /// <summary>
        /// <para> 
        /// The SelectedCompanyList property gets or sets SelectedCompanyList value.
        /// </para>
        /// </summary>
        public string[] SelectedCompanyList
        {
            get
            {
                // The setter accepts null or an empty array without any check, so code reading
                // this list has to allow for both.
                return GetValue<string[]>("SelectedCompanyList");
            }
            set
            {
                SetValue<string[]>("SelectedCompanyList", value); 
            }
        }
    }
    /// <summary>
    /// Input Data for MRPIDOMaterialRequirementPlaning
    /// </summary>
    [Serializable]
    [GuidAttribute("330CB580-E3F6-4b0e-96CA-E867A9A67C5E")]
    public class IDOfMaterialRequirementPlanning : IDOfMaterialRequirementPlanningBase
    {
        /// <summary>
        /// <para> 
        /// The StartDate property gets or sets StartDate value.
        /// </para>
        /// </summary>
        public DateTime StartDate
        {
            get
            {
                // Same keys as IDOfRequirementPlanGeneration, but in a separate class and
                // instance. Keys here must still differ from those in
                // IDOfMaterialRequirementPlanningBase.
                return GetValue<DateTime>("StartDate");
            }
            set
            {
                SetValue<DateTime>("StartDate", value); 
            }
        }
        /// <summary>
        /// <para> 
        /// The EndDate property gets or sets EndDate value.
        /// </para>
        /// </summary>
        public DateTime EndDate
        {
            get
            {
                return GetValue<DateTime>("EndDate");
            }
            set
            {
                SetValue<DateTime>("EndDate", value); 
            }
        }
    }
    /// <summary>
    /// Input Data for MRPIDOMaterialRequirementPlaningAJM
    /// </summary>
    [Serializable]
    public class IDOfMaterialRequirementPlanningAJM : IDOfMaterialRequirementPlanningBase
    {
        /// <summary>
        /// <para> 
        /// The StartDateType property gets or sets StartDateType value.
        /// </para>
        /// </summary>
        public StartDateType StartDateType
        {
            get
            {
                // These four keys match those in IDOfRequirementPlanGenerationAJM. The two classes
                // are unrelated instances, so the values stay apart.
                return GetValue<StartDateType>("StartDateType");
            }
            set
            {
                SetValue<StartDateType>("StartDateType", value); 
            }
        }
        /// <summary>
        /// <para> 
        /// The ConstantStartDate property gets or sets ConstantStartDate value.
        /// </para>
        /// </summary>
        public DateTime ConstantStartDate
        {
            get
            {
                return GetValue<DateTime>("ConstantStartDate");
            }
            set
            {
                SetValue<DateTime>("ConstantStartDate", value); 
            }
        }
        /// <summary>
        /// <para> 
        /// The ProcessLengthType property gets or sets ProcessLengthType value.
        /// </para>
        /// </summary>
        public ProcessLengthType ProcessLengthType
        {
            get
            {
                return GetValue<ProcessLengthType>("ProcessLengthType");
            }
            set
            {
                SetValue<ProcessLengthType>("ProcessLengthType", value); 
            }
        }
        /// <summary>
        /// <para> 
        /// The ProcessLength property gets or sets ProcessLength value.
        /// </para>
        /// </summary>
        public int ProcessLength
        {
            get
            {
                return GetValue<int>("ProcessLength");
            }
            set
            {
                SetValue<int>("ProcessLength", value); 
            }
        }
    }
    #endregion

    #region IDOf Classes for MRPIDOMRPProcessAJM
    /// <summary>
    /// Input Data for MRPIDOMRPProcessAJM
    /// </summary>
    [Serializable]
    public class IDOfMRPProcessAJM : NECOInputData
    {
        /// <summary>
        /// <para> 
        /// The MaterialRequirementPlanningParams property gets or sets MaterialRequirementPlanningParams value.
        /// </para>
        /// </summary>
        public IDOfMaterialRequirementPlanningAJM MaterialRequirementPlanningParams
        {
            get
            {
                // Each nested parameter object is held under its own key here and reads its own
                // values through its own GetValue. Keys such as "StartDateType" inside the two
                // nested objects therefore do not collide with each other or with this object.
                return GetValue<IDOfMaterialRequirementPlanningAJM>("MaterialRequirementPlanningParams");
            }
            set
            {
                SetValue<IDOfMaterialRequirementPlanningAJM>("MaterialRequirementPlanningParams", value);
            }

        }
        /// <summary>
        /// <para> 
        /// The RequirementPlanGenerationParams property gets or sets RequirementPlanGenerationParams value.
        /// </para>
        /// </summary>
        public IDOfRequirementPlanGenerationAJM RequirementPlanGenerationParams
        {
            get
            {
                return GetValue<IDOfRequirementPlanGenerationAJM>("RequirementPlanGenerationParams");
            }
            set
            {
                SetValue<IDOfRequirementPlanGenerationAJM>("RequirementPlanGenerationParams", value);
            }

        }
        /// <summary>
        /// <para> 
        /// The PrepareDocumentforAllTemplates property gets or sets PrepareDocumentforAllTemplates value.
        /// </para>
        /// </summary>
        public bool PrepareDocumentforAllTemplates
        {
            get
            {
                return GetValue<bool>("PrepareDocumentforAllTemplates");
            }
            set
            {
                SetValue<bool>("PrepareDocumentforAllTemplates", value);
            }
        }
        /// <summary>
        /// <para> 
        /// The PrepareRequirementPlan property gets or sets PrepareRequirementPlan value.
        /// </para>
        /// </summary>
        public bool PrepareRequirementPlan
        {
            get
            {
                // PrepareRequirementPlan and RunMaterialRequirementPlanning are separate flags.
                // Nothing here ties either one to its nested parameter object being set.
                return GetValue<bool>("PrepareRequirementPlan");
            }
            set
            {
                SetValue<bool>("PrepareRequirementPlan", value);
            }
        }
        /// <summary>
        /// <para> 
        /// The RunMaterialRequirementPlanning property gets or sets RunMaterialRequirementPlanning value.
        /// </para>
        /// </summary>
        public bool RunMaterialRequirementPlanning
        {
            get
            {
                return GetValue<bool>("RunMaterialRequirementPlanning");
            }
            set
            {
                SetValue<bool>("RunMaterialRequirementPlanning", value);
            }
        }
        /// <summary>
        /// <para> 
        /// The ScheduleType property gets or sets ScheduleType value.
        /// </para>
        /// </summary>
        public AJMScheduleType ScheduleType
        {
            get
            {
                return GetValue<AJMScheduleType>("ScheduleType");
            }
            set
            {
                SetValue<AJMScheduleType>("ScheduleType", value);
            }
        }
        /// <summary>
        /// <para> 
        /// The AJMRecurData property gets or sets AJMRecurData value.
        /// </para>
        /// </summary>
        public AJMRecurBase AJMRecurData
        {
            get
            {
                // The declared type is AJMRecurBase, so an instance of any type derived from it
                // can be stored. The getter hands it back typed as the base.
                return GetValue<AJMRecurBase>("AJMRecurData");
            }
            set
            {
                SetValue<AJMRecurBase>("AJMRecurData", value);
            }
        }
    }
    #endregion
}
