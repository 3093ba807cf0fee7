namespace Dorlevel.WEB.UI.Editors
{
	#region System namespaces
	using System;
	using System.Data;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using System.Collections;
	#endregion

	#region Dorlevel namespaces
	using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Dorlevel.Database;
	using Dorlevel.WEB;
	using Dorlevel.WEB.UI.Common;
    using Dorlevel.Database.DAL;
    using Dorlevel.WEB.UI.Images;
	#endregion

	#region 3rd party control namespaces
	using Infragistics.WebUI.UltraWebToolbar;
	using Infragistics.WebUI.Shared;
	using Infragistics.WebUI.WebHtmlEditor;
	using Infragistics.WebUI.UltraWebGrid;
	using Infragistics.WebUI.UltraWebGrid.Excel;
	using Infragistics.WebUI.UltraWebGrid.DocumentExport;
	using Infragistics.Documents.Excel;
	using Infragistics.WebUI.Misc;
	#endregion

    /// <summary>
    /// Introduces the state change event for when the sql command is targetted on queryobject
    /// hance, the event couple could exploit the signature fine grain need
    /// </summary>
    public class GettingResultDataEventArgs : EventArgs
    {
        /// <summary>
        /// Stays null until a handler assigns the result table.
        /// </summary>
        private DataTable fResultData = null;

        public DataTable ResultData
        {
            get { return fResultData; }
            set { fResultData = value; }
        }
    }

    /// <summary>
    /// this event has been fired to run some extra code before the value getting validated
    /// </summary>
    public class ValidatingDataFieldEventArgs : EventArgs
    {
        private string fFieldName = string.Empty;
        private String fFieldValue = string.Empty;
        private int fRowIndex = 0;

        #region public properties
        public ValidatingDataFieldEventArgs(string FieldName, string FieldValue, int RowIndex)
        {
            fFieldName = FieldName;
            fFieldValue = FieldValue;
            fRowIndex = RowIndex;
        }

        public string FieldName
        {
            get { return fFieldName; }
        }

        public string FieldValue
        {
            get { return fFieldValue; }
        }

        /// <summary>
        /// Defaults to false, so a handler must set it to true for the value to count as valid.
        /// </summary>
        public bool ValidationOk { get; set; }

        public int RowIndex
        {
            get { return fRowIndex; }
        }

        /// <summary>
        /// this hashtable has been fill with the search column validating method
        /// </summary>
        public Hashtable InteractionFields { get; set; }
        #endregion

    }

    public class GettingErrorTextEventArgs : EventArgs
    {
        #region public properties
        /// <summary>
        /// Null unless a handler supplies the text.
        /// </summary>
        public string ErrorText { get; set; }
        #endregion

    }

    public class GettingValidationGroupEventArgs : EventArgs
    {
        #region public properties
        /// <summary>
        /// Null unless a handler supplies the group name.
        /// </summary>
        public string ValidationGroup { get; set; }
        #endregion

    }
}
