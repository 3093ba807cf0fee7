/*
 * Defines serializable filter-parameter objects: one for a requisition inquiry summary, one for
 * requisition, quotation and order operations, and six empty subclasses of the latter. Every
 * property is a typed wrapper over the TSInputFilterData base store. The getter calls GetValue<T>
 * and the setter calls SetValue with a string key identical to the property name, so these classes
 * hold no state of their own. A caller sets the properties it needs and passes the object on. No
 * property here validates its value or checks it against another property.
 */
using System;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.DAL.Core.Invoice;


namespace Dorlevel.DAL.Core.RQ
{
    /// <summary>
    /// Marked Serializable. The class declares no fields of its own, so everything it carries lives
    /// in the TSInputFilterData base.
    /// </summary>
    [Serializable]
    public class IFDOfRequisitionInquirySummary : TSInputFilterData
    {
        /// <summary>
        /// The key is a plain string literal written once in the getter and once in the setter.
        /// Renaming the property does not change the key. Editing only one of the two literals
        /// would split the value across two different keys.
        /// </summary>
        public string DocumentType
        {
            get { return base.GetValue<string>("DocumentType"); }
            set { base.SetValue("DocumentType", value); }
        }

        public string Type
        {
            get { return base.GetValue<string>("Type"); }
            set { base.SetValue("Type", value); }
        }

        /// <summary>
        /// DocumentNoLowerBound and DocumentNoUpperBound form a range pair kept under two
        /// independent keys. Nothing here checks that the lower bound does not exceed the upper
        /// bound.
        /// </summary>
        public string DocumentNoLowerBound
        {
            get { return base.GetValue<string>("DocumentNoLowerBound"); }
            set { base.SetValue("DocumentNoLowerBound", value); }
        }

        public string DocumentNoUpperBound
        {
            get { return base.GetValue<string>("DocumentNoUpperBound"); }
            set { base.SetValue("DocumentNoUpperBound", value); }
        }

        /// <summary>
        /// Read as a non-nullable DateTime, so a range end can never be null here. An unset bound
        /// has to be represented by some DateTime value.
        /// </summary>
        public DateTime DateLowerBound
        {
            get { return base.GetValue<DateTime>("DateLowerBound"); }
            set { base.SetValue("DateLowerBound", value); }
        }

        public DateTime DateUpperBound
        {
            get { return base.GetValue<DateTime>("DateUpperBound"); }
            set { base.SetValue("DateUpperBound", value); }
        }

        /// <summary>
        /// Current-account code range, kept like the document-number pair as two separate string
        /// keys.
        /// </summary>
        public string CurrentAccountCodeLowerBound
        {
            get { return base.GetValue<string>("CurrentAccountCodeLowerBound"); }
            set { base.SetValue("CurrentAccountCodeLowerBound", value); }
        }

        public string CurrentAccountCodeUpperBound
        {
            get { return base.GetValue<string>("CurrentAccountCodeUpperBound"); }
            set { base.SetValue("CurrentAccountCodeUpperBound", value); }
        }

        /// <summary>
        /// UserSelection, UserNo and UserGroupCode are three independent keys. Nothing in this
        /// class makes one of them exclusive of the others.
        /// </summary>
        public string UserSelection
        {
            get { return base.GetValue<string>("UserSelection"); }
            set { base.SetValue("UserSelection", value); }
        }

        /// <summary>
        /// The setter takes an Int16, so any value assigned must already fit in the range -32768 to
        /// 32767.
        /// </summary>
        public Int16 UserNo
        {
            get { return base.GetValue<Int16>("UserNo"); }
            set { base.SetValue("UserNo", value); }
        }

        public string UserGroupCode
        {
            get { return base.GetValue<string>("UserGroupCode"); }
            set { base.SetValue("UserGroupCode", value); }
        }

        /// <summary>
        /// Project code range pair, stored the same way as the other bounds.
        /// </summary>
        public string ProjectCodeLowerBound
        {
            get { return base.GetValue<string>("ProjectCodeLowerBound"); }
            set { base.SetValue("ProjectCodeLowerBound", value); }
        }

        public string ProjectCodeUpperBound
        {
            get { return base.GetValue<string>("ProjectCodeUpperBound"); }
            set { base.SetValue("ProjectCodeUpperBound", value); }
        }
        /// <summary>
        /// Three Boolean switches follow. Being non-nullable bools, they always read as either true
        /// or false.
        /// </summary>
        public Boolean PrintFxData
        {
            get { return base.GetValue<Boolean>("PrintFxData"); }
            set { base.SetValue("PrintFxData", value); }
        }

        public Boolean PrintItemDetailed
        {
            get { return base.GetValue<Boolean>("PrintItemDetailed"); }
            set { base.SetValue("PrintItemDetailed", value); }
        }

        public Boolean GetDataHavingRemainder
        {
            get { return base.GetValue<Boolean>("GetDataHavingRemainder"); }
            set { base.SetValue("GetDataHavingRemainder", value); }
        }
    }

