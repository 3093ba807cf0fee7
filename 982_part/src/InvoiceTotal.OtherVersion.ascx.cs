using Dorlevel.WEB.UI;
using Dorlevel.WEB;

public partial class InvoiceTotal : ControlBase
{
}
