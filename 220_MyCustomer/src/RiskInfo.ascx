<%@ Control Language="C#" AutoEventWireup="true" CodeFile="RiskInfo.ascx.cs" Inherits="MyCustomer_RiskInfo" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rcc" %>
<rcc:DGroup ID="dgCustomerRiskInfo" runat="server" Width="100%" GroupCaption="Risk Bilgileri" Description="Bu alanda, müşteriye ait toplam risk tutarı ile risk dağılım bilgileri bulunmaktadır." ImageURL="~/NImages/CRM/cari_risk.png">
    <DescriptionCellStyle Width="150px" />
    <InnerPanel>
        <InnerTemplate>
            <table id="tblCustomerRiskInfo" runat="server" cellpadding="0" cellspacing="5" width="100%">
                <tr>
                    <td align="left" style="padding-left:10px">
                        <table cellpadding="0" cellspacing="5">
                            <tr>
                                <td>
                                    <rc:RCLabel ID="rcLblTotalRiskCap" runat="server" Text="Toplam Risk"></rc:RCLabel>
                                </td>
                                <td>
                                    <rc:RCLabel ID="rcLblTotalRisk" runat="server" SkinID="FWNormal"></rc:RCLabel>
                                </td>
                            </tr>
                        </table>                                                        
                    </td>
                </tr>
                <tr>
                    <td>
                        <asp:Panel ID="divCustomerRiskInfo" runat="server"></asp:Panel>                    
                    </td>
                </tr>
            </table>                                        
        </InnerTemplate>
    </InnerPanel>
</rcc:DGroup>
