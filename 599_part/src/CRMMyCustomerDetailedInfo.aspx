<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Main.master" CodeFile="CRMMyCustomerDetailedInfo.aspx.cs" Inherits="CRMMyCustomerDetailedInfo" EnableEventValidation="false" EnableSessionState="ReadOnly" %>
<%@ Register Assembly="RCWebForms" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebForms" Namespace="Dorlevel.WEB.UI.Part" TagPrefix="rcp" %>
<asp:Content ID="cMyCustDetInf" ContentPlaceHolderID="mc" runat="server">
    <asp:UpdatePanel ID="UpdPage" runat="server" UpdateMode="Always">
        <ContentTemplate>
            <rc:LanguageBagExtender ID="RcLangExt" runat="server" />
            <table id="tblMyCustDetInf" runat="server" style="width: 100%">
                <tr>
                    <td>
                        <rcp:RCDPartManager ID="PM" runat="server" style="width:100%;" ActiveDPartID="DPMyCustExtDetInfo">
                            <DPartList>
                                <rcp:RCDPartASCX ID="DPMyCustExtDetInfo" runat="server" Caption="Müşterim Ek Bilgiler" FileName="~/NUserControls/NPTemelSet/CRM/MyCustomer/MyCustomerExtraDetailInfo.ascx" />
                                <rcp:RCDPartASCX ID="DPCahar" runat="server" Caption="Cari Hareket Bilgileri" FileName="~/NUserControls/NPTemelSet/Customer/CaharList.ascx" />
                                <rcp:RCDPartASCX ID="DPCustCheck" runat="server" Caption="Müşteri Çek Bilgileri" FileName="~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerCheckList.ascx" />
                                <rcp:RCDPartASCX ID="DPCustPromNote" runat="server" Caption="Müşteri Senet Bilgileri" FileName="~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerPromissoryNotesList.ascx" />
                                <rcp:RCDPartASCX ID="DPCompCheck" runat="server" Caption="Borç Çek Bilgileri" FileName="~/NUserControls/NPTemelSet/CheckPromissoryNotes/CompanyCheckList.ascx" />
                                <rcp:RCDPartASCX ID="DPCompPromNote" runat="server" Caption="Borç Senet Bilgileri" FileName="~/NUserControls/NPTemelSet/CheckPromissoryNotes/CompanyPromissoryNotesList.ascx" />
                                <rcp:RCDPartASCX ID="DPSthar" runat="server" Caption="Satın Alınan Ürün Listesi" FileName="~/NUserControls/NPTemelSet/CRM/MyCustomer/InvoiceSoldItemList.ascx" />
                            </DPartList>
                        </rcp:RCDPartManager>
                    </td>
                </tr>
            </table>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
