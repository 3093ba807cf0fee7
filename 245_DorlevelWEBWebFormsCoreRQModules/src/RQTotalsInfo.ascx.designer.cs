namespace Dorlevel.WEB.WebForms.Core.RQ.Modules.RQ.Ctrls
{
  public partial class RQTotalsInfo
  {
    protected global::System.Web.UI.WebControls.Table t;
    protected global::System.Web.UI.WebControls.TableCell tdGrossTotallbl;
    protected global::Dorlevel.WEB.UI.Common.RCDBNumberLabel dblblGrossTotal;
    protected global::Dorlevel.WEB.UI.Common.RCDBNumberLabel dblblGrossTotalVat;
    protected global::System.Web.UI.WebControls.TableRow trGrossTotalVat;
    protected global::Dorlevel.WEB.UI.Container.RCAspTableRow trGiftDisc;
    protected global::Dorlevel.WEB.UI.RCLabel rclblGenInvDisc1;
    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit rctxtGenInvDisc1;
    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit rctxtGenInvDisc1Rate;
    protected global::System.Web.UI.WebControls.TableRow trGenInvDisc1;
    protected global::Dorlevel.WEB.UI.RCLabel rclblGenInvDisc2;
    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit rctxtGenInvDisc2;
    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit rctxtGenInvDisc2Rate;
    protected global::Dorlevel.WEB.UI.Container.RCAspTableRow trGenInvDisc2;
    protected global::Dorlevel.WEB.UI.RCLabel rclblGenInvDisc3;
    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit rctxtGenInvDisc3;
    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit rctxtGenInvDisc3Rate;
    protected global::Dorlevel.WEB.UI.Container.RCAspTableRow trGenInvDisc3;
    protected global::Dorlevel.WEB.UI.RCLabel rclblSubInvCost1;
    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit rctxtSubInvCost1;
    protected global::Dorlevel.WEB.UI.Container.RCAspTableRow trSubInvCost1;
    protected global::Dorlevel.WEB.UI.RCLabel rclblSubInvCost2;
    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit rctxtSubInvCost2;
    protected global::Dorlevel.WEB.UI.Container.RCAspTableRow trSubInvCost2;
    protected global::Dorlevel.WEB.UI.Common.RCDBNumberLabel dblblVATTotal;
    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit rctxtTerm;
    protected global::Dorlevel.WEB.UI.Editors.RCDateTimeEdit rctxtDueDate;
  }
}
