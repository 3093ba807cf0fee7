/// <summary>
///ClientOpenerTest sınıfı için otomatik olarak oluşturulan sınıf.
///</summary>
public partial class ClientOpenerTest {
    
    /// <summary>
    ///RQOpener denetimi。
    ///</summary>
    /// <remarks>
    ///Otomatik olarak üretilmiş alan.
    ///O alanı bildirmek için, tasarımcı dosyasından alan bildirim dosyasına mülkiyeti taşıyın.
    ///</remarks>
    protected global::Dorlevel.WEB.ClientWindow.ClientWindowOpener RQOpener;
    
    /// <summary>
    ///SalesOrderOpener denetimi。
    ///</summary>
    /// <remarks>
    ///Otomatik olarak üretilmiş alan.
    ///O alanı bildirmek için, tasarımcı dosyasından alan bildirim dosyasına mülkiyeti taşıyın.
    ///</remarks>
    protected global::Dorlevel.WEB.ClientWindow.ClientWindowOpener SalesOrderOpener;
    
    /// <summary>
    ///btn1 denetimi。
    ///</summary>
    /// <remarks>
    ///Otomatik olarak üretilmiş alan.
    ///O alanı bildirmek için, tasarımcı dosyasından alan bildirim dosyasına mülkiyeti taşıyın.
    ///</remarks>
    protected global::System.Web.UI.WebControls.LinkButton btn1;
    
    /// <summary>
    ///btn2 denetimi。
    ///</summary>
    /// <remarks>
    ///Otomatik olarak üretilmiş alan.
    ///O alanı bildirmek için, tasarımcı dosyasından alan bildirim dosyasına mülkiyeti taşıyın.
    ///</remarks>
    protected global::System.Web.UI.WebControls.LinkButton btn2;
    
    /// <summary>
    ///form1 denetimi。
    ///</summary>
    /// <remarks>
    ///Otomatik olarak üretilmiş alan.
    ///O alanı bildirmek için, tasarımcı dosyasından alan bildirim dosyasına mülkiyeti taşıyın.
    ///</remarks>
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
