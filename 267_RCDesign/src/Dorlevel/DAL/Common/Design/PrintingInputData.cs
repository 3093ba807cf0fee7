/*
 * Abstract base for the inputs a print request carries. Every property is stored in the
 * NECOInputData value bag under a string key equal to the property name, through GetValue and
 * SetValue. Subclasses such as CashInputData and InvoiceInputData add their own keyed values in
 * the same way. Because values live in the bag, the key strings are the real identity of each
 * setting.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

using Dorlevel.Core;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Common.Design
{
    [Guid("8ED2DB2E-1543-481a-92D7-F11A6F34BCDC")]
    [Serializable]
    public abstract class PrintingInputData : NECOInputData
    {
        public int DesignType
        {
            // The key string must match the one used by the setter; a typo would read and write
            // separate entries.
            get { return GetValue<int>("DesignType"); }
            set { SetValue<int>("DesignType", value); }
        }

        public string SelectedDesign
        {
            get { return GetValue<string>("SelectedDesign"); }
            set { SetValue<string>("SelectedDesign", value); }
        }

        public string Description
        {
            get { return GetValue<string>("Description"); }
            set { SetValue<string>("Description", value); }
        }

        public string PrinterCode
        {
            get { return GetValue<string>("PrinterCode"); }
            set { SetValue<string>("PrinterCode", value); }
        }

        public bool PrintPreview
        {
            get { return GetValue<bool>("PrintPreview"); }
            set { SetValue<bool>("PrintPreview", value); }
        }

        /// <summary>
        /// The table is stored as a reference, so changes to the returned Hashtable are seen by
        /// every later reader.
        /// </summary>
        public Hashtable DesignDescriptionFields
        {
            get { return GetValue<Hashtable>("DesignDescriptionFields"); }
            set { SetValue<Hashtable>("DesignDescriptionFields", value); }
        }

        public bool PrintLogActive
        {
            get { return GetValue<bool>("PrintLogActive"); }
            set { SetValue<bool>("PrintLogActive", value); }
        }

        /// <summary>
        /// Like PrintLogActive, this is a flag stored in the bag; this class does not act on it.
        /// </summary>
        public bool CheckDuplicatePrinting
        {
            get { return GetValue<bool>("CheckDuplicatePrinting"); }
            set { SetValue<bool>("CheckDuplicatePrinting", value); }
        }
    }
}
