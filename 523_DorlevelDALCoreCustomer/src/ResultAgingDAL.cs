/*
 * Holds seven aging result values as keyed entries in the NECOSerializableData base, each reached
 * through GetValue and SetValue with a key equal to the property name; ResultAgingDALContract
 * mirrors the same names and types.
 */
using System;
using System.Runtime.InteropServices;

using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.Customer
{
    [Guid("26A9D7F4-34E4-4010-AD33-3892707AE08C")]
    public class ResultAgingDAL : NECOSerializableData
    {
        public int FXType
        {
            get { return GetValue<int>("FXType"); }
            set { SetValue("FXType", value); }
        }

        public string ProjectCode
        {
            get { return GetValue<string>("ProjectCode"); }
            set { SetValue("ProjectCode", value); }
        }

        public string PlaCode
        {
            get { return GetValue<string>("PlaCode"); }
            set { SetValue("PlaCode", value); }
        }

        /// <summary>
        /// Totals are stored as they are set; nothing here sums them or recomputes them from
        /// PAgingDAL rows.
        /// </summary>
        public int TotalDelayDay
        {
            get { return GetValue<int>("TotalDelayDay"); }
            set { SetValue("TotalDelayDay", value); }
        }

        public double TotalFAmount
        {
            get { return GetValue<double>("TotalFAmount"); }
            set { SetValue("TotalFAmount", value); }
        }

        public int TotalFatDay
        {
            get { return GetValue<int>("TotalFatDay"); }
            set { SetValue("TotalFatDay", value); }
        }

        /// <summary>
        /// The key string matches the property name exactly and must stay in step between the
        /// getter and the setter.
        /// </summary>
        public double VadesiGecmisToplam
        {
            get { return GetValue<double>("VadesiGecmisToplam"); }
            set { SetValue("VadesiGecmisToplam", value); }
        }
    }
}
