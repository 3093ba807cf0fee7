using System;


namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>
    /// Kullanıcı bazlı anket Cevap listeleme
    /// </summary>
    [Serializable]
    public class IFDOfCRMUserBasedSurveyAnsList : IFDOfCRMXBasedSurveyAnsList
    {
        /// <summary>
        /// Alt Sınır Kullanıcı No
        /// </summary>
        public short UserNoLowerBound
        {
            // User number bounds are short, so neither bound can go past 32767. Each lower bound
            // pairs with the upper bound of the same stem, for example UserNoLowerBound with
            // UserNoUpperBound.
            get
            {
                return GetValue<short>("UserNoLowerBound");
            }
            set
            {
                SetValue<short>("UserNoLowerBound", value);
            }
        }

        /// <summary>
        /// Üst Sınır Kullanıcı No
        /// </summary>
        public short UserNoUpperBound
        {
            get
            {
                return GetValue<short>("UserNoUpperBound");
            }
            set
            {
                SetValue<short>("UserNoUpperBound", value);
            }
        }

        /// <summary>
        /// Alt Sınır Kullanıcı Adı
        /// </summary>
        public string UserNameLowerBound
        {
            // Every value is kept under a key spelled exactly as its property name. A mismatch
            // between the getter and setter strings makes the value that was set unreadable.
            // Renaming a property without also renaming its key changes nothing stored.
            get
            {
                return GetValue<string>("UserNameLowerBound");
            }
            set
            {
                SetValue<string>("UserNameLowerBound", value);
            }
        }

        /// <summary>
        /// Üst  Sınır Kullanıcı Adı
        /// </summary>
        public string UserNameUpperBound
        {
            get
            {
                return GetValue<string>("UserNameUpperBound");
            }
            set
            {
                SetValue<string>("UserNameUpperBound", value);
            }
        }

        /// <summary>
        /// Alt Sınır Kullanıcı Grup Kodu
        /// </summary>
        public string GroupCodeLowerBound
        {
            get
            {
                return GetValue<string>("GroupCodeLowerBound");
            }
            set
            {
                SetValue<string>("GroupCodeLowerBound", value);
            }
        }

        /// <summary>
        /// Üst Sınır Kullanıcı Grup Kodu
        /// </summary>
        public string GroupCodeUpperBound
        {
            get
            {
                return GetValue<string>("GroupCodeUpperBound");
            }
            set
            {
                SetValue<string>("GroupCodeUpperBound", value);
            }
        }

        /// <summary>
        /// Alt Sınır Kullanıcı Grup Adı
        /// </summary>
        public string GroupNameLowerBound
        {
            get
            {
                return GetValue<string>("GroupNameLowerBound");
            }
            set
            {
                SetValue<string>("GroupNameLowerBound", value);
            }
        }

        /// <summary>
        /// Üst Sınır Kullanıcı Grup Adı
        /// </summary>
        public string GroupNameUpperBound
        {
            get
            {
                return GetValue<string>("GroupNameUpperBound");
            }
            set
            {
                SetValue<string>("GroupNameUpperBound", value);
            }
        }

        /// <summary>
        /// Alt Sınır Kullanıcı İsim Soyismi
        /// </summary>
        public string NameSurnameLowerBound
        {
            // The name and surname bounds are strings like the user and group name bounds, so all
            // of these range over text rather than numbers.
            get
            {
                return GetValue<string>("NameSurnameLowerBound");
            }
            set
            {
                SetValue<string>("NameSurnameLowerBound", value);
            }
        }

        /// <summary>
        /// Üst Sınır Kullanıcı İsim Soyismi
        /// </summary>
        public string NameSurnameUpperBound
        {
            get
            {
                return GetValue<string>("NameSurnameUpperBound");
            }
            set
            {
                SetValue<string>("NameSurnameUpperBound", value);
            }
        }
    }
}
