using Dorlevel.Client.UI.Database.UI.Windows.Messages;

using Dorlevel.Core.App;
using Dorlevel.Core.UI;
using Dorlevel.Core.Common;
using Dorlevel.Core;
using Dorlevel.Framework.Core.WebApp.Window;
using Dorlevel.Web.Mine;
using Dorlevel.POPS.Common;
using Dorlevel.DAL.Core.NTF;
using Dorlevel.Framework.Common.User.UI.RCrmMsgPool;


namespace Dorlevel.POPS.Core.Common
{
	public class TSNTFPoolPOPS : BaseNTFPoolPOPS
	{
        public TSNTFPoolPOPS()
            : base(typeof(Dorlevel.DAL.Core.NTF.TSTBLNTFPOOLDAL))
        {
        }

        protected override void DoInit()
        {
            // Pool columns are registered first, so the select button comes last.
            base.DoInit();

            NECOPOPImgButtonAction selectMessage = new NECOPOPImgButtonAction();
            selectMessage.LanguageResource = new LanguageResource(3867);
            selectMessage.DataColumnName = "SelectMessage";
            // Its position is taken from the TS table definition, not from the base definition
            // used for the other columns.
            selectMessage.OrderIndex = (int)TSTblNTFPoolMessageWebTableDefinition.ColumnNumbers.SELECTMESSAGE;
            this.Add("SelectMessage", selectMessage);

        }
	}
}
