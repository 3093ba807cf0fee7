/*
 * Callback signature that receives a LogonDetail.
 */
using Dorlevel.Database;

namespace Dorlevel.WEB.Session.SLP
{
    public delegate void LogonDetailEvent(LogonDetail logonDetail);
}
