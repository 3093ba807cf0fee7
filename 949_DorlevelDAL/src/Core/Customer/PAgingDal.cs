/*
 * Holds one line of aging detail as entries in NECOSerializableData. Each property reads and
 * writes the entry whose key equals the property name, with the case exactly as written. Dates are
 * kept as strings, amounts as doubles and day counts as ints. PAgingDalList holds a list of these
 * for DataContract transfer.
 */
using System.Runtime.InteropServices;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.Customer
{
    [GuidAttribute("1B47DB85-1C66-4e1b-840A-F7539766DA20")]
    public class PAgingDAL : NECOSerializableData
    {
        public string CustCode
        {
            get
            {
                return GetValue<string>("CustCode");
            }
            set
            {
                SetValue<string>("CustCode", value);
            }
        }

        public string DocNo
        {
            get
            {
                return GetValue<string>("DocNo");
            }
            set
            {
                SetValue<string>("DocNo", value);
            }
        }

        /// <summary>
        /// Stored as a string, not a DateTime, so no date parsing or validation happens here. The
        /// value keeps whatever format the caller wrote.
        /// </summary>
        public string Date
        {
            get
            {
                return GetValue<string>("Date");
            }
            set
            {
                SetValue<string>("Date", value);
            }
        }

        public string Desc
        {
            get
            {
                return GetValue<string>("Desc");
            }
            set
            {
                SetValue<string>("Desc", value);
            }
        }

        /// <summary>
        /// VDate is also a string. Sorting or comparing these values compares text, not dates, so
        /// the order depends on the format the producer chose.
        /// </summary>
        public string VDate
        {
            get
            {
                return GetValue<string>("VDate");
            }
            set
            {
                SetValue<string>("VDate", value);
            }
        }

        /// <summary>
        /// Read with GetValue&lt;double&gt;. What an entry that was never set returns is decided by
        /// NECOSerializableData, which this class does not override.
        /// </summary>
        public double Amount
        {
            get
            {
                return GetValue<double>("Amount");
            }
            set
            {
                SetValue<double>("Amount", value);
            }
        }

        /// <summary>
        /// Day and FatDay are separate int entries. Nothing in this class derives one from the
        /// other or from the date strings.
        /// </summary>
        public int Day
        {
            get
            {
                return GetValue<int>("Day");
            }
            set
            {
                SetValue<int>("Day", value);
            }
        }

        public double Adat
        {
            get
            {
                return GetValue<double>("Adat");
            }
            set
            {
                SetValue<double>("Adat", value);
            }
        }

        /// <summary>
        /// RealAmount and RealFXAmount are kept apart from Amount. Nothing here computes one from
        /// another, so the producer must set each one it needs.
        /// </summary>
        public double RealAmount
        {
            get
            {
                return GetValue<double>("RealAmount");
            }
            set
            {
                SetValue<double>("RealAmount", value);
            }
        }

        public double RealFXAmount
        {
            get
            {
                return GetValue<double>("RealFXAmount");
            }
            set
            {
                SetValue<double>("RealFXAmount", value);
            }
        }

        public string ProjectCode
        {
            get
            {
                return GetValue<string>("ProjectCode");
            }
            set
            {
                SetValue<string>("ProjectCode", value);
            }
        }        

        /// <summary>
        /// Reg is an int entry stored under the literal key "Reg".
        /// </summary>
        public int Reg
        {
            get
            {
                return GetValue<int>("Reg");
            }
            set
            {
                SetValue<int>("Reg", value);
            }
        }

        public string TransactionType
        {
            get
            {
                return GetValue<string>("TransactionType");
            }
            set
            {
                SetValue<string>("TransactionType", value);
            }
        }

        /// <summary>
        /// The key is "B_A", with the underscore as part of the key. A lookup without it finds a
        /// different, unset entry.
        /// </summary>
        public string B_A
        {
            get
            {
                return GetValue<string>("B_A");
            }
            set
            {
                SetValue<string>("B_A", value);
            }
        }

        /// <summary>
        /// Keys must match exactly, so "Inc_Key_Number" keeps its underscores and its capitals.
        /// </summary>
        public int Inc_Key_Number
        {
            get
            {
                return GetValue<int>("Inc_Key_Number");
            }
            set
            {
                SetValue<int>("Inc_Key_Number", value);
            }
        }

        public double RiskAmount
        {
            get
            {
                return GetValue<double>("RiskAmount");
            }
            set
            {
                SetValue<double>("RiskAmount", value);
            }
        }

        public int FatDay
        {
            get
            {
                return GetValue<int>("FatDay");
            }
            set
            {
                SetValue<int>("FatDay", value);
            }
        }

        /// <summary>
        /// FXType is an int here and also in ResultAgingDAL, under the same key.
        /// </summary>
        public int FXType
        {
            get
            {
                return GetValue<int>("FXType");
            }
            set
            {
                SetValue<int>("FXType", value);
            }
        }

        /// <summary>
        /// ReportCode and ReportCode2 are two separate string keys. Setting one does not affect the
        /// other.
        /// </summary>
        public string ReportCode
        {
            get
            {
                return GetValue<string>("ReportCode");
            }
            set
            {
                SetValue<string>("ReportCode", value);
            }
        }

        public string ReportCode2
        {
            get
            {
                return GetValue<string>("ReportCode2");
            }
            set
            {
                SetValue<string>("ReportCode2", value);
            }
        }        

        /// <summary>
        /// ProjectCode and PlaCode also appear in ResultAgingDAL with the same keys and types, so
        /// the same values can be copied across between the two.
        /// </summary>
        public string PlaCode
        {
            get
            {
                return GetValue<string>("PlaCode");
            }
            set
            {
                SetValue<string>("PlaCode", value);
            }
        }
    }
}
