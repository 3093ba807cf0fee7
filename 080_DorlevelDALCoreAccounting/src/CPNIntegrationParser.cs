/*
 * Reads a module 7–10 reference key by fixed position: index 2 is SlipType, indexes 3–17 are
 * SlipNo, and the rest is IsssuedOrRecievedCode. A key shorter than 18 characters throws inside
 * the try and yields null.
 */
namespace Dorlevel.DAL.Core.Accounting
{
    internal class CPNIntegrationParser : EntegRefKeyParser
    {
        protected override IntegrationData InternalParse(string refKey)
        {
            CPNData data = new CPNData();
            try
            {
                data.SlipType = refKey[2];
                data.SlipNo = refKey.Substring(3, 15);
                // 0x12 is 18, just past SlipNo, so an 18-character key gives an empty code rather
                // than an exception.
                data.IsssuedOrRecievedCode = refKey.Substring(0x12);
            }
            catch
            {
                data = null;
            }
            return data;
        }
    }
}