    /// <summary>
    /// Holds the keys for requisition, quotation and order steps: document numbers, dates,
    /// current-account codes, closing flags and project-grouping flags. It uses the same
    /// name-as-key storage as the summary class.
    /// </summary>
    [Serializable]
    public class IFDOfRQOperations : TSInputFilterData
    {
        public string RequisitionNo
        {
            get { return base.GetValue<string>("RequisitionNo"); }
            set { base.SetValue("RequisitionNo", value); }
        }

        public DateTime RequisitionDate
        {
            get { return base.GetValue<DateTime>("RequisitionDate"); }
            set { base.SetValue("RequisitionDate", value); }
        }

        /// <summary>
        /// The Close… flags are independent Booleans. Nothing here gives one of them precedence
        /// over another.
        /// </summary>
        public Boolean CloseQuotedRequistions
        {
            get { return base.GetValue<Boolean>("CloseQuotedRequistions"); }
            set { base.SetValue("CloseQuotedRequistions", value); }
        }

        /// <summary>
        /// StartQuotationNo and QuotationNo are separate keys. Setting one leaves the other
        /// unchanged.
        /// </summary>
        public string StartQuotationNo
        {
            get { return base.GetValue<string>("StartQuotationNo"); }
            set { base.SetValue("StartQuotationNo", value); }
        }

        public DateTime QuotationDate
        {
            get { return base.GetValue<DateTime>("QuotationDate"); }
            set { base.SetValue("QuotationDate", value); }
        }

        public string ProjectCode
        {
            get { return base.GetValue<string>("ProjectCode"); }
            set { base.SetValue("ProjectCode", value); }
        }

        public Boolean GenerateQuotationsByProjectGrouping
        {
            get { return base.GetValue<Boolean>("GenerateQuotationsByProjectGrouping"); }
            set { base.SetValue("GenerateQuotationsByProjectGrouping", value); }
        }

        public Boolean CloseOrderedRequistions
        {
            get { return base.GetValue<Boolean>("CloseOrderedRequistions"); }
            set { base.SetValue("CloseOrderedRequistions", value); }
        }

        public DateTime OrderDate
        {
            get { return base.GetValue<DateTime>("OrderDate"); }
            set { base.SetValue("OrderDate", value); }
        }

        public string QuotationNo
        {
            get { return base.GetValue<string>("QuotationNo"); }
            set { base.SetValue("QuotationNo", value); }
        }

        public string QuotationCurrentAccountCode
        {
            get { return base.GetValue<string>("QuotationCurrentAccountCode"); }
            set { base.SetValue("QuotationCurrentAccountCode", value); }
        }

        public Boolean CloseOrderedQuotations
        {
            get { return base.GetValue<Boolean>("CloseOrderedQuotations"); }
            set { base.SetValue("CloseOrderedQuotations", value); }
        }

        public string StartOrderNo
        {
            get { return base.GetValue<string>("StartOrderNo"); }
            set { base.SetValue("StartOrderNo", value); }
        }

        public Boolean CloseNotOrderedQuotationsOfCustomerInquiry
        {
            get { return base.GetValue<Boolean>("CloseNotOrderedQuotationsOfCustomerInquiry"); }
            set { base.SetValue("CloseNotOrderedQuotationsOfCustomerInquiry", value); }
        }

        /// <summary>
        /// This is the only array-valued key. It sits beside the single-value
        /// QuotationCurrentAccountCode key, and nothing here ties the two together.
        /// </summary>
        public string[] ListOfQuotationCurrentAccountCodes
        {
            get { return base.GetValue<string[]>("ListOfQuotationCurrentAccountCodes"); }
            set { base.SetValue("ListOfQuotationCurrentAccountCodes", value); }
        }

        public string PaymentCode
        {
            get { return base.GetValue<string>("PaymentCode"); }
            set { base.SetValue("PaymentCode", value); }
        }

        public Boolean GenerateOrdersByProjectGrouping
        {
            get { return base.GetValue<Boolean>("GenerateOrdersByProjectGrouping"); }
            set { base.SetValue("GenerateOrdersByProjectGrouping", value); }
        }

        public string OrderCurrentAccountCode
        {
            get { return base.GetValue<string>("OrderCurrentAccountCode"); }
            set { base.SetValue("OrderCurrentAccountCode", value); }
        }


    }
    /// <summary>
    /// The six subclasses add no members, so each carries exactly the keys of IFDOfRQOperations and
    /// only the runtime type tells them apart. Each one repeats [Serializable] because that
    /// attribute is not inherited.
    /// </summary>
    [Serializable]
    public class IFDOfRQCustomerInquiryQuotation : IFDOfRQOperations
    {
    }
    [Serializable]
    public class IFDOfRQCustomerInquiryOrdering : IFDOfRQOperations
    {
    }
    [Serializable]
    public class IFDOfRQCustomerQuotationOrdering : IFDOfRQOperations
    {
    }
    [Serializable]
    public class IFDOfRQPurchaseRequisitionQuotation : IFDOfRQOperations
    {
    }
    [Serializable]
    public class IFDOfRQPurchaseRequisitionOrdering : IFDOfRQOperations
    {
    }
    [Serializable]
    public class IFDOfRQPurchaseQuotationOrdering : IFDOfRQOperations
    {
    }
}
