/*
 * Holds the settings for closing an export as a serializable bag of named values. Each property
 * reads and writes its value through the base GetValue and SetValue under a string key equal to
 * its own name. The key string, not the property name, decides which stored entry is used. The
 * constructor seeds both dates with the current time, turns on both automatic flags and turns
 * freight and insurance off, so a new object has defaults before any setter runs.
 */
using System;
using Dorlevel.Database.DAL;
using System.Runtime.InteropServices;

namespace Dorlevel.Core.Statement.DAL
{
    /// <summary>
    /// The fixed Guid gives the type a stable identity; anything that finds it by this Guid stops
    /// finding it if the value changes.
    /// </summary>
    [Guid("2BE385F7-D42F-47d7-AFE0-DF4EC7B04102")]
    public class ExportCloseObj :NECOSerializableData
    {
        public string CustomerTransectionDesc
        {
            get { return GetValue<string>("CustomerTransectionDesc"); }
            set { SetValue<string>("CustomerTransectionDesc", value); }
        }

        public string EntegrationDesc
        {
            get { return GetValue<string>("EntegrationDesc"); }
            set { SetValue<string>("EntegrationDesc", value); }
        }

        public string InvoiceNumber
        {
            get { return GetValue<string>("InvoiceNumber"); }
            set { SetValue<string>("InvoiceNumber", value); }
        }
        
        /// <summary>
        /// The constructor sets this to the current time and also turns on AutoActualDate.
        /// </summary>
        public DateTime ActualExportDate
        {
            get { return GetValue<DateTime>("ActualExportDate"); }
            set { SetValue<DateTime>("ActualExportDate", value); }
        }

        public double ActualFxRate
        {
            get { return GetValue<double>("ActualFxRate"); }
            set { SetValue<double>("ActualFxRate", value); }
        }

        public string GCBno
        {
            get { return GetValue<string>("GCBno"); }
            set { SetValue<string>("GCBno", value); }
        }

        public DateTime GCBDate
        {
            get { return GetValue<DateTime>("GCBDate"); }
            set { SetValue<DateTime>("GCBDate", value); }
        }

        public string ExportRefNumber
        {
            get { return GetValue<string>("ExportRefNumber"); }
            set { SetValue<string>("ExportRefNumber", value); }
        }

        /// <summary>
        /// IncludeFreight goes with FreightAccountCode and FreightAmount, and the constructor sets
        /// it to false.
        /// </summary>
        public bool IncludeFreight
        {
            get { return GetValue<bool>("IncludeFreight"); }
            set { SetValue<bool>("IncludeFreight", value); }
        }

        public string FreightAccountCode
        {
            get { return GetValue<string>("FreightAccountCode"); }
            set { SetValue<string>("FreightAccountCode", value); }
        }

        public double FreightAmount
        {
            get { return GetValue<double>("FreightAmount"); }
            set { SetValue<double>("FreightAmount", value); }
        }

        /// <summary>
        /// The insurance flag, account code and amount follow the freight pattern. Their key
        /// strings use the spelling Insuarance as written, so changing the spelling inside a string
        /// would address a different entry.
        /// </summary>
        public bool IncludeInsuarance
        {
            get { return GetValue<bool>("IncludeInsuarance"); }
            set { SetValue<bool>("IncludeInsuarance", value); }
        }
        
        public string InsuaranceAccountCode
        {
            get { return GetValue<string>("InsuaranceAccountCode"); }
            set { SetValue<string>("InsuaranceAccountCode", value); }
        }

        public double InsuaranceAmount
        {
            get { return GetValue<double>("InsuaranceAmount"); }
            set { SetValue<double>("InsuaranceAmount", value); }
        }

        public bool AutoActualDate
        {
            get { return GetValue<bool>("AutoActualDate"); }
            set { SetValue<bool>("AutoActualDate", value); }
        }

        public bool AutoActualFxRate
        {
            get { return GetValue<bool>("AutoActualFxRate"); }
            set { SetValue<bool>("AutoActualFxRate", value); }
        }
        

        /// <summary>
        /// Each DateTime.Now call reads the clock again, so ActualExportDate and GCBDate can differ
        /// by a few ticks.
        /// </summary>
        public ExportCloseObj(): base()
        {
            ActualExportDate = DateTime.Now;
            AutoActualDate = true;
            GCBDate = DateTime.Now;
            IncludeFreight = false;
            IncludeInsuarance = false;
            AutoActualFxRate = true;
            AutoActualFxRate = true;
        }
    }
}
