/*
 * Holds one row of TBLCRMPAZAKTTIP. Each public property reads and writes a field index that its
 * attribute pairs with a column name, through the typed getters and SetFieldValue of NECODALRoot.
 * Status is the one derived property: its column is kept as a char in the protected
 * InternalActivityStatus. Status converts that char to and from ActivityStatusType through
 * DBActivityStatus on each access, so no enum value is cached.
 */
namespace Dorlevel.DAL.Core.CRM
{
    using System;
    using Dorlevel.Packages;
    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Dorlevel.Database.DAL;
    using Dorlevel.Database;
    using static Dorlevel.Database.DAL.DALIUStdColumn;
    using Dorlevel.DAL.Common;


    /// <summary>
    /// CRMMarketingActivity DTO sınıfı
    /// </summary>
    [Serializable, NECODALClass(PackageType.TEMELSET, 0, "TBLCRMPAZAKTTIP", "TBLCRMPAZAKTTIP", new int[] { 0 })]
    public class CRMMarketingActDAL : NECODALRoot
    {
        /// <summary>
        /// CRMMarketingActivity Code
        /// </summary>
        [NECODALProperty(0, "PAZAKTKOD")]
        public string MarActCode
        {
            get { return this.GetFieldStringValue(0); }
            set { SetFieldValue(0, value); }
        }

        /// <summary>
        /// CRMMarketingActivity Name
        /// </summary>
        [NECODALProperty(1, "PAZAKTISIM")]
        public string MarActName
        {
            get { return this.GetFieldStringValue(1); }
            set { SetFieldValue(1, value); }
        }
        
        /// <summary>
        /// CRMMarketingActivity's type code.
        /// </summary>
        [NECODALProperty(2, "PAZAKTTIPKOD")]
        public string MarActTypeCode
        {
            get { return this.GetFieldStringValue(2); }
            set { SetFieldValue(2, value); }
        }

        /// <summary>
        /// CRMMarketingActivity's end date.
        /// </summary>
        [NECODALProperty(3, "BITTARIH")]
        public DateTime EndDate
        {
            get { return this.GetFieldDateValue(3); }
            set { SetFieldValue(3, value); }
        }

        /// <summary>
        /// CRMMarketingActivity's expected budget value
        /// </summary>
        [NECODALProperty(4, "BEKLENENBUTCE")]
        public double ExpectedBudget
        {
            // The three budget fields are separate columns; nothing here keeps them consistent
            // with one another.
            get { return this.GetFieldDoubleValue(4); }
            set { SetFieldValue(4, value); }
        }

        /// <summary>
        /// CRMMarketingActivity's planned budget value
        /// </summary>
        [NECODALProperty(5, "PLANBUTCE")]
        public double PlanBudget
        {
            get { return this.GetFieldDoubleValue(5); }
            set { SetFieldValue(5, value); }
        }

        /// <summary>
        /// CRMMarketingActivity Real Budget
        /// </summary>
        [NECODALProperty(6, "GERCEKBUTCE")]
        public double RealBudget
        {
            get { return this.GetFieldDoubleValue(6); }
            set { SetFieldValue(6, value); }
        }

        /// <summary>
        /// CRMMarketingActivity Typing Annotation
        /// </summary>
        [NECODALProperty(7, "TIPACIK")]
        public string TypeComment
        {
            get { return this.GetFieldStringValue(7); }
            set { SetFieldValue(7, value); }
        }

        /// <summary>
        /// CRMMarketingActivity Name
        /// </summary>
        [NECODALProperty(8, "ISIM")]
        public string Name
        {
            // Maps to ISIM, a different column from PAZAKTISIM behind MarActName, so setting one
            // leaves the other unchanged.
            get { return this.GetFieldStringValue(8); }
            set { SetFieldValue(8, value); }
        }

        /// <summary>
        /// Activity's internal status.
        /// </summary>
        [NECODALProperty(9, "DURUM")]
        protected char InternalActivityStatus
        {
            // Protected so outside callers go through Status. The char passes straight to and from
            // field 9, with no check here against any code list.
            get { return GetValue<char>(9); }
            set { SetFieldValue<char>(9, value); }
        }

        /// <summary>
        /// Activity's status value.
        /// </summary>
        public ActivityStatusType Status
        {
            // Builds a fresh DBActivityStatus from the stored char on every read and returns its
            // EnumValue.
            get { return new DBActivityStatus(this.InternalActivityStatus).EnumValue; }
            // Turns the enum into its stored char through ObjectValue and writes it via
            // InternalActivityStatus, so field 9 is the only storage.
            set { this.InternalActivityStatus = new DBActivityStatus(value).ObjectValue; }
        }

    }
}
