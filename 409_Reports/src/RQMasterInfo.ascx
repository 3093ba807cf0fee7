<%@ Control Language="C#" AutoEventWireup="true" CodeFile="RQMasterInfo.ascx.cs" Inherits="RQMasterInfo" %>
<%@ Register Src="CustomerCodeEx.ascx" TagName="CustomerCodeEx" TagPrefix="uc1" %>
<rc:LanguageBagExtender ID="LangBagExt" runat="server" />
<asp:HiddenField ID="hdnDocNo" runat="server" />
<asp:HiddenField ID="hdnCustCode" runat="server" />
<rccm:DGroup ID="DGMIB" runat="server" Width="100%" Description="Sabit Bilgiler" GroupCaption="Sabit Bilgiler">
    <DescriptionCellStyle Width="150px" />
    <InnerPanel>
        <InnerTemplate>
            <table id="table" runat="server" width="100%" cellpadding="2" cellspacing="0" style="text-align: left;">
                <tr id="trDocNumber" runat="server" align="left">
                    <td id="tdlblDocNumber" runat="server" style="width: 150px">
                        <rc:RCLabel ID="rclblDocNumber" runat="server">Belge numarası</rc:RCLabel>
                    </td>
                    <td id="tdtxtDocNumber" runat="server" style="width: 100%;">
                        <table cellpadding="0" cellspacing="0" border="0">
                            <tr>
                                <td>
                                    <rced:RCTextEdit ID="rctxtDocNumber" runat="server" DataField="FATIRS_NO" AutoPostBack="true"
                                        Enabled='<%# DrawEnabled %>' OnValueChange="DocNumberChanged" />
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr id="trCustCode" runat="server" align="left">
                    <td colspan="2" align="left">
                        <uc1:CustomerCodeEx ID="CustCode" runat="server" UIPOPKey="CustomerId" DataField="CARI_KODU"
                            LabelColumnWidth="154px" ReadOnly='<%# !DrawEnabled %>' />
                    </td>
                </tr>
                <tr id="trOrderDate" runat="server">
                    <td style="width: 150px">
                        <rc:RCLabel ID="rclblOrderDate" runat="server" UIPOPKey="Date" Width="150px"> Sipariş Tarihi </rc:RCLabel>
                    </td>
                    <td align="left" style="width: 100%">
                        <rced:RCDateTimeEdit ID="rcdtOrderDate" runat="server" DataField="TARIH" UIPOPKey="Date"
                            Enabled='<%# DrawEnabled %>' />
                    </td>
                </tr>
                <tr id="trDelDate" runat="server" align="left">
                    <td id="tdlblDelDate" runat="server">
                        <rc:RCLabel ID="rclblDelDate" runat="server" UIPOPKey="DeliveryDate">Sipariş Teslim Tarihi </rc:RCLabel>
                    </td>
                    <td id="tdtxtDelDate" runat="server" align="left">
                        <rced:RCDateTimeEdit ID="rcdtDelDate" runat="server" DataField="SIPARIS_TEST" UIPOPKey="DeliveryDate"
                            Enabled='<%# DrawEnabled %>' />
                    </td>
                </tr>
                <tr id="trReqDelDate" runat="server">
                    <td id="td3" runat="server">
                        <rc:RCLabel ID="rclblReqDelDate" runat="server" UIPOPKey="ReservedDate10">İst.Tes.Tarihi</rc:RCLabel>
                    </td>
                    <td id="td4" runat="server">
                        <rced:RCDateTimeEdit ID="rctxtReqDelDate" runat="server" DataField="D_YEDEK10" UIPOPKey="ReservedDate10"
                            Enabled='<%# DrawEnabled %>' />
                    </td>
                </tr>
                <tr id="trType" runat="server">
                    <td id="td5" runat="server">
                        <rc:RCLabel ID="rclblType" runat="server" UIPOPKey="Type">Tipi</rc:RCLabel>
                    </td>
                    <td id="td6" runat="server">
                        <rced:RCComboBox ID="rccmbType" runat="server" DataField="TIPI" UIPOPKey="Type"
                            Enabled='<%# DrawEnabled %>'>
                            <asp:ListItem Value="2" Selected="True"></asp:ListItem>
                            <asp:ListItem Value="6"></asp:ListItem>
                        </rced:RCComboBox>
                    </td>
                </tr>
                <tr id="trSpecCode1" runat="server">
                    <td id="tdlblSpecCode1" runat="server" style="width: 150px">
                        <rc:RCLabel ID="rclbSpecCode1" runat="server" UIPOPKey="SpecialCode1">Özel Kod 1</rc:RCLabel>
                    </td>
                    <td id="tdtxtSpecCode1" runat="server">
                        <rced:RCTextEdit ID="rctxtSpecCode1" runat="server" DataField="KOD1" UIPOPKey="SpecialCode1"
                            Enabled='<%# DrawEnabled %>' />
                    </td>
                </tr>
                <tr id="trSpecCode2" runat="server">
                    <td id="tdlblSpecCode2" runat="server" style="width: 150px">
                        <rc:RCLabel ID="rclblSpecCode2" runat="server" UIPOPKey="SpecialCode2">Özel Kod 2</rc:RCLabel>
                    </td>
                    <td id="tdtxtSpecCode2" runat="server">
                        <rced:RCTextEdit ID="rctxtSpecCode2" runat="server" DataField="KOD2" UIPOPKey="SpecialCode2"
                            Enabled='<%# DrawEnabled %>' />
                    </td>
                </tr>
                <tr id="trDescription" runat="server">
                    <td id="td1" runat="server">
                        <rc:RCLabel ID="rclblDescription" runat="server" UIPOPKey="Description">Açıklama</rc:RCLabel>
                    </td>
                    <td id="td2" runat="server">
                        <rced:RCTextEdit ID="rctxtDescription" runat="server" DataField="ACIKLAMA" UIPOPKey="Description"
                            Enabled='<%# DrawEnabled %>' />
                    </td>
                </tr>
                <tr id="trPlaCode" runat="server">
                    <td id="td7" runat="server">
                        <rc:RCLabel ID="rclblPlaCode" runat="server" UIPOPKey="SalesRepresantative">Proje Kodu</rc:RCLabel>
                    </td>
                    <td id="td8" runat="server">
                        <rced:RCTextEdit ID="rctxtPlaCode" runat="server" DataField="PLA_KODU" UIPOPKey="SalesRepresantative"
                            Enabled='<%# DrawEnabled %>' />
                    </td>
                </tr>
                <tr id="trProjectCode" runat="server">
                    <td id="tdlblProjectCode" runat="server">
                        <rc:RCLabel ID="rclblProjectCode" runat="server" UIPOPKey="ProjectCode">Proje Kodu</rc:RCLabel>
                    </td>
                    <td id="tdtxtProjectCode" runat="server">
                        <rced:RCTextEdit ID="rctxtProjectCode" runat="server" DataField="PROJE_KODU" UIPOPKey="ProjectCode"
                            Enabled='<%# DrawEnabled %>' />
                    </td>
                </tr>
                <tr id="trIncludeVat" runat="server">
                    <td id="td47" runat="server">
                        <rc:RCLabel ID="rclblIncVat" runat="server" UIPOPKey="IncludeVAT">KDV Dahil</rc:RCLabel>
                    </td>
                    <td id="td48" runat="server">
                        <rced:RCCheckBox ID="rcchkIncVat" runat="server" CheckValues="E" UnCheckValues="H" DataField="KDV_DAHILMI"
                            UIPOPKey="IncludeVAT" Enabled='<%# DrawEnabled %>' />
                    </td>
                </tr>
                <tr id="trPriceDate" runat="server">
                    <td id="td49" runat="server">
                        <rc:RCLabel ID="rclblPriDate" runat="server" UIPOPKey="PriceDate">Fiyat Tarihi</rc:RCLabel>
                    </td>
                    <td id="td50" runat="server">
                        <rced:RCDateTimeEdit ID="rcdtPriDate" runat="server" DataField="FIYATTARIHI" UIPOPKey="PriceDate"
                            Enabled='<%# DrawEnabled %>' />
                    </td>
                </tr>
                <tr id="trDelCurAcc" runat="server">
                    <td id="tdtxtDelCurAcc" runat="server" colspan="2">
                        <uc1:CustomerCodeEx ID="DelCurAcc" runat="server" UIPOPKey="DeliveryCurrentAccount" DataField="CARI_KOD2"
                            LabelColumnWidth="154px" ReadOnly='<%# !DrawEnabled %>' />
                    </td>
                </tr>
            </table>
        </InnerTemplate>
    </InnerPanel>
