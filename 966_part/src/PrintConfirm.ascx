<%@ Control Language="C#" AutoEventWireup="true" CodeFile="PrintConfirm.ascx.cs" Inherits="NUserControls_NPTemelSet_Design_Print_PrintConfirm" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rcc" %>
<rcc:DGroup ID="DGroup1" runat="server" Visible="true" GroupCaption="Tekrarlı Basım Onay Ekranı" DescriptionCellStyle-Width="200px" Description="Modül Dizaynları bölümünde 'Tekrarlı Basım Kontrolü' 'Onay İste' olarak seçildiği için bu ekran gelmektedir. Dilerseniz bu ekranın görünmesini engelleyebilirsiniz.">
    <InnerPanel>
        <InnerTemplate>
<table>
    <tr><td align ="center" colspan ="2"><rc:RCLabel ID="rcLblTitle" runat="server" style="display:none" /></td></tr>
    <tr><td colspan ="2"><rc:RCLabel ID="rcLblBody" runat="server" /> </td></tr>
       <tr><td><br /></td></tr>
        <tr>
            <td align ="left"><rcc:RCImgButton ID="RCIBCancel" runat="server" ButtonType="Cancel" /></td>
            <td align ="right"><rcc:RCImgButton ID="RCIBOK" runat="server" ButtonType="OK" /></td>
        </tr>
     </table>
     
             </InnerTemplate>
    </InnerPanel>
</rcc:DGroup>
