<%@ Control Language="C#" AutoEventWireup="true" CodeFile="InvoiceItem.ascx.cs" Inherits="InvoiceItem" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rcc" %>
<asp:HiddenField ID="hdnDocNo" runat="server" />
<asp:HiddenField ID="hdnCustCode" runat="server" />
<rc:LanguageBagExtender ID="RcLangBagExtender" runat="server" />
<rcc:DGroup ID="DGIL" runat="server" Width="100%" Description="" GroupCaption="Kalem Bilgileri"
    ImageURL="~/NImages/Inventory/stok_hareket_kayitlari_16.png" ImagePosition="Left">
    <DescriptionCellStyle Width="300px" />
    <InnerPanel>
        <InnerTemplate>
            <table cellpadding="0" cellspacing="3" border="0">
                <tr>
                    <td>
                        <rc:ActionsBand ID="actBand" runat="server" />
                    </td>
                </tr>
                <tr>
                    <td>
                        
                    </td>
                </tr>
            </table>
        </InnerTemplate>
    </InnerPanel>
</rcc:DGroup>
