namespace Dorlevel.WEB.WebForms.Core.CRM.Wizard
{
    /// <summary>
    /// The display texts and values of a wizard's choice column, position by position; both
    /// arrays have the length given at creation.
    /// </summary>
    public class ItemValuePair
    {
        private readonly string[] fItems;
        private readonly string[] fValues;

        public ItemValuePair(int count)
        {
            fItems = new string[count];
            fValues = new string[count];
        }

        public string[] Items
        {
            get { return fItems; }
        }

        public string[] Values
        {
            get { return fValues; }
        }
    }
}
