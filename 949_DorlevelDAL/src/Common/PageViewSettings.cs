/*
 * Holds two on/off page-view flags, ShowDGroupDesc and ShowHeaderPartInThemes, as an
 * RCUserSettings subclass marked for both binary and data-contract serialization. The private
 * fields and the public properties both carry DataMember, and each property only reads and writes
 * its field.
 */
using System;
using System.Runtime.Serialization;

namespace Dorlevel.DAL.Common
{
    [Serializable]
    [DataContract]
    public class PageViewSettings : RCUserSettings
    {
        #region Variable Decleration

        [DataMember]
        private bool fShowDGroupDesc;

        [DataMember]
        private bool fShowHeaderPartInThemes;

        #endregion

        #region Constructor

        public PageViewSettings()
        {
        }

        public PageViewSettings(bool showDGroupDesc, bool showHeaderPartInThemes)
        {
            fShowDGroupDesc = showDGroupDesc;
            fShowHeaderPartInThemes = showHeaderPartInThemes;
        }

        /// <summary>
        /// Sets both flags to true whatever isDefault holds, so new PageViewSettings(false) also
        /// shows both; only the parameterless constructor leaves both false.
        /// </summary>
        public PageViewSettings(bool isDefault)
        {
            fShowDGroupDesc = true;
            fShowHeaderPartInThemes = true;
        }
        #endregion

        #region Properties

        [DataMember]
        public bool ShowDGroupDesc
        {
            get
            {
                return fShowDGroupDesc;
            }
            set
            {
                fShowDGroupDesc = value;
            }
        }

        [DataMember]
        public bool ShowHeaderPartInThemes
        {
            get
            {
                return fShowHeaderPartInThemes;
            }
            set
            {
                fShowHeaderPartInThemes = value;
            }
        }
        #endregion

        public enum HelpImages
        {
            imgDGroup,
            imgHeader
        }
    }
}
