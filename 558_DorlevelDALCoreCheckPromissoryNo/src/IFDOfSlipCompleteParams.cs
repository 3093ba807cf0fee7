/*
 * Holds named input values, with each property storing and fetching its value through SetValue and
 * GetValue under a key identical to the property name. The key strings are the only link between a
 * setter and whatever later reads that entry, so a property and its key must be renamed together.
 * No value is validated or defaulted here. The fixed Guid together with ComVisible makes the type
 * reachable from COM clients.
 */
using System;
using Dorlevel.Database.DAL;
using System.Runtime.InteropServices;
using Dorlevel.Core;

namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    /// <summary>
    /// Table related parameters that are given to slip completion.
    /// </summary>
    [Serializable]
    [RCDesc(0, "Slip Completion Table Related Parameters")]
    [Guid("58791FFA-925E-4ae8-A394-5D779A29A335")]
    [ComVisible(true)]
    public class IFDOfSlipCompleteParams : NECOInputData
    {
        public Int32 OpNo
        {
            get { return GetValue<Int32>("OpNo"); }
            set { SetValue<Int32>("OpNo", value); }
        }
 
        public String VoucherNo
        {
            get { return GetValue<String>("VoucherNo"); }
            set { SetValue<String>("VoucherNo", value); }
        }

        public String CusDetail
        {
            get { return GetValue<String>("CusDetail"); }
            set { SetValue<String>("CusDetail", value); }
        }

        public String AccDetail
        {
            get { return GetValue<String>("AccDetail"); }
            set { SetValue<String>("AccDetail", value); }
        }

        public String TL
        {
            get { return GetValue<String>("TL"); }
            set { SetValue<String>("TL", value); }
        }

        public String ColGIssuedFromCus
        {
            get { return GetValue<String>("ColGIssuedFromCus"); }
            set { SetValue<String>("ColGIssuedFromCus", value); }
        }

        public String TableName
        {
            get { return GetValue<String>("TableName"); }
            set { SetValue<String>("TableName", value); }
        }

        /// <summary>
        /// RecordDate is kept as a String rather than a DateTime, so its format is whatever the
        /// caller writes.
        /// </summary>
        public String RecordDate
        {
            get { return GetValue<String>("RecordDate"); }
            set { SetValue<String>("RecordDate", value); }
        }

        public Double Amount
        {
            get { return GetValue<Double>("Amount"); }
            set { SetValue<Double>("Amount", value); }
        }

        /// <summary>
        /// Module is an Int32 here, while the slip record stores its module number as an Int16 and
        /// converts it through DBModuleType.
        /// </summary>
        public Int32 Module
        {
            get { return GetValue<Int32>("Module"); }
            set { SetValue<Int32>("Module", value); }
        }

        public String Bank
        {
            get { return GetValue<String>("Bank"); }
            set { SetValue<String>("Bank", value); }
        }
 
        public String Project
        {
            get { return GetValue<String>("Project"); }
            set { SetValue<String>("Project", value); }
        }

        /// <summary>
        /// HarAcikList keeps the whole string array under one key rather than one entry per
        /// element.
        /// </summary>
        public String[] HarAcikList
        {
            get { return GetValue<String[]>("HarAcikList"); }
            set { SetValue<String[]>("HarAcikList", value); }        
        }

        public Boolean DoWarn
        {
            get { return GetValue<Boolean>("DoWarn"); }
            set { SetValue<Boolean>("DoWarn", value); }
        }
    }
}
