using Dorlevel.WEB.UI;

/// <summary>
/// Sayfa bulunamadı mesajı veren sayfa sınıfıdır.
/// </summary>
[BWFCommonModule]
[BWFCommonProgram]
public partial class NPCommon_PageNotFound : RCBusinessPage
{
    /// <summary>
    /// Sayfa yükleme olayı
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e)
    {
    }

    /// <summary>
    /// Returning true marks this not-found page as available to every product package.
    /// </summary>
    protected override bool GetIsDesignedForAllPackages()
    {
        return true;
    }
}
