namespace Dorlevel.Core.UI
{
    /// <summary>
    /// The value must be a web address: an optional http/https scheme, a dotted host name and an
    /// optional port and path.
    /// </summary>
    public class POPURLValidation : POPRegularExpressionValidation
    {
        public const string URL_EXPRESSION = @"\s*((https?|HTTPS?)://)?[\w-]+(\.[\w-]+)+(:\d+)?(/[^\s]*)?\s*";

        public POPURLValidation()
            : base(URL_EXPRESSION)
        {
        }
    }
}
