/*
 * Holds completion inputs in the same keyed style, with each property reading and writing through
 * GetValue and SetValue under its own name as key, so a name and its key string must change
 * together. The inputs are one amount, two dates, five Boolean switches and two string codes. None
 * of them is validated here, and the type is exposed to COM under a fixed Guid.
 */
using System;
using Dorlevel.Database.DAL;
using System.Runtime.InteropServices;
using Dorlevel.Core;

namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    /// <summary>
    /// The data objects that are given to slip completion are contained within this class.
    /// </summary>
    [Serializable]
    [Guid("97CFE16C-2D6F-4183-BC56-BF1C7F28D5FC")]
    [ComVisible(true)]
    [RCDesc(0, "Slip Completion Data")]
    public class IFDOfSlipCompletion : NECOInputData
    {
        public double CheckTotal
        {
            get { return GetValue<double>("CheckTotal"); }
            set { SetValue<double>("CheckTotal", value); }
        }

        /// <summary>
        /// Both dates here are DateTime values, unlike RecordDate in IFDOfSlipCompleteParams, which
        /// is kept as text.
        /// </summary>
        public DateTime WTotalBaseDate
        {
            get { return GetValue<DateTime>("WTotalBaseDate"); }
            set { SetValue<DateTime>("WTotalBaseDate", value); }
        }

        public DateTime IntegRecordDate
        {
            get { return GetValue<DateTime>("IntegRecordDate"); }
            set { SetValue<DateTime>("IntegRecordDate", value); }
        }

        /// <summary>
        /// SlipPrint and PrivateSlipPrint use separate keys, so setting one leaves the other
        /// unchanged.
        /// </summary>
        public bool SlipPrint
        {
            get { return GetValue<bool>("SlipPrint"); }
            set { SetValue<bool>("SlipPrint", value); }
        }
        
        public bool PrivateSlipPrint
        {
            get { return GetValue<bool>("PrivateSlipPrint"); }
            set { SetValue<bool>("PrivateSlipPrint", value); }
        }

        public bool PrintExplanation
        {
            get { return GetValue<bool>("PrintExplanation"); }
            set { SetValue<bool>("PrintExplanation", value); }
        }

        public bool UpdateCurLedAcc
        {
            get { return GetValue<bool>("UpdateCurLedAcc"); }
            set { SetValue<bool>("UpdateCurLedAcc", value); }
        }

        public bool Split
        {
            get { return GetValue<bool>("Split"); }
            set { SetValue<bool>("Split", value); }
        }

        public String ReportCode
        {
            get { return GetValue<String>("ReportCode"); }
            set { SetValue<String>("ReportCode", value); }
        }

        public String CuAccRepCode
        {
            get { return GetValue<String>("CuAccRepCode"); }
            set { SetValue<String>("CuAccRepCode", value); }
        }        
    }
}