</rccm:DGroup>
<rccm:DGroup ID="DGEK" runat="server" Width="100%" Description="Ek Sahalar" GroupCaption="Ek Sahalar">
    <DescriptionCellStyle Width="150px" />
    <InnerPanel>
        <InnerTemplate>
            <table id="tblek" runat="server" width="100%" cellpadding="2" cellspacing="0" style="text-align: left;">
                <tr id="trek1" runat="server">
                    <td id="td9" runat="server" style="width: 150px">
                        <rc:RCLabel ID="RCLabelEK1" runat="server" Width="150px"></rc:RCLabel>
                    </td>
                    <td id="td10" runat="server" style="width: 100%">
                        <rced:RCTextEdit ID="RCTextEditEK1" runat="server" DataField="TBLFATUEK.ACIK1" MaxLength="100" Width="300px"
                            Enabled='<%# DrawEnabled %>' />
                    </td>
                </tr>
                <tr id="trek2" runat="server">
                    <td id="td11" runat="server" style="width: 150px">
                        <rc:RCLabel ID="RCLabelEK2" runat="server"></rc:RCLabel>
                    </td>
                    <td id="td12" runat="server" style="width: 100%">
                        <rced:RCTextEdit ID="RCTextEditEK2" runat="server" DataField="TBLFATUEK.ACIK2" MaxLength="100" Width="300px"
                            Enabled='<%# DrawEnabled %>' />
                    </td>
                </tr>
                <tr id="trek3" runat="server">
                    <td id="td13" runat="server" style="width: 150px">
                        <rc:RCLabel ID="RCLabelEK3" runat="server"></rc:RCLabel>
                    </td>
                    <td id="td14" runat="server" style="width: 100%">
                        <rced:RCTextEdit ID="RCTextEditEK3" runat="server" DataField="TBLFATUEK.ACIK3" MaxLength="100" Width="300px"
                            Enabled='<%# DrawEnabled %>' />
                    </td>
                </tr>
                <tr id="trek4" runat="server">
                    <td id="td15" runat="server" style="width: 150px">
                        <rc:RCLabel ID="RCLabelEK4" runat="server"></rc:RCLabel>
                    </td>
                    <td id="td16" runat="server" style="width: 100%">
                        <rced:RCTextEdit ID="RCTextEditEK4" runat="server" DataField="TBLFATUEK.ACIK4" MaxLength="100" Width="300px"
                            Enabled='<%# DrawEnabled %>' />
                    </td>
                </tr>
                <tr id="trek5" runat="server">
                    <td id="td17" runat="server" style="width: 150px">
                        <rc:RCLabel ID="RCLabelEK5" runat="server"></rc:RCLabel>
                    </td>
                    <td id="td18" runat="server" style="width: 100%">
                        <rced:RCTextEdit ID="RCTextEditEK5" runat="server" DataField="TBLFATUEK.ACIK5" MaxLength="100" Width="300px"
                            Enabled='<%# DrawEnabled %>' />
                    </td>
                </tr>
                <tr id="trek6" runat="server">
                    <td id="td19" runat="server" style="width: 150px">
                        <rc:RCLabel ID="RCLabelEK6" runat="server"></rc:RCLabel>
                    </td>
                    <td id="td20" runat="server" style="width: 100%">
                        <rced:RCTextEdit ID="RCTextEditEK6" runat="server" DataField="TBLFATUEK.ACIK6" MaxLength="100" Width="300px"
                            Enabled='<%# DrawEnabled %>' />
                    </td>
                </tr>
                <tr id="trek7" runat="server">
                    <td id="td21" runat="server" style="width: 150px">
                        <rc:RCLabel ID="RCLabelEK7" runat="server"></rc:RCLabel>
                    </td>
                    <td id="td22" runat="server" style="width: 100%">
                        <rced:RCTextEdit ID="RCTextEditEK7" runat="server" DataField="TBLFATUEK.ACIK7" MaxLength="100" Width="300px"
                            Enabled='<%# DrawEnabled %>' />
                    </td>
                </tr>
                <tr id="trek8" runat="server">
                    <td id="td23" runat="server" style="width: 150px">
                        <rc:RCLabel ID="RCLabelEK8" runat="server"></rc:RCLabel>
                    </td>
                    <td id="td24" runat="server" style="width: 100%">
                        <rced:RCTextEdit ID="RCTextEditEK8" runat="server" DataField="TBLFATUEK.ACIK8" MaxLength="100" Width="300px"
                            Enabled='<%# DrawEnabled %>' />
                    </td>
                </tr>
                <tr id="trek9" runat="server">
                    <td id="td25" runat="server" style="width: 150px">
                        <rc:RCLabel ID="RCLabelEK9" runat="server"></rc:RCLabel>
                    </td>
                    <td id="td26" runat="server" style="width: 100%">
                        <rced:RCTextEdit ID="RCTextEditEK9" runat="server" DataField="TBLFATUEK.ACIK9" MaxLength="100" Width="300px"
                            Enabled='<%# DrawEnabled %>' />
                    </td>
                </tr>
                <tr id="trek10" runat="server">
                    <td id="td27" runat="server" style="width: 150px">
                        <rc:RCLabel ID="RCLabelEK10" runat="server"></rc:RCLabel>
                    </td>
                    <td id="td28" runat="server" style="width: 100%">
                        <rced:RCTextEdit ID="RCTextEditEK10" runat="server" DataField="TBLFATUEK.ACIK10" MaxLength="100" Width="300px"
                            Enabled='<%# DrawEnabled %>' />
                    </td>
                </tr>
                <tr id="trek11" runat="server">
                    <td id="td29" runat="server" style="width: 150px">
                        <rc:RCLabel ID="RCLabelEK11" runat="server"></rc:RCLabel>
                    </td>
                    <td id="td30" runat="server" style="width: 100%">
                        <rced:RCTextEdit ID="RCTextEditEK11" runat="server" DataField="TBLFATUEK.ACIK11" MaxLength="100" Width="300px"
                            Enabled='<%# DrawEnabled %>' />
                    </td>
                </tr>
                <tr id="trek12" runat="server">
                    <td id="td31" runat="server" style="width: 150px">
                        <rc:RCLabel ID="RCLabelEK12" runat="server"></rc:RCLabel>
                    </td>
                    <td id="td32" runat="server" style="width: 100%">
                        <rced:RCTextEdit ID="RCTextEditEK12" runat="server" DataField="TBLFATUEK.ACIK12" MaxLength="100" Width="300px"
                            Enabled='<%# DrawEnabled %>' />
                    </td>
                </tr>
                <tr id="trek13" runat="server">
                    <td id="td33" runat="server" style="width: 150px">
                        <rc:RCLabel ID="RCLabelEK13" runat="server"></rc:RCLabel>
                    </td>
                    <td id="td34" runat="server" style="width: 100%">
                        <rced:RCTextEdit ID="RCTextEditEK13" runat="server" DataField="TBLFATUEK.ACIK13" MaxLength="100" Width="300px"
                            Enabled='<%# DrawEnabled %>' />
                    </td>
                </tr>
                <tr id="trek14" runat="server">
                    <td id="td35" runat="server" style="width: 150px">
                        <rc:RCLabel ID="RCLabelEK14" runat="server"></rc:RCLabel>
                    </td>
                    <td id="td36" runat="server" style="width: 100%">
                        <rced:RCTextEdit ID="RCTextEditEK14" runat="server" DataField="TBLFATUEK.ACIK14" MaxLength="100" Width="300px"
                            Enabled='<%# DrawEnabled %>' />
                    </td>
                </tr>
                <tr id="trek15" runat="server">
                    <td id="td37" runat="server" style="width: 150px">
                        <rc:RCLabel ID="RCLabelEK15" runat="server"></rc:RCLabel>
                    </td>
                    <td id="td38" runat="server" style="width: 100%">
                        <rced:RCTextEdit ID="RCTextEditEK15" runat="server" DataField="TBLFATUEK.ACIK15" MaxLength="100" Width="300px"
                            Enabled='<%# DrawEnabled %>' />
                    </td>
                </tr>
                <tr id="trek16" runat="server">
                    <td id="td39" runat="server" style="width: 150px">
                        <rc:RCLabel ID="RCLabelEK16" runat="server"></rc:RCLabel>
                    </td>
                    <td id="td40" runat="server" style="width: 100%">
                        <rced:RCTextEdit ID="RCTextEditEK16" runat="server" DataField="TBLFATUEK.ACIK16" MaxLength="100" Width="300px"
                            Enabled='<%# DrawEnabled %>' />
                    </td>
                </tr>
            </table>
        </InnerTemplate>
    </InnerPanel>
