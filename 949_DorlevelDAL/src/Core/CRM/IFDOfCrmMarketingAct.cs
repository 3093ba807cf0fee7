/*
 * Holds the filter values for the firm activities report as named entries in TSInputFilterData.
 * Values are read with GetValue and written with SetValue. Each key string equals its property
 * name, and each getter and setter pair uses the same string.
 */
using System;
using Dorlevel.DAL.Core.Common;


namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>
    /// Firma Faaliyetleri input filter data
    /// </summary>
    [Serializable]
    public class IFDOfCrmMarketingAct : TSInputFilterData
    {
        /// <summary>
        /// Cari alt limiti
        /// </summary>
        public string CodeBegin
        {
            get
            {
                // The getter and the setter below share the key "CodeBegin". If only one of them
                // changes, a value that is set is no longer the value that is read.
                return GetValue<string>("CodeBegin");
            }
            set
            {
                SetValue<string>("CodeBegin", value);
            }
        }

        /// <summary>
        /// Cari üst limiti
        /// </summary>
        public string CodeEnd
        {
            get
            {
                // CodeBegin and CodeEnd form a lower and upper bound on cari codes. Nothing here
                // checks that the begin value sorts before the end value.
                return GetValue<string>("CodeEnd");
            }
            set
            {
                SetValue<string>("CodeEnd", value);
            }
        }

        /// <summary>
        /// Son görüşme tarihi alt limiti
        /// </summary>
        public DateTime EndDateBegin
        {
            get
            {
                // EndDateBegin and EndDateEnd bound the last meeting date in the same way. They
                // are stored as plain DateTime values with no ordering check.
                return GetValue<DateTime>("EndDateBegin");
            }
            set
            {
                SetValue<DateTime>("EndDateBegin", value);
            }
        }

        /// <summary>
        /// Son görüşme tarihi üst limiti
        /// </summary>
        public DateTime EndDateEnd
        {
            get
            {
                return GetValue<DateTime>("EndDateEnd");
            }
            set
            {
                SetValue<DateTime>("EndDateEnd", value);
            }
        }

        /// <summary>
        /// Takip Durumu
        /// </summary>
        public ActivityStatusType ActivityStatus
        {
            get
            {
                // The key stores a value of ActivityStatusType, the follow-up status, rather than
                // a string or an int.
                return GetValue<ActivityStatusType>("ActivityStatus");
            }
            set
            {
                SetValue<ActivityStatusType>("ActivityStatus", value);
            }
        }

        /// <summary>
        /// Yapılan aktivite yazdırılsın mı?
        /// </summary>
        public  bool DisplayActNote
        {
            get
            {
                // DisplayActNote, PrintSummary and PrintFX are plain switches read by the report
                // side. Each one has its own key.
                return GetValue<bool>("DisplayActNote");
            }
            set
            {
                SetValue<bool>("DisplayActNote", value);
            }
        }

        /// <summary>
        /// Bitişik çizsin mi?
        /// </summary>
        public  bool PrintSummary
        {
            get
            {
                return GetValue<bool>("PrintSummary");
            }
            set
            {
                SetValue<bool>("PrintSummary", value);
            }
        }

        /// <summary>
        /// Döviz alanlarını basacak mı?
        /// </summary>
        public  bool PrintFX
        {
            get
            {
                // PrintFX chooses whether the currency fields are printed.
                return GetValue<bool>("PrintFX");
            }
            set
            {
                SetValue<bool>("PrintFX", value);
            }
        }
    }
}
