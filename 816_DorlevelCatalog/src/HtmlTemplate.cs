namespace Dorlevel.Catalog
{
    public partial class Catalogs
    {
        /// <summary>
        /// Names of the HTML mail templates. HtmlTemplateLoader reads a name from the file
        /// "&lt;name&gt;_&lt;language extension&gt;.htm" of the private, then the public template folder.
        /// </summary>
        public class HtmlTemplate : FunctionCatalog
        {
            public class Core : PackageCatalog
            {
                public class CRM : ModuleCatalog
                {
                    /// <summary>
                    /// These are const, so each value is compiled into every caller and a changed
                    /// value takes effect only after the callers are rebuilt. Each value equals its
                    /// name and is the stem of the template file names, so renaming a value means
                    /// renaming the files.
                    /// </summary>
                    public const string CRM_LEAD_NEWRECORD = "CRM_LEAD_NEWRECORD";
                    public const string CRM_LEAD_UPDATE = "CRM_LEAD_UPDATE";
                    public const string CRM_LEAD_DELETE = "CRM_LEAD_DELETE";
                    public const string CRM_OPPORTUNITY_NEWRECORD = "CRM_OPPORTUNITY_NEWRECORD";
                    public const string CRM_OPPORTUNITY_UPDATE = "CRM_OPPORTUNITY_UPDATE";
                    public const string CRM_OPPORTUNITY_DELETE = "CRM_OPPORTUNITY_DELETE";
                    public const string CRM_SALES_ACT_NEWRECORD = "CRM_SALES_ACT_NEWRECORD";
                    public const string CRM_SALES_ACT_UPDATE = "CRM_SALES_ACT_UPDATE";
                    public const string CRM_SALES_ACT_DELETE = "CRM_SALES_ACT_DELETE";
                    public const string CRM_ORIENTATION = "CRM_ORIENTATION";
                    public const string CRM_COMPLAINT_ORIENTATION = "CRM_COMPLAINT_ORIENTATION";
                }
            }
        }
    }
}
