namespace Dorlevel.Catalog
{
    public partial class Catalogs
    {
        public partial class BLL : FunctionCatalog
        {
            public partial class Core : PackageCatalog
            {
                public partial class CRM : ModuleCatalog
                {
                    public static string CRM_SURVEYANSWER_PROCESSOR
                    {
                        get { return Catalogs.GetString("$NBLL.Core.CRM.SurveyAnswerProcessor$RCB"); }
                    }
                }
            }
        }
    }
}
