using System;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;

[BWFModule(44)]
[BWFProgram(-1)]
public partial class Customization_B2B_DorlevelB2BMainMenu : RCBusinessPage
{
    // Session'da özel parametre olarak saklanan anahtar
    private const string CustomerCodeParamKey = "B2BUserCustomerCodeParamKey";

    protected Label lblUserName;
    protected Label lblLimited;

    /// <summary>
    /// Session'dan müşteri kodunu okuyan güvenli metot
    /// </summary>
    /// <returns>Müşteri kodu veya boş string</returns>
    private string GetCustomerCode()
    {
        // Any exception from the session read yields an empty string, so the menu still renders
        // with a blank customer code instead of failing.
        try
        {
            // Session'dan müşteri kodunu oku
            return LogonDetail.Session.GetCustomParam(CustomerCodeParamKey);
        }
        catch (Exception)
        {
            // Hata durumunda varsayılan değer döndür
            return "";
        }
    }

    /// <summary>
    /// Reads the session again on every access, and the value is not cached.
    /// </summary>
    protected string Customer
    {
        get
        {
            return GetCustomerCode();
        }
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        // Session'dan müşteri kodunu güvenli şekilde al
        string customerCode = GetCustomerCode();
        lblUserName.Text = customerCode;
        // Admins are shown as unlimited, and every other account as limited.
        lblLimited.Text = LogonDetail.IsAdmin ? "Limitsiz" : "Limitli";
    }

    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return Dorlevel.Packages.PackageType.Web;
    }
}
