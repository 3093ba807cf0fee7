/*
 * Adds a row image button and user, name and trace-status entries to the RCP master entries, and
 * defaults to UIRCPMasWithUserDAL. DoInit calls base.DoInit() first, so the seven inherited
 * entries are registered before these four.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Common.RCP;

namespace Dorlevel.POPS.Core.Common.RCP
{
    public class RCPMasWithUserPOPS : RCPMasPOPS
    {
        public RCPMasWithUserPOPS(System.Type t) :
            base(t)
        { }

        public RCPMasWithUserPOPS() :
            base(typeof(UIRCPMasWithUserDAL))
        { }

        protected override void DoInit()
        {
            base.DoInit();

            // DataColumnName matches the key. 3881 is the same resource that SelectRecord uses in
            // CRMCariAdayFirsatPOPS.
            this.Add("ImageBtn", new NECOPOPImgButtonAction
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(3881),
                DataColumnName = "ImageBtn"
            });

            // UserName reuses UserId's resource 3946, and TraceStatusAsString reuses the status
            // resource 2597.
            this.Add("UserName", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(3946)
            });
            this.Add("NameSurname", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(3931)
            });
            this.Add("TraceStatusAsString", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(2597)
            });
        }
    }
}
