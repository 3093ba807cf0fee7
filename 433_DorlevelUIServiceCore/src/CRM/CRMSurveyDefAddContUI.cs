namespace Dorlevel.UIService.Core.CRM
{
    using static Dorlevel.Catalog.Catalogs.DM.Core.CRM;
    using Dorlevel.Core;
    using Dorlevel.POPS.Core.CRM;
    using Dorlevel.UIService.Core.Common;

    /// <summary>
    /// Anket tanımları editörü UI. Bu sınıfı doğrudan kullanmayınız.
    /// </summary>
   public class CRMSurveyDefAddContUI :TSNECOUI<CRMAnkPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get { return CRM_SURVEYDM; }
        }

        /// <summary>
        /// Null caption: this editor supplies no caption resource of its own.
        /// </summary>
        public override LanguageResource Caption => null;
    }

}
