
/*
 * Extends the notification-pool descriptors with a SelectMessage image button for TSNTFPOOLDAL,
 * after adding every base entry.
 */
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.POPS.Common;
using Dorlevel.DAL.Core.NTF;


namespace Dorlevel.POPS.Core.Common
{
	public class TSNTFPoolPOPS : BaseNTFPoolPOPS
	{
        public TSNTFPoolPOPS()
            : base(typeof(Dorlevel.DAL.Core.NTF.TSNTFPOOLDAL))
        {
        }

        protected override void DoInit()
        {
            base.DoInit();

            NECOPOPImgButtonAction selectMessage = new NECOPOPImgButtonAction();
            // Uses a literal resource id rather than a WebResources member.
            selectMessage.LanguageResource = new LanguageResource(3867);
            selectMessage.DataColumnName = "SelectMessage";
            // Its position comes from TSTblNTFPoolMessageWebTableDefinition, not from the base
            // table definition used by the inherited entries.
            selectMessage.OrderIndex = (int)TSTblNTFPoolMessageWebTableDefinition.ColumnNumbers.SELECTMESSAGE;
            this.Add("SelectMessage", selectMessage);

        }
	}
}
