using System;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>
    /// Range filter: group code, status and content code each have a lower and an upper bound.
    /// </summary>
    [Serializable]
    public class IFDOfCRMSurveyContentList : TSInputFilterData
    {
        /// <summary>
        /// Anket grup kodu alt sınır
        /// </summary>
        public string ContentGroupCodeLowerBound
        {
            get { return GetValue<string>("ContentGroupCodeLowerBound"); }
            set { SetValue("ContentGroupCodeLowerBound", value); }
        }

        /// <summary>
        /// Anket grup kodu üst sınır
        /// </summary>
        public string ContentGroupCodeUpperBound
        {
            get { return GetValue<string>("ContentGroupCodeUpperBound"); }
            set { SetValue("ContentGroupCodeUpperBound", value); }
        }

        /// <summary>
        /// Anket statü alt sınır 'T' = Taslak, 'K' = Kapalı, 'A' = Aktif
        /// </summary>
        public Char ContentStatusLowerBoundAsChar
        {
            // The char is stored under "ContentStatusLowerBound", which is the enum property's
            // name, not this property's own. Both properties read and write that one entry.
            get { return GetValue<Char>("ContentStatusLowerBound"); }
            set { SetValue("ContentStatusLowerBound", value); }
        }

        /// <summary>
        /// Anket statü üst sınır 'T' = Taslak, 'K' = Kapalı, 'A' = Aktif
        /// </summary>
        public Char ContentStatusUpperBoundAsChar
        {
            // Same shared entry as the lower bound, under "ContentStatusUpperBound".
            get { return GetValue<Char>("ContentStatusUpperBound"); }
            set { SetValue("ContentStatusUpperBound", value); }
        }

        public XStatus ContentStatusLowerBound
        {
            // Every get and set converts through DBXStatus, so the enum and char views of the
            // bound never disagree.
            get { return new DBXStatus(ContentStatusLowerBoundAsChar).EnumValue; }
            set { ContentStatusLowerBoundAsChar = new DBXStatus(value).ObjectValue; }
        }

        public XStatus ContentStatusUpperBound
        {
            get { return new DBXStatus(ContentStatusUpperBoundAsChar).EnumValue; }
            set { ContentStatusUpperBoundAsChar = new DBXStatus(value).ObjectValue; }
        }

        /// <summary>
        /// Anket kod alt sınır
        /// </summary>
        public string ContentCodeLowerBound
        {
            get { return GetValue<string>("ContentCodeLowerBound"); }
            set { SetValue("ContentCodeLowerBound", value); }
        }

        /// <summary>
        /// Anket kod üst sınır
        /// </summary>
        public string ContentCodeUpperBound
        {
            get { return GetValue<string>("ContentCodeUpperBound"); }
            set { SetValue("ContentCodeUpperBound", value); }
        }
    }
}
