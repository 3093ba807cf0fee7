public partial class RQSummary
{
    protected global::Dorlevel.WEB.UI.RCLabel rclblDocNumber;
    protected global::Dorlevel.WEB.UI.Common.RCDBLabel dblblDocNumber;
    protected global::Dorlevel.WEB.UI.RCLabel rclblDate;
    protected global::Dorlevel.WEB.UI.Common.RCDBLabel dblblDate;
    protected global::Dorlevel.WEB.UI.RCLabel rclblCustCode;
    protected global::Dorlevel.WEB.UI.Common.RCDBLabel dblblCustCode;
    protected global::Dorlevel.WEB.UI.RCLabel rclblTotal;
    protected global::Dorlevel.WEB.UI.Common.RCDBNumberLabel dblblTotal;
    protected global::Dorlevel.WEB.UI.RCLabel rclblVAT;
    protected global::Dorlevel.WEB.UI.Common.RCDBNumberLabel dblblVAT;
    protected global::Dorlevel.WEB.UI.RCLabel rclblFinalTotal;
    protected global::Dorlevel.WEB.UI.Common.RCDBNumberLabel dblblFinalTotal;
}
