/*
 * Holds aging result totals together with FXType, ProjectCode and PlaCode entries. Each is stored
 * in NECOSerializableData under a key equal to its property name. Nothing here computes the
 * totals; they hold whatever the producer sets. AgingResultDalList carries a list of these for
 * DataContract transfer.
 */
using System.Runtime.InteropServices;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.Customer
{
    [GuidAttribute("26A9D7F4-34E4-4010-AD33-3892707AE08C")]
    public class ResultAgingDAL : NECOSerializableData
    {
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

        /// <summary>
        /// TotalDelayDay and TotalFatDay are ints, so day totals must fit in Int32. The monetary
        /// totals are doubles.
        /// </summary>
        public int TotalDelayDay
        {
            get
            {
                return GetValue<int>("TotalDelayDay");
            }
            set
            {
                SetValue<int>("TotalDelayDay", value);
            }
        }

        /// <summary>
        /// TotalFAmount is a separate double entry. It is not derived from the day totals or from
        /// VadesiGecmisToplam in this class.
        /// </summary>
        public double TotalFAmount
        {
            get
            {
                return GetValue<double>("TotalFAmount");
            }
            set
            {
                SetValue<double>("TotalFAmount", value);
            }
        }

        public int TotalFatDay
        {
            get
            {
                return GetValue<int>("TotalFatDay");
            }
            set
            {
                SetValue<int>("TotalFatDay", value);
            }
        }

        /// <summary>
        /// VadesiGecmisToplam is stored under that exact key as a double, like the other monetary
        /// totals.
        /// </summary>
        public double VadesiGecmisToplam
        {
            get
            {
                return GetValue<double>("VadesiGecmisToplam");
            }
            set
            {
                SetValue<double>("VadesiGecmisToplam", value);
            }
        }
    }
}
