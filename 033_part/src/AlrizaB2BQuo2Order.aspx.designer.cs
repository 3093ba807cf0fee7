using Microsoft.Practices.EnterpriseLibrary.Security;
using Dorlevel.WEB.UI;


[BWFModuleAttribute(44)]
[BWFProgramAttribute(1)]
public partial class Customization_Alriza_B2B_AlrizaB2BQuo2Order : RCBusinessPage
{
    
    protected global::ASP.customization_alriza_b2b_tuspab2bquomas_ascx ucQuo;
}
