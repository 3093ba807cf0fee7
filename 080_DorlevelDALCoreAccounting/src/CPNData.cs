/*
 * Carries the pieces of a reference key for modules 7 to 10, filled in by CPNIntegrationParser.
 */
namespace Dorlevel.DAL.Core.Accounting
{
    public class CPNData : IntegrationData
    {
        public string IsssuedOrRecievedCode { get; set; }

        public string SlipNo { get; set; }

        public char SlipType { get; set; }
    }
}