</rccm:DGroup>
<rccm:DGroup ID="DGUSR" runat="server" Width="100%" Description="Kullanıcı Bilgileri" GroupCaption="Kullanıcı Bilgileri">
    <DescriptionCellStyle Width="150px" />
    <InnerPanel>
        <InnerTemplate>
            <table id="Table1" runat="server" width="100%" cellpadding="2" cellspacing="0" style="text-align: left;">
                <tr id="tr1" runat="server">
                    <td id="td41" runat="server" style="width: 150px">
                        <rc:RCLabel ID="RCLabelUsr1" runat="server" Width="150px"></rc:RCLabel>
                    </td>
                    <td id="td42" runat="server" style="width: 100%">
                        <rced:RCComboBox ID="RCComboBoxUsrSel" runat="server" AutoPostBack="true" Enabled='<%# DrawEnabled %>'
                            OnSelectedIndexChanged="UserSelectedIndexChanged">
                            <asp:ListItem Value="T" Selected="True"></asp:ListItem>
                            <asp:ListItem Value="G"></asp:ListItem>
                            <asp:ListItem Value="K"></asp:ListItem>
                        </rced:RCComboBox>
                    </td>
                    <td>
                    </td>
                </tr>
                <tr id="trUsrKulNo" runat="server">
                    <td id="td43" runat="server" style="width: 150px">
                        <rc:RCLabel ID="RCLabelUsr2" runat="server" UIPOPKey="UserCode"></rc:RCLabel>
                    </td>
                    <td id="td44" runat="server" style="width: 100%">
                        <rced:RCTextEdit ID="RCTextEditUsrKulNo" runat="server" UIPOPKey="UserCode" DescriptionObjID="rcldescUsrKulNo"
                            Enabled='<%# DrawEnabled %>' />
                    </td>
                    <td>
                        <rccm:RCLookUpDesc ID="rcldescUsrKulNo" runat="server" DataField="KULLANICI_ISIM" />
                    </td>
                </tr>
                <tr id="trUsrGrupKod" runat="server">
                    <td id="td45" runat="server" style="width: 150px">
                        <rc:RCLabel ID="RCLabelUsr3" runat="server" UIPOPKey="GroupCode"></rc:RCLabel>
                    </td>
                    <td id="td46" runat="server" style="width: 100%">
                        <rced:RCTextEdit ID="RCTextEditUsrGrupKod" runat="server" UIPOPKey="GroupCode" DescriptionObjID="rcldescUsrGrupKod"
                            Enabled='<%# DrawEnabled %>' />
                    </td>
                    <td>
                        <rccm:RCLookUpDesc ID="rcldescUsrGrupKod" runat="server" DataField="GRUP_ISIM" />
                    </td>
                </tr>
            </table>
        </InnerTemplate>
    </InnerPanel>
</rccm:DGroup>
