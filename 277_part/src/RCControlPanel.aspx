<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Main.master" AutoEventWireup="true"
  CodeFile="RCControlPanel.aspx.cs" Inherits="NPCommon_RCControlPanel"
  EnableEventValidation="false" %>

<asp:Content ID="Content1" ContentPlaceHolderID="mc" runat="server">
  <div class="dashboard">
    <table cellpadding="0" cellspacing="0" style="width:100%">
      <tr>
        <td width="100%" colspan="3">
          <div class="headerbox">
            <span class="img"><img src="../NImages/session.png" /></span>
            <span class="header">
            <dorlevel:rclabel runat="server" ID="lblCaption" Text="Redcode Denetim Masası" /></span>
          </div>
        </td>
      </tr>
      <tr valign="top">
      <td style="width:33%">
        <div class="headerbox">
          <span class="img"><img src="../NImages/session.png" /></span>
          <span class="header"> <dorlevel:rclabel runat="server" ID="lblSession" Text="Oturum" CssClass="Header3" Font-Size="12px" /></span>
      </div>
      </td>
      <td style="width:33%">
        <div class="headerbox">
          <span class="img"><img src="../NImages/usage_settings.png" /></span>
          <span class="header"> <dorlevel:rclabel runat="server" ID="lblUsage" Text="Kullanım Ayarları" CssClass="Header3" Font-Size="12px" /></span>
        </div>
      </td>
      <td style="width:33%">
        <div class="headerbox">
        <span class="img"><img src="../NImages/system.png"/></span>
        <span class="header"> <dorlevel:rclabel runat="server" ID="lblSystem" Text="Sistem" CssClass="Header3" Font-Size="12px" /></span>
        </div>
     </td>
    </tr>
    <tr valign="top">
      <td>
         <ul>
          <asp:HyperLink NavigateUrl="~/NPCommon/NLogout.aspx" ID="hlSecure" runat="server">Güvenli Çıkış</asp:HyperLink><br/>
          <asp:HyperLink NavigateUrl="~/NPCommon/NVSInformation.aspx" ID="hlVisa" runat="server">Dorlevel Visa Güvenlik</asp:HyperLink> <br/>
          <asp:HyperLink NavigateUrl="~/NPCommon/ChangeEntity.aspx" ID="hlCompany" runat="server">Şirket Değişikliği</asp:HyperLink>
        </ul> 
      </td>
      <td>
         <ul>
          <asp:HyperLink NavigateUrl="~/NPCommon/HomePageSelection.aspx" ID="hlMain" runat="server">Anasayfa Seçimi</asp:HyperLink><br/>
          <asp:HyperLink NavigateUrl="~/NPCommon/UserMenuSettings.aspx" ID="hlMen" runat="server">Menü Ayarlama</asp:HyperLink><br/>
          <asp:HyperLink NavigateUrl="~/NPCommon/RCUserSettings.aspx?ViewNum=1" ID="hlShort" runat="server">Kısa Yol Tanımlama</asp:HyperLink><br/>
        </ul>
      </td>
      <td>
         <ul>
          <asp:HyperLink NavigateUrl="~/NPCOMMON/RCP/RCProfilerPage.aspx" ID="hlObj" runat="server">Nesne İzleme</asp:HyperLink><br/>
          <asp:HyperLink NavigateUrl="~/NPCommon/ProgInformation.aspx" ID="hlProginfo" runat="server">Program Bilgisi</asp:HyperLink>
        </ul>
      </td>
    </tr>
    <tr valign="top">
      <td style="width:33%">
        <div class="headerbox">
          <span class="img"><img src="../NImages/tool.png" /></span>
          <span class="header"><dorlevel:rclabel runat="server" ID="lblUtil" Text="Ek Araçlar" CssClass="Header3" Font-Size="12px" /></span>
        </div>
      </td>
      <td style="width:33%">
        <div class="headerbox">
          <span class="img"><img src="../NImages/display_settings.png" /></span>
          <span class="header"><dorlevel:rclabel runat="server" ID="lblScreen" Text="Ekran Ayarları" CssClass="Header3" Font-Size="12px" /></span>
        </div>
      </td>
      <td style="width:33%">
        <div class="headerbox">
          <span class="img"><img src="../NImages/notification.png" /></span>
          <span class="header"><dorlevel:rclabel runat="server" ID="lblNotification" Text="Bilgilendirme" CssClass="Header3" Font-Size="12px" /></span>
        </div> 
      </td>
    </tr>
    <tr valign="top">
      <td>
        <ul>
          <asp:HyperLink NavigateUrl="~/NPCommon/PageDesigner/PageDesigner.aspx" ID="hlPage" runat="server">Sayfa Tasarımcı</asp:HyperLink><br/>
          <asp:HyperLink NavigateUrl="~/NPCommon/ImportData.aspx" ID="hlData" runat="server">İçeri Veri Aktarımı</asp:HyperLink><br/>
        </ul>
      </td>
      <td>
        <ul>
          <asp:HyperLink NavigateUrl="~/NPCommon/ChangeTheme.aspx" ID="hlThema" runat="server">Tema</asp:HyperLink><br/>
          <asp:HyperLink NavigateUrl="~/NPCommon/RCUserSettings.aspx?ViewNum=0" ID="hlPageScr" runat="server">Sayfa Görünüm Ayarları</asp:HyperLink><br/>
        </ul>
      </td>
      <td>
         <ul>
           <asp:HyperLink NavigateUrl="~/NPCommon/NTF/NotificationDetailMonitor.aspx" ID="hlMessage" runat="server">Mesaj İzleme</asp:HyperLink>
        </ul>
      </td>
    </tr>
    <tr valign="top">
      <td>
        <div class="headerbox">
          <span class="img"><img src="../NImages/useracc.png" /></span>
          <span class="header"><dorlevel:rclabel runat="server" ID="lblUserAcc" Text="Kullanıcı Hesapları" CssClass="Header3" Font-Size="12px" /></span>
        </div> 
      </td>
      <td></td>
      <td></td>
    </tr>
    <tr valign="top">
      <td>
        <ul>
          <asp:HyperLink NavigateUrl="~/NPCommon/ChangePassword.aspx" ID="hlPass" runat="server">Şifre Değiştirme</asp:HyperLink>
        </ul>  
      </td>
      <td></td>
      <td></td>
    </tr>
   </table>
  </div>
</asp:Content>
