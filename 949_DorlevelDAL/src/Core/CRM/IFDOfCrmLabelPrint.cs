/*
 * Holds the filter and print options for a CRM label print as named values in the
 * TSInputFilterData store rather than in fields. Each property reads with GetValue<T> and writes
 * with SetValue under a string key; here every key equals its property's name, so renaming a
 * property leaves the stored key unchanged unless the string is edited too. The options cover
 * customer and project selection, grouping codes, location, which customer details to print and
 * how many copies.
 */
using System;
using Dorlevel.DAL.Core.Common;
namespace Dorlevel.DAL.Core.CRM
{
    [Serializable]
    public class IFDOfCrmLabelPrint : TSInputFilterData
    {
        /// <summary>
        /// Cari fatura/İrsaliye bilgileri
        /// </summary>
        public string SubCustomerCode
        {
            get { return GetValue<string>("SubCustomerCode"); }
            set { SetValue("SubCustomerCode", value); }
        }

        /// <summary>
        /// Malı teslim alanın cari kodu
        /// </summary>
        public string TopCustomerCode
        {
            get { return GetValue<string>("TopCustomerCode"); }
            set { SetValue("TopCustomerCode", value); }
        }

        /// <summary>
        /// ReportType and LabelType are stored as bytes; their codes are not interpreted in this
        /// class, so callers must agree on the values.
        /// </summary>
        public byte ReportType
        {
            get { return GetValue<byte>("ReportType"); }
            set { SetValue("ReportType", value); }
        }

        public string GroupCode
        {
            get { return GetValue<string>("GroupCode"); }
            set { SetValue("GroupCode", value); }
        }  

        public string Code_1
        {
            get { return GetValue<string>("Code_1"); }
            set { SetValue("Code_1", value); }
        }

        public string Code_2
        {
            get { return GetValue<string>("Code_2"); }
            set { SetValue("Code_2", value); }
        }

        public string City
        {
            get { return GetValue<string>("City"); }
            set { SetValue("City", value); }
        }

        public string Town
        {
            get { return GetValue<string>("Town"); }
            set { SetValue("Town", value); }
        }

        /// <summary>
        /// No default is set in this class; an unset flag yields whatever GetValue&lt;bool&gt;
        /// returns for a missing key.
        /// </summary>
        public bool ShowCurrentBranchTransaction
        {
            get { return GetValue<bool>("ShowCurrentBranchTransaction"); }
            set { SetValue("ShowCurrentBranchTransaction", value); }
        }
#region Proje alanları
        /// <summary>
        /// The three project values sit in their own region and follow the same key-equals-name
        /// pattern as the rest.
        /// </summary>
        public string ProjectCodeSubtotal
        {
            get { return GetValue<string>("ProjectCodeSubtotal"); }
            set { SetValue("ProjectCodeSubtotal", value); }
        }

        public string SubProjectCode
        {
            get { return GetValue<string>("SubProjectCode"); }
            set { SetValue("SubProjectCode", value); }
        }

        public string TopProjectCode
        {
            get { return GetValue<string>("TopProjectCode"); }
            set { SetValue("TopProjectCode", value); }
        }

        #endregion
        public byte LabelType
        {
            get { return GetValue<byte>("LabelType"); }
            set { SetValue("LabelType", value); }
        }

        public string Caption
        {
            get { return GetValue<string>("Caption"); }
            set { SetValue("Caption", value); }
        }        

        /// <summary>
        /// The five Print flags are independent booleans, each under its own key, so any
        /// combination can be set.
        /// </summary>
        public bool PrintCustomerCode
        {
            get { return GetValue<bool>("PrintCustomerCode"); }
            set { SetValue("PrintCustomerCode", value); }
        }

        public bool PrintCustomerDescription_1
        {
            get { return GetValue<bool>("PrintCustomerDescription_1"); }
            set { SetValue("PrintCustomerDescription_1", value); }
        }

        public bool PrintCustomerDescription_2
        {
            get { return GetValue<bool>("PrintCustomerDescription_2"); }
            set { SetValue("PrintCustomerDescription_2", value); }
        }

        public bool PrintTelephone
        {
            get { return GetValue<bool>("PrintTelephone"); }
            set { SetValue("PrintTelephone", value); }
        }

        public bool PrintTaxOffice
        {
            get { return GetValue<bool>("PrintTaxOffice"); }
            set { SetValue("PrintTaxOffice", value); }
        }

        /// <summary>
        /// SubInvoiceDate is a DateTime value type, so reading it never gives null.
        /// </summary>
        public DateTime SubInvoiceDate
        {
            get { return GetValue<DateTime>("SubInvoiceDate"); }
            set { SetValue("SubInvoiceDate", value); }
        }

        /// <summary>
        ///  CopyLabelCount alanı ise adet çıktısı olarak seçilmişse kaç adet basılacağıdır.
        /// Normal etiket olarak seçilince etiket sayısı 0 verilsin.
        /// </summary>
        public int CopyLabelCount
        {
            // No range check is made, so negative counts pass through unchanged.
            get { return GetValue<int>("CopyLabelCount"); }
            set { SetValue("CopyLabelCount", value); }
        }

        /// <summary>
        /// Adds no setup of its own; any initial state comes from TSInputFilterData.
        /// </summary>
        public IFDOfCrmLabelPrint()
        {
        }
    }
}
