namespace Dorlevel.Core.UI.Actions
{
    /// <summary>
    /// Description of one screen action. The id names the action (for a local action, the
    /// container's method that runs it); Group and Description are the captions it is listed
    /// under.
    /// </summary>
    public class UIActionData
    {
        private string fId;
        private CaptionResource fGroup;
        private CaptionResource fDescription;

        public UIActionData(string id)
        {
            fId = id;
        }

        public string Id
        {
            get { return fId; }
        }

        public CaptionResource Group
        {
            get { return fGroup; }
            set { fGroup = value; }
        }

        public CaptionResource Description
        {
            get { return fDescription; }
            set { fDescription = value; }
        }
    }
}
