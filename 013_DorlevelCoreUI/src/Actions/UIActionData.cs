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
        private string fImageFileName;
        private bool fCausesValidation = true;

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

        /// <summary>
        /// Icon file of the action (under the NActions images); null shows no icon.
        /// </summary>
        public string ImageFileName
        {
            get { return fImageFileName; }
            set { fImageFileName = value; }
        }

        /// <summary>
        /// Whether running the action validates the form first; true unless set.
        /// </summary>
        public bool CausesValidation
        {
            get { return fCausesValidation; }
            set { fCausesValidation = value; }
        }

        /// <summary>
        /// Validation group checked when the action causes validation.
        /// </summary>
        public string ValidationGroup { get; set; }

        /// <summary>
        /// Script run on the client in place of a postback.
        /// </summary>
        public string ClientScript { get; set; }

        /// <summary>
        /// Address the action opens in place of a postback, in the window named by Target.
        /// </summary>
        public string NavigateUrl { get; set; }

        public string Target { get; set; }

        /// <summary>
        /// Keeps the group header even when the list holds this group alone.
        /// </summary>
        public bool DoNotRemoveSingleGroup { get; set; }
    }
}
