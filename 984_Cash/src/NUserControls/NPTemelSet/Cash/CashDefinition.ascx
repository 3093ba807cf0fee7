<%@ Control Language="c#" AutoEventWireup="true" CodeFile="CashDefinition.ascx.cs" Inherits="NUserControls_NPTemelSet_Cash_CashDefinition" %>
<rgn:LanguageBagExtender id="langBagEx" runat="server" />
<asp:UpdatePanel ID="upCashDef" runat="server">
    <ContentTemplate>
        <rgn:DGroup ID="dgMaster" runat="server" Width="100%" Description="Kasa temel bilgilerinin girileceği bölümdür."
            GroupCaption="Temel Bilgiler" ImageURL="~/NImages/Cash/kasa_bilgileri_48.png">
            <DescriptionCellStyle Width="150px" />
            <InnerPanel>
                <InnerTemplate>
                    <table id="tblCashBasics" runat="server" width="100%" cellspacing="3" cellpadding="0">
                        <tr>
                            <td style="width: 150px">
                                <rgn:RCLabel ID="rclbCashCode" runat="server" UIPOPKey="CashMasterCode"></rgn:RCLabel>
                            </td>
                            <td>
                               <dorlevel:RCDBCodeEdit ID="rcceCashCode" runat="server" UIPOPKey="CashMasterCode" DataField="KSMAS_KOD"
                                    AutoPostBack="True" CodeType="KasaKode"></dorlevel:RCDBCodeEdit>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <rgn:RCLabel ID="rclbCashName" runat="server" UIPOPKey="CashMasterName"></rgn:RCLabel>
                            </td>
                            <td>
                                <rgn:RCTextEdit ID="rcteCashName" runat="server" DataField="KSMAS_NAME" UIPOPKey="CashMasterName" Width="300px"></rgn:RCTextEdit>            
                            </td>
                        </tr>
                    </table>
                </InnerTemplate>
            </InnerPanel>
        </rgn:DGroup>
        <rgn:DGroup ID="dgLastInfo" runat="server" Width="100%" Description="Kasa devir bilgilerinin girileceği bölümdür."
            GroupCaption="Devir Bilgileri" ImageURL="~/NImages/Cash/kasa_devir_bilgileri.png">
            <DescriptionCellStyle Width="150px" />
            <InnerPanel>
                <InnerTemplate>
                    <table id="tblLast" runat="server" width="100%" cellspacing="3" cellpadding="0">
                        <tr>
                            <td style="width: 150px">
                                <rgn:RCLabel ID="rclbLastClDt" runat="server" UIPOPKey="CashLastClosedDate"></rgn:RCLabel>
                            </td>
                            <td>
                                <rgn:RCDateChooser ID="rcdcLastClDt" runat="server" DataField="KSSONDEV_D" UIPOPKey="CashLastClosedDate" />
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <rgn:RCLabel ID="rclbLastClAmnt" runat="server" UIPOPKey="CashLastClosedAmount"></rgn:RCLabel>
                            </td>
                            <td>
                                <rgn:RCNumericEdit ID="rcneLastClAmnt" runat="server" UIPOPKey="CashLastClosedAmount"
                                    DataMode="Double" DataField="KSSONDEV_T"></rgn:RCNumericEdit>
                            </td>
                        </tr>
                    </table>
                </InnerTemplate>
            </InnerPanel>
        </rgn:DGroup>                        
        <rgn:DGroup ID="dgPrint" runat="server" Width="100%" Description="Kasa basım bilgilerinin girileceği bölümdür."
            GroupCaption="Basım Bilgileri" ImageURL="~/NImages/Cash/kasa_basim_bilgileri.png">
            <DescriptionCellStyle Width="150px" />
            <InnerPanel>
                <InnerTemplate>
                    <table id="tblPrint" runat="server" width="100%" cellspacing="3" cellpadding="0">
                        <tr>
                            <td style="width: 150px">
                                <rgn:RCLabel ID="rclbPrintType" runat="server" UIPOPKey="PrintReceiptForCash"></rgn:RCLabel>
                            </td>
                            <td>
                                <rgn:RCRadioButtonList ID="rcrblPrintType" runat="server" DataField="KSMAKBUZ_BAS"
                                    UIPOPKey="PrintReceiptForCash" RepeatColumns="3" RepeatDirection="Horizontal">
                                    <asp:ListItem Text="Basım Yapma" Value="H"></asp:ListItem>
                                    <asp:ListItem Text="Standart Basım" Value="E"></asp:ListItem>
                                    <asp:ListItem Text="Özel Basım" Value="O"></asp:ListItem>
                                </rgn:RCRadioButtonList>                                                
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <rgn:RCLabel ID="rclbPrint" runat="server" UIPOPKey="CashBookPrintType"></rgn:RCLabel>
                            </td>
                            <td>
                                <rgn:RCRadioButtonList ID="rcrblPrint" runat="server" DataField="KS_DEFBAS_TIP"
                                    UIPOPKey="CashBookPrintType" RepeatColumns="2" RepeatDirection="Horizontal">
                                    <asp:ListItem Text="Tek Sayfa" Value="T"></asp:ListItem>
                                    <asp:ListItem Text="Çift Sayfa" Value="C"></asp:ListItem>
                                </rgn:RCRadioButtonList>                                                
                            </td>
                        </tr>
                    </table>
                </InnerTemplate>
            </InnerPanel>
        </rgn:DGroup>                               
    </ContentTemplate>
</asp:UpdatePanel>
