/*
 * Represents one aging row as a set of typed values kept in the NECOSerializableData base, with
 * each property passing its own string key to GetValue or SetValue. Every key matches its property
 * name exactly, and the same twenty-one properties with the same types appear on
 * PAgingDALContract. Dates are held as strings, amounts as doubles, and counts and codes as ints
 * or strings, with no checks or conversions in this class.
 */
using System;
using System.Runtime.InteropServices;

using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.Customer
{
    /// <summary>
    /// GuidAttribute fixes the GUID that Type.GUID reports for this class.
    /// </summary>
    [Guid("1B47DB85-1C66-4e1b-840A-F7539766DA20")]
    public class PAgingDAL : NECOSerializableData
    {
        public string CustCode
        {
            get { return GetValue<string>("CustCode"); }
            set { SetValue("CustCode", value); }
        }

        public string DocNo
        {
            get { return GetValue<string>("DocNo"); }
            set { SetValue("DocNo", value); }
        }

        /// <summary>
        /// Date and VDate are plain strings; no date format is parsed or enforced here.
        /// </summary>
        public string Date
        {
            get { return GetValue<string>("Date"); }
            set { SetValue("Date", value); }
        }

        public string Desc
        {
            get { return GetValue<string>("Desc"); }
            set { SetValue("Desc", value); }
        }

        public string VDate
        {
            get { return GetValue<string>("VDate"); }
            set { SetValue("VDate", value); }
        }

        /// <summary>
        /// Amount, RealAmount, RealFXAmount and RiskAmount are doubles, so sums of these values
        /// carry binary floating-point rounding rather than exact decimal amounts.
        /// </summary>
        public double Amount
        {
            get { return GetValue<double>("Amount"); }
            set { SetValue("Amount", value); }
        }

        /// <summary>
        /// Day and FatDay are separate int values, and nothing in this class relates one to the
        /// other.
        /// </summary>
        public int Day
        {
            get { return GetValue<int>("Day"); }
            set { SetValue("Day", value); }
        }

        public double Adat
        {
            get { return GetValue<double>("Adat"); }
            set { SetValue("Adat", value); }
        }

        public double RealAmount
        {
            get { return GetValue<double>("RealAmount"); }
            set { SetValue("RealAmount", value); }
        }

        public double RealFXAmount
        {
            get { return GetValue<double>("RealFXAmount"); }
            set { SetValue("RealFXAmount", value); }
        }

        public string ProjectCode
        {
            get { return GetValue<string>("ProjectCode"); }
            set { SetValue("ProjectCode", value); }
        }

        public int Reg
        {
            get { return GetValue<int>("Reg"); }
            set { SetValue("Reg", value); }
        }

        public string TransactionType
        {
            get { return GetValue<string>("TransactionType"); }
            set { SetValue("TransactionType", value); }
        }

        public string B_A
        {
            get { return GetValue<string>("B_A"); }
            set { SetValue("B_A", value); }
        }

        /// <summary>
        /// The key string repeats the property name with its underscores; a getter and setter that
        /// disagreed on the key would read and write different slots.
        /// </summary>
        public int Inc_Key_Number
        {
            get { return GetValue<int>("Inc_Key_Number"); }
            set { SetValue("Inc_Key_Number", value); }
        }

        public double RiskAmount
        {
            get { return GetValue<double>("RiskAmount"); }
            set { SetValue("RiskAmount", value); }
        }

        public int FatDay
        {
            get { return GetValue<int>("FatDay"); }
            set { SetValue("FatDay", value); }
        }

        public int FXType
        {
            get { return GetValue<int>("FXType"); }
            set { SetValue("FXType", value); }
        }

        public string ReportCode
        {
            get { return GetValue<string>("ReportCode"); }
            set { SetValue("ReportCode", value); }
        }

        public string ReportCode2
        {
            get { return GetValue<string>("ReportCode2"); }
            set { SetValue("ReportCode2", value); }
        }

        public string PlaCode
        {
            get { return GetValue<string>("PlaCode"); }
            set { SetValue("PlaCode", value); }
        }
    }
}
