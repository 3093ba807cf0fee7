using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;

namespace NPNTF
{
    [BWFModule(4)]
    public partial class MiniNotifier : System.Web.UI.UserControl, ICodeDefinition
    {

        /// <summary>
        /// Does nothing; the notifier control runs no code of its own on load.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The notifier defines no parameter or session keys.
        /// </summary>
        public string[] Keys
        {
            get { return new string[0]; }
        }
        
    }
}
