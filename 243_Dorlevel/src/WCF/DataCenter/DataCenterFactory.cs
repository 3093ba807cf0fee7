/*
 * Creates a WCF channel factory for the data center service, using the machine and port from the
 * data service configuration.
 */
namespace Dorlevel.WCF.DataCenter
{
    public sealed class DataCenterFactory : RCServiceFactory<IDataCenterChannel>
    {
        public DataCenterFactory(RCWCFEndPoint wep)
            : base(wep)
        {
        }

        public static DataCenterFactory CreateInstance()
        {
            return new DataCenterFactory(new RCWCFEndPoint(typeof(IDataCenterChannel), "", Configuration.RCWCFConfig.DataService.Machine, Configuration.RCWCFConfig.DataService.Port));
        }
    }
}
