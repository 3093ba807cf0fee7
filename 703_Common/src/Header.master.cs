using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
public partial class NMasterPages_Header : Sayfa.MasterBase
{
    #region Private Parameters and Properties

    /// <summary>
    /// This holds only an ID string, not the label. It stays null until assigned.
    /// </summary>
    private string _labelTitleID;
    /// <summary>
    /// tableHeader içindeki Title RCLabel ın ID'si
    /// </summary>
    public string LabelTitleID
    {
        get { return _labelTitleID; }
        set { _labelTitleID = value; }
    }

    /// <summary>
    /// Like the title ID, this stays null until someone sets it.
    /// </summary>
    private string _labelSubTitleID;
    /// <summary>
    /// tableHeader içindeki SubTitle RCLabel ın ID'si
    /// </summary>
    public string LabelSubTitleID
    {
        get { return _labelSubTitleID; }
        set { _labelSubTitleID = value; }
    }
    #endregion Private Parameters and Properties

}
