/*
 * Adds read-only display columns to a survey answer record, and holds the bounds used to filter
 * survey answers by customer. UICrmAnkCevapMasDAL extends CrmAnkCevapMasDAL with fields at
 * ordinals 100 to 105, none of which can be written through these properties.
 * IFDOfCRMCustBasedSurveyAnsList keeps each filter as a pair of lower and upper bounds, each under
 * a string key equal to its property name, through GetValue and SetValue.
 */
namespace Dorlevel.DAL.Core.CRM
{
    using System;
    using Dorlevel.Core;
    using Dorlevel.Database.DAL;
    using Dorlevel.Packages;
    using Dorlevel.Core.UI;

    #region UICrmAnkCevapMasDAL
    /// <summary>
    /// The added ordinals start at 100, so they stay clear of lower ordinals.
    /// </summary>
    [Serializable()]
    [NECODALClass(PackageType.TEMELSET, 0, "CRMANKCEVAPMASEKR", "CRMANKCEVAPMASEKR", 5)]
    public class UICrmAnkCevapMasDAL : CrmAnkCevapMasDAL
    {
        /// <summary>
        /// Text form of the participation type, described by an RTMColumnExpression. The property
        /// has only a getter.
        /// </summary>
        [RTMColumnExpression(100, "PARTICIPATIONTYPEASSTRING")]
        public string ParticipationTypeAsString
        {
            get
            {
                return GetValue<string>(100);
            }
        }

        /// <summary>
        /// The user and customer names are read by ordinal with no setter, so their values come
        /// only from what is loaded.
        /// </summary>
        [NECODALProperty(101,
            "CLC_KULLANICI_ISIM", false, true)]
        public string UserName
        {
            get { return GetValue<string>(101); }
        }

        [NECODALProperty(102,
            "CLC_CARI_ISIM", false, true)]
        public string CustomerName
        {
            get { return GetValue<string>(102); }
        }

        /// <summary>
        /// The value is always an empty string. Everything the button needs is in the attribute:
        /// the image path, the command name, and INCKEYNO as the column passed with it.
        /// </summary>
        [ImgButtonExpression(103, "OPENRECORDREADONLYBUTTON", "'NImages/NButtons/search.png'", "'OPENRECORDREADONLYBUTTON'", "INCKEYNO")]
        public string OpenRecordReadonlyButton
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// The survey and participant grades are read as doubles and have no setter.
        /// </summary>
        [NECODALProperty(104, "ANKETPUAN", false, true)]
        public double SurveyGrade
        {
            get { return GetFieldDoubleValue(104); }
        }

        [NECODALProperty(105, "KATILIMCIPUAN", false, true)]
        public double ParticipiantGrade
        {
            get { return GetFieldDoubleValue(105); }
        }

    }
    #endregion

    #region IFDOfCRMCustBasedSurveyAnsList

    /// <summary>
    /// Every criterion is a pair of strings, a lower and an upper bound. The getter and setter of
    /// each use the same key, so changing the key on one side loses the value.
    /// </summary>
    [Serializable()]
    public class IFDOfCRMCustBasedSurveyAnsList : IFDOfCRMXBasedSurveyAnsList
    {

        public string AccountCodeLowerBound
        {
            get { return GetValue<string>("AccountCodeLowerBound"); }
            set { SetValue<string>("AccountCodeLowerBound", value); }
        }
        public string AccountCodeUpperBound
        {
            get { return GetValue<string>("AccountCodeUpperBound"); }
            set { SetValue<string>("AccountCodeUpperBound", value); }
        }
        public string AccountNameLowerBound
        {
            get { return GetValue<string>("AccountNameLowerBound"); }
            set { SetValue<string>("AccountNameLowerBound", value); }
        }
        public string AccountNameUpperBound
        {
            get { return GetValue<string>("AccountNameUpperBound"); }
            set { SetValue<string>("AccountNameUpperBound", value); }
        }
        /// <summary>
        /// The group code, province and district bounds follow the same pattern as the account
        /// bounds above.
        /// </summary>
        public string GroupCodeLowerBound
        {
            get { return GetValue<string>("GroupCodeLowerBound"); }
            set { SetValue<string>("GroupCodeLowerBound", value); }
        }
        public string GroupCodeUpperBound
        {
            get { return GetValue<string>("GroupCodeUpperBound"); }
            set { SetValue<string>("GroupCodeUpperBound", value); }
        }
        public string ProvinceLowerBound
        {
            get { return GetValue<string>("ProvinceLowerBound"); }
            set { SetValue<string>("ProvinceLowerBound", value); }
        }
        public string ProvinceUpperBound
        {
            get { return GetValue<string>("ProvinceUpperBound"); }
            set { SetValue<string>("ProvinceUpperBound", value); }
        }
        public string DistrictLowerBound
        {
            get { return GetValue<string>("DistrictLowerBound"); }
            set { SetValue<string>("DistrictLowerBound", value); }
        }
        public string DistrictUpperBound
        {
            get { return GetValue<string>("DistrictUpperBound"); }
            set { SetValue<string>("DistrictUpperBound", value); }
        }
        /// <summary>
        /// Code1 through Code5 each have their own lower and upper keys, ten values in all.
        /// </summary>
        public string Code1LowerBound
        {
            get { return GetValue<string>("Code1LowerBound"); }
            set { SetValue<string>("Code1LowerBound", value); }
        }
        public string Code1UpperBound
        {
            get { return GetValue<string>("Code1UpperBound"); }
            set { SetValue<string>("Code1UpperBound", value); }
        }
        public string Code2LowerBound
        {
            get { return GetValue<string>("Code2LowerBound"); }
            set { SetValue<string>("Code2LowerBound", value); }
        }
        public string Code2UpperBound
        {
            get { return GetValue<string>("Code2UpperBound"); }
            set { SetValue<string>("Code2UpperBound", value); }
        }
        public string Code3LowerBound
        {
            get { return GetValue<string>("Code3LowerBound"); }
            set { SetValue<string>("Code3LowerBound", value); }
        }
        public string Code3UpperBound
        {
            get { return GetValue<string>("Code3UpperBound"); }
            set { SetValue<string>("Code3UpperBound", value); }
        }
        public string Code4LowerBound
        {
            get { return GetValue<string>("Code4LowerBound"); }
            set { SetValue<string>("Code4LowerBound", value); }
        }
        public string Code4UpperBound
        {
            get { return GetValue<string>("Code4UpperBound"); }
            set { SetValue<string>("Code4UpperBound", value); }
        }
        public string Code5LowerBound
        {
            get { return GetValue<string>("Code5LowerBound"); }
            set { SetValue<string>("Code5LowerBound", value); }
        }
        public string Code5UpperBound
        {
            get { return GetValue<string>("Code5UpperBound"); }
            set { SetValue<string>("Code5UpperBound", value); }
        }
    }

    #endregion
}
