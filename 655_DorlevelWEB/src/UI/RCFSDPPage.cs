namespace Dorlevel.WEB.UI
{
    /// <summary>
    /// Page level between RCPage and RCBusinessPage: the pages whose data come through the logon's
    /// fast session data (FSDP). It adds no members of its own.
    /// </summary>
    public class RCFSDPPage : RCPage
    {
    }
}
