// Stand-in for Infragistics.WebUI.Shared.KeyedObjectBase (Infragistics NetAdvantage web controls, not
// served by any registry here): only the members this project calls. Base of items that are found by key
// and carry a tag.
namespace Infragistics.WebUI.Shared
{
    public class KeyedObjectBase
    {
        private string key = string.Empty;

        public string Key
        {
            get { return key; }
            set { key = value ?? string.Empty; }
        }

        /// <summary>Any object the page keeps with the item.</summary>
        public object Tag { get; set; }
    }
}
