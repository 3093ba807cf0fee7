using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using BRIDAZACatalog;
using RCData;
using RCWebControls;
using RCWebControls.Editors;
using Dorlevel.WEB.XMLData;
using System.Data.OracleClient;

public partial class SalesOrderSummary : Dorlevel.WEB.Framework.DorlevelUserControl, RCWebControls.Editors.IRCCustomEditor
{
    #region Methods

    #region SetUseInFunction

    /// <summary>
    /// Bu fonksiyonda kullanıcı tarafından dönüştürelecek hangi formları 
    /// kullandığı ile alakalı biglierin verilmesi beklenmektedir.
    /// Örneğin sadece irsaliyeden fatura oluşturulacaksa,
    /// ListOfUseInFunction componentine bu bilgi setlenmelidir.
    /// </summary>
    public override void SetUseInFunction()
    {
        // The selected document and the triggering document are both the sales order.
        SelectedDocument = DTTYPE.PotSalesOrders;
        TriggeredDocument = DTTYPE.PotSalesOrders;

        // Sales orders are the only entry added, the same type that TriggeredDocument names above.
        ListOfUseInFunctions.Add(DTTYPE.PotSalesOrders);
    }

    #endregion

    #region SetDocumentTypeEditor

    /// <summary>
    /// Bu fonksiyonda RCDocumentTypeEditor referanslar translate edilmelidir.
    /// </summary>
    public override void SetDocumentTypeEditor()
    {
        // rctxtDocType comes from the markup, so renaming or removing it there breaks this
        // assignment at compile time.
        DocumentTypeEditor = rctxtDocType;
    }

    #endregion

    #region SetNumberEditor

    public override void SetNumberEditor()
    {
        // Same rule as the type editor: rctxtDocNumber must exist in the markup.
        DocumentNumberEditor = rctxtDocNumber;
    }

    #endregion

    #region SetInitializeBehavior

    /// <summary>
    /// Onay sırasında, form detay bölümü girilmeden önce zorunlu validasyonların yapılması 
    /// buradaki fonksiyonlar üzerinden yapılmaktadır.
    /// </summary>
    public override void SetInitializeBehavior()
    {
    }

    #endregion

    #region BuildHeader

    /// <summary>
    /// Çalışma şeklelendirilmeri sonrası , sayfanın komponentlerine ilk görünümlerine kadar hazırlanma sürecindedir.
    /// Build işleminden hemen sonra, OrderHeaders collectionnunda bulunan header bilgileri
    /// üzerinde çalışma olanağı sağlanabilir.
    /// </summary>
    /// <param name="headerRow">Header bilgisini içeren satırı dönderir.</param>
    public override void BuildHeader(DataRow headerRow)
    {

    }

    #endregion

    #region BuildDetailForGrid

    /// <summary>
    /// Detail rows get no extra handling here, since this control shows only header fields.
    /// </summary>
    public override void BuildDetailForGrid(DataRow detailRow)
    {
    }

    #endregion

    #region SetDetailBehaviors

    /// <summary>
    /// Detail grid üzerindeki alanlarda değişiklik 
    /// yapıldığında alınacak aksiyon burada tanımlanmaktadır..
    /// </summary>
    public override void SetDetailBehaviors()
    {
    }

    #endregion

    #region DisplayOperations

    /// <summary>
    /// Form ilk açıldığında veya başka bir alan etkilendiğinde 
    /// username, company gibi varsayılan alanların belirlendiği yerdir.
    /// </summary>
    /// <param name="parameters">Formun UserManager üzerinden aldığı tüm paramertre bilgilerini içermektedir.</param>
    public override void DisplayOperations(object[] parameters)
    {
    }

    #endregion

    #endregion

    #region IRCCustomEditor Members

    /// <summary>
    /// IRCCustomEditor requires this method, but this control has no drop-down grids to build.
    /// </summary>
    public void BuildDropDownGrids()
    {
    }
    #endregion
}
