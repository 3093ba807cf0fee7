<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="PCodeCompany.ascx.cs" Inherits="NUserControls_NPTemelSet_Accounting_PCodeCompany" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Grid" TagPrefix="rcg" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rcc" %>
<table width="100%">
 <tr>
   <td>
      <rc:RCLabel ID="lblProCl" runat="server" Text="Proje Kodu" Width="150px" Font-Size="Small" BackColor="Control"></rc:RCLabel>
      <rc:RCLabel ID="lblProC" runat="server" Width="150px" Font-Size="Small" BackColor="Control"></rc:RCLabel>
   </td>
 </tr>
 <tr>
   <td>
     <rcc:DGroup ID="DGroupComp" runat="server" GroupCaption="Veritabanı Bilgileri" Description="Proje kodunun başka yıllara ait veritabanlarında da bilgileri var ise ilgili veritabanlarını seçebilirsiniz.">
       <DescriptionCellStyle Width="300px" />
       <InnerPanel>
         <InnerTemplate>
           <table cellpadding="10" cellspacing="0" width="100%">
             <tr>
               <td>
                <asp:Panel ID="pnlComp" runat="server" Height="300px" ScrollBars="Auto" BorderStyle="Solid">
                   <rce:RCCheckBoxList ID="cblCompany" runat="server"></rce:RCCheckBoxList>
                 </asp:Panel>
               </td>
             </tr>
             <tr>
               <td align="right">
                 <asp:Button ID="btnSaveComp" runat="server" Text="Kaydet" OnClick="btnSaveComp_Click" />
               </td>
             </tr>
             <tr>
               <td colspan="2" align="right">
                 <asp:LinkButton ID="lbBack" runat="server" Text="Geri Dön" OnClick="lbBack_Click"></asp:LinkButton>
               </td>
             </tr>
             <tr>
               <td>
                  <rcg:RCStrGrid ID="CompStrGrid" runat="server" Width="100%" />
               </td>
             </tr>
           </table>
         </InnerTemplate>
       </InnerPanel>
     </rcc:DGroup>
   </td>
 </tr>
</table>
<rc:LanguageBagExtender ID="LangBagExt" runat="server" />
