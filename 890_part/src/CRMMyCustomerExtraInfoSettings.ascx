<%@ Control Language="C#" AutoEventWireup="true" CodeFile="CRMMyCustomerExtraInfoSettings.ascx.cs" Inherits="NUserControls_NPTemelSet_CRM_CRMMyCustomerExtraInfoSettings" %>

<style type="text/css">
    .FieldLabel
    {
        width:160px;
    }
    .FieldValue
    {
        width:60%;
    }
</style>
<asp:UpdatePanel ID="upMCStngs" runat="server" UpdateMode="Always" ChildrenAsTriggers="true">
    <ContentTemplate>
        <asp:HiddenField ID="hdnCustomerCode" runat="server" />
        <rc:LanguageBagExtender ID="RcLangBagExtender" runat="server" />
        <rc:DGroup ID="dgMyCustExtraInfo" runat="server" Width="100%" GroupCaption="Genel Bilgiler"
            Description="Bu alanda, müşterim bilgilerinin yer aldığı ek veri kaynağına ait genel bilgiler bulunmaktadır."
            ImageURL="~/NImages/CRM/cari_genel_bilgiler.png">
            <DescriptionCellStyle Width="150px" />
            <InnerPanel>
                <InnerTemplate>                    
                    <table style="width: 95%">
                        <tr>
                            <td class="FieldLabel"> 
                                <rc:RCLabel ID="rcLblCaption" runat="server" Text="Başlık" UIPOPKey="Caption" />
                            </td>
                            <td>
                                <rc:RCTextEdit ID="rcTxtCaption" runat="server" DataField="BASLIK" UIPOPKey="Caption" Width="500px" AutoPostBack="True" />
                            </td>
                        </tr>
                        <tr>
                            <td class="FieldLabel"> 
                                <rc:RCLabel ID="rcLblMode" runat="server" Text="Müşterim Modu" UIPOPKey="MyCustomerMode" />
                            </td>
                            <td style="border-left:1px solid">
                                <rc:RCCheckBoxListExt ID="rcChBxLstMode" runat="server" RepeatColumns="2" RepeatDirection="Horizontal" UIPOPKey="MyCustomerMode" Width="50%" />
                            </td>
                        </tr>
                        <tr>
                            <td class="FieldLabel"> 
                                <rc:RCLabel ID="rcLblLocked" runat="server" Text="Kilitli" UIPOPKey="Locked" />
                            </td>
                            <td>
                                <rc:RCCheckBox ID="rcChBxLocked" runat="server" DataField="Locked" UIPOPKey="Locked" />
                            </td>
                        </tr>                        
                    </table>
                </InnerTemplate>
            </InnerPanel>
        </rc:DGroup>
        <rc:DGroup ID="dgMyCustExtraSummaryInfo" runat="server" Width="100%" GroupCaption="Özet Bilgiler"
            Description="Bu alanda, müşterim bilgilerinin yer aldığı ek veri kaynağından dönecek özet bilgilere ait tanımlamalar bulunmaktadır."
            ImageURL="~/NImages/CRM/cari_ozet_bilgiler.png">
            <DescriptionCellStyle Width="150px" />
            <InnerPanel>
                <InnerTemplate>                    
                    <table style="width: 95%">
                        <tr>
                            <td class="FieldLabel">
                                <rc:RCLabel ID="rcLblSumCustomerCodeField" runat="server" Text="Müşteri Kodu Alanı" UIPOPKey="Summary_CustomerCodeFieldName" />
                            </td>
                            <td>
                                <rc:RCTextEdit ID="rcTxtSumCustomerCodeField" runat="server" DataField="OZET_MUSTERIKODALANI" UIPOPKey="Summary_CustomerCodeFieldName" Width="500px" />
                            </td>
                        </tr>
                        <tr>
                            <td class="FieldLabel">
                                <rc:RCLabel ID="rcLblSumDataSource" runat="server" Text="Veri Kaynağı Sql Cümlesi" UIPOPKey="Summary_DataSource" />
                            </td>
                            <td>
                               <rc:RCMultiLineEdit ID="rcMLESumDataSource" runat="server" DataField="OZET_VERIKAYNAGI" UIPOPKey="Summary_DataSource" Height="100px" Width="50%" />
                            </td>
                        </tr>
                        <tr>
                            <td class="FieldLabel">
                                <rc:RCLabel ID="rcLblSumOrderCols" runat="server" Text="Veri Sıralama Bilgisi" UIPOPKey="Summary_OrderColumns" />
                            </td>
                            <td>
                               <rc:RCMultiLineEdit ID="rcMLESumOrderCols" runat="server" DataField="OZET_SIRALAMABILGISI" UIPOPKey="Summary_OrderColumns" Height="40px" Width="50%" />
                            </td>
                        </tr>
                        <tr>
                            <td class="FieldLabel"> 
                               <rc:RCLabel ID="rcLblSumDataDrawType" runat="server" Text="Veri Gösterim Şekli" UIPOPKey="Summary_DataDrawType" />
                            </td>
                            <td>
                                <rc:RCComboBox ID="rcCmBxSumDataDrawType" runat="server" DataField="OZET_VERIGOSTERISEKLI" UIPOPKey="Summary_DataDrawType" Width="50%">
                                    <asp:ListItem Text="Tablo" Value="0" Selected="True" />
                                    <asp:ListItem Text="Başlık : Değer" Value="1" />
                                    <asp:ListItem Text="Text" Value="2" />
                                </rc:RCComboBox>
                            </td>
                        </tr>
                    </table>
                </InnerTemplate>
            </InnerPanel>
        </rc:DGroup>
        <rc:DGroup ID="dgMyCustExtraDetailInfo" runat="server" Width="100%" GroupCaption="Detay Bilgiler"
            Description="Bu alanda, müşterim bilgilerinin yer aldığı ek veri kaynağından dönecek detay bilgilere ait tanımlamalar bulunmaktadır."
            ImageURL="~/NImages/CRM/cari_detay_bilgiler.png">
            <DescriptionCellStyle Width="150px" />
            <InnerPanel>
                <InnerTemplate>
                    <table>
                        <tr>
                            <td>
                                <table>
                                    <tr>
                                        <td>
                                            <rc:RCLabel ID="rcLblDetUseSumInfo" runat="server" Text="Özet Bilgileri Kullan" UIPOPKey="Detail_UseSummaryInfo" />
                                        </td>
                                        <td>
                                            <rc:RCCheckBox ID="rcChBxDetUseSumInfo" runat="server" DataField="Detail_UseSummaryInfo" UIPOPKey="Detail_UseSummaryInfo" Width="50%" />
                                        </td>
                                    </tr>
                                </table>
                            </td>                            
                        </tr>
                        <rc:RCCallBackHelper ID="RCCallBackHelperMain" runat="server" />
                        <tr>
                            <td>
                                <asp:Panel ID="pnlMyCustExtraDetailInfo" runat="server">
                                    <table id="tblMyCustExtraDetailInfo" runat="server" style="width:100%">
                                        <tr>
                                            <td class="FieldLabel">
                                                <rc:RCLabel ID="rcLblDetCustomerCodeField" runat="server" Text="Müşteri Kodu Alanı" UIPOPKey="Detail_CustomerCodeFieldName" />
                                            </td>
                                            <td>
                                                <rc:RCTextEdit ID="rcTxtCustomerCodeField" runat="server" DataField="DETAY_MUSTERIKODALANI" UIPOPKey="Detail_CustomerCodeFieldName" Width="500px" />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td class="FieldLabel">
                                               <rc:RCLabel ID="rcLblDetDataSource" runat="server" Text="Veri Kaynağı Sql Cümlesi" UIPOPKey="Detail_DataSource" />
                                            </td>
                                            <td>
                                               <rc:RCMultiLineEdit ID="rcMLEDetDataSource" runat="server" DataField="DETAY_VERIKAYNAGI" UIPOPKey="Detail_DataSource" Height="100px" Width="50%" />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td class="FieldLabel">
                                               <rc:RCLabel ID="rcLblDetOrderCols" runat="server" Text="Veri Sıralama Bilgisi" UIPOPKey="Detail_OrderColumns" />
                                            </td>
                                            <td>
                                               <rc:RCMultiLineEdit ID="rcMLEDetOrderCols" runat="server" DataField="DETAY_SIRALAMABILGISI" UIPOPKey="Detail_OrderColumns" Height="40px" Width="50%" />
                                            </td>
                                        </tr>
                                    </table>
                                </asp:Panel>    
                            </td>
                        </tr>                        
                    </table>
                </InnerTemplate>
            </InnerPanel>
        </rc:DGroup>
        <rc:DGroup ID="dgEntityBranch" runat="server" Width="100%" GroupCaption="İşletme Şube Bilgileri"
            Description="Bu alanda, müşterim bilgilerinin yer aldığı ek veri kaynağının görünür olacağı işletme ve şube bilgileri girilmektedir."
            ImageURL="~/NImages/isletme_bilgileri.png">
            <DescriptionCellStyle Width="150px" />
            <InnerPanel>
                <InnerTemplate>
                    <table style="width: 95%">
                        <tr>
                            <td class="FieldLabel"></td>
                            <td>
                                <rc:RCEntityBranch ID="EntityBranch" runat="server" DataField="EntityBranchId" Width="52%" />
                            </td>
                        </tr>
                    </table>
                </InnerTemplate>
            </InnerPanel>
        </rc:DGroup>
    </ContentTemplate>
</asp:UpdatePanel>
