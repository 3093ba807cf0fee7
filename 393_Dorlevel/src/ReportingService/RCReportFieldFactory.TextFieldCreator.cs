using Dorlevel.Core;
using Dorlevel.Core.UI;

namespace Dorlevel.ReportingService
{
    public partial class RCReportFieldFactory
    {
        private partial class TextFieldCreator
        {
            /// <summary>
            /// Every pop sent here becomes a text field; the pop itself is never read, so its type
            /// never changes the column.
            /// </summary>
            public RCReportField CreateField(RCReportFieldFactory factory, string dataFieldName, int columnIndex, bool isHidenColumn, NECOPOP pop, CaptionResource columnCaption)
            {
                // String and char pops both become text columns typed System.String.
                return factory.CreateRCReportTextField(dataFieldName, typeof(string).ToString(), columnIndex, isHidenColumn, columnCaption);
            }
        }
    }
}
