namespace Dorlevel.Core.UI
{
    /// <summary>
    /// Base of the clickable grid fields (button, image button, hyperlink, HTML). The
    /// ActionPropName attributes of a subclass name the XDoc nodes its column carries.
    /// </summary>
    public abstract class NECOPOPForActions : NECOPOP
    {
        private string fDataColumnName;

        protected NECOPOPForActions()
            : base()
        {
        }

        /// <summary>
        /// Data column whose row value the action carries (e.g. as the code of its CodeID).
        /// </summary>
        public string DataColumnName
        {
            get { return fDataColumnName; }
            set { fDataColumnName = value; }
        }
    }
}
