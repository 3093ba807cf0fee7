/// <summary>
/// Designtime representation for "ObjectPersistency".
/// </summary>
public partial class ObjectPersistency
{
    #region Control Declarations

    /// <summary>
    /// "LanguageBag" control.
    /// </summary>
    protected Dorlevel.WEB.UI.LanguageBagExtender LanguageBag;

    /// <summary>
    /// "PersistenceObjectsHistoryTable" control.
    /// </summary>
    protected System.Web.UI.WebControls.Table PersistenceObjectsHistoryTable;

    /// <summary>
    /// "PersistenceObjectsHistoryPopupPanel" control.
    /// </summary>
    protected System.Web.UI.WebControls.Panel PersistenceObjectsHistoryPopupPanel;

    /// <summary>
    /// "PopupObjectHistoryImg" control.
    /// </summary>
    protected System.Web.UI.WebControls.Image PopupObjectHistoryImg;

    /// <summary>
    /// "PersistentObjectNumberMsg" control.
    /// </summary>
    protected Dorlevel.WEB.UI.RCLabel PersistentObjectNumberMsg;

    /// <summary>
    /// "PersistentObjectHisPopEx" control.
    /// </summary>
    protected AjaxControlToolkit.PopupControlExtender PersistentObjectHisPopEx;

    #endregion
}
