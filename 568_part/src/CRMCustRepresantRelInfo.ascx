<%@ Control Language="C#" AutoEventWireup="true" CodeFile="CRMCustRepresantRelInfo.ascx.cs" Inherits="NUserControls_NPTemelSet_CRM_CRMCustRepresantRelInfo" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rcc" %>
<table width="100%">
    <tr>
        <td>
            <asp:HiddenField ID="hdnGeneral" runat="server" />
            <rcc:DGroup ID="DGCustomer" runat="server" Width="100%" ImageURL="~/NImages/cari.png"
                Description="Temsilcileri bağlarken,sabit kartlardaki raporlama sahalarını kullanabilirsiniz.Örnek:Müşterilerinizi grup koduna göre ayırabiliyorsanız, bu şekilde temsilci ataması yapılabilirsiniz.">
                <ImageCellStyle Width="100px" />
                <DescriptionCellStyle Width="300px" Font-Italic="True" Font-Bold="True" />
                <InnerPanel>
                    <InnerTemplate>
                        <asp:Panel ID="pnlCodeType" runat="server" Height="90px">
                            <rc:RCLabel ID="lblCodeType" runat="server" Text="Kod Türü"></rc:RCLabel>
                            <rce:RCRadioButtonList ID="rblist" runat="server" RepeatColumns="6" Height="60px"
                                DataField="KODTURU" UIPOPKey="CODETYPE">
                                <asp:ListItem Text="Cari Kod" Value="1" Selected="True"></asp:ListItem>
                                <asp:ListItem Text="Grup Kodu" Value="2"></asp:ListItem>
                                <asp:ListItem Text="Kod 1" Value="3"></asp:ListItem>
                                <asp:ListItem Text="Kod 2" Value="4"></asp:ListItem>
                                <asp:ListItem Text="Kod 3" Value="5"></asp:ListItem>
                                <asp:ListItem Text="Kod 4" Value="6"></asp:ListItem>
                                <asp:ListItem Text="Kod 5" Value="7"></asp:ListItem>
                                <asp:ListItem Text="Serbest" Value="8"></asp:ListItem>
                                <asp:ListItem Text="Genel" Value="9"></asp:ListItem>
                            </rce:RCRadioButtonList>
                        </asp:Panel>
                        <table id="tblCode" runat="server" cellpadding="0" cellspacing="0" border="0">
                            <tr id="rowCustomer" runat="server">
                                <td>
                                    <table>
                                        <tr>
                                            <td>
                                                <rc:RCLabel ID="LblCode" runat="server" Text="CodeX" UIPOPKey="CODEFORCUSTOMER" TabIndex="-1"></rc:RCLabel>
                                            </td>
                                            <td align="left">
                                                <rce:RCTextEdit ID="TECode" runat="server" UIPOPKey="CODEFORCUSTOMER" DataField="KOD"
                                                    DescriptionObjID="txtCodeDesc" OnValueChange="TECode_OnValueChange">
                                                    <ClientSideEvents ValueChange="LoadLookUpDescSync" />
                                                </rce:RCTextEdit>
                                            </td>
                                            <td>
                                                <rcc:RCLookUpDesc ID="txtCodeDesc" runat="server" Width="200px" UIPOPKey="CodeDesc"></rcc:RCLookUpDesc>
                                            </td>
                                        </tr>
                                    </table>
                                </td>
                            </tr>
                            <tr id="rowCaGrup" runat="server">
                                <td>
                                    <table>
                                        <tr>
                                            <td>
                                                <rc:RCLabel ID="lblCGrup" runat="server" Text="CodeX" UIPOPKey="CODEFORGROUPCODE" TabIndex="-1"></rc:RCLabel>
                                            </td>
                                            <td align="left">
                                                <rce:RCTextEdit ID="txtGrupCode" runat="server" UIPOPKey="CODEFORGROUPCODE" DataField="KOD"
                                                    DescriptionObjID="txtCGrupDesc" OnValueChange="TECode_OnValueChange">
                                                    <ClientSideEvents ValueChange="LoadLookUpDescSync" />
                                                </rce:RCTextEdit>
                                            </td>
                                            <td>
                                                <rcc:RCLookUpDesc ID="txtCGrupDesc" runat="server" Width="200px" UIPOPKey="CodeDesc"
                                                    DataField="GRUP_ISIM" EnableViewState="True"></rcc:RCLookUpDesc>
                                            </td>
                                        </tr>
                                    </table>
                                </td>
                            </tr>
                            <tr id="rowCode1" runat="server">
                                <td>
                                    <table>
                                        <tr>
                                            <td>
                                                <rc:RCLabel ID="lblCKod1" runat="server" Text="CodeX" UIPOPKey="CODEFORCODE1" TabIndex="-1"></rc:RCLabel>
                                            </td>
                                            <td align="left">
                                                <rce:RCTextEdit ID="txtCKod1" runat="server" UIPOPKey="CODEFORCODE1" DataField="KOD"
                                                    DescriptionObjID="txtCKod1Desc" OnValueChange="TECode_OnValueChange">
                                                    <ClientSideEvents ValueChange="LoadLookUpDescSync" />
                                                </rce:RCTextEdit>
                                            </td>
                                            <td>
                                                <rcc:RCLookUpDesc ID="txtCKod1Desc" runat="server" Width="200px" UIPOPKey="CodeDesc"
                                                    DataField="GRUP_ISIM"></rcc:RCLookUpDesc>
                                            </td>
                                        </tr>
                                    </table>
                                </td>
                            </tr>
                            <tr id="rowCode2" runat="server">
                                <td>
                                    <table>
                                        <tr>
                                            <td>
                                                <rc:RCLabel ID="lblCKod2" runat="server" Text="CodeX" UIPOPKey="CODEFORCODE2" TabIndex="-1"></rc:RCLabel>
                                            </td>
                                            <td align="left">
                                                <rce:RCTextEdit ID="txtCKod2" runat="server" UIPOPKey="CODEFORCODE2" DataField="KOD"
                                                    DescriptionObjID="txtCKod2Desc" OnValueChange="TECode_OnValueChange">
                                                    <ClientSideEvents ValueChange="LoadLookUpDescSync" />
                                                </rce:RCTextEdit>
                                            </td>
                                            <td>
                                                <rcc:RCLookUpDesc ID="txtCKod2Desc" runat="server" Width="200px" UIPOPKey="CodeDesc"
                                                    DataField="GRUP_ISIM"></rcc:RCLookUpDesc>
                                            </td>
                                        </tr>
                                    </table>
                                </td>
                            </tr>
                            <tr id="rowCode3" runat="server">
                                <td>
                                    <table>
                                        <tr>
                                            <td>
                                                <rc:RCLabel ID="lblCKod3" runat="server" Text="CodeX" UIPOPKey="CODEFORCODE3" TabIndex="-1"></rc:RCLabel>
                                            </td>
                                            <td align="left">
                                                <rce:RCTextEdit ID="txtCKod3" runat="server" UIPOPKey="CODEFORCODE3" DataField="KOD"
                                                    DescriptionObjID="txtCKod3Desc" OnValueChange="TECode_OnValueChange">
                                                    <ClientSideEvents ValueChange="LoadLookUpDescSync" />
                                                </rce:RCTextEdit>
                                            </td>
                                            <td>
                                                <rcc:RCLookUpDesc ID="txtCKod3Desc" runat="server" Width="200px" UIPOPKey="CodeDesc"
                                                    DataField="GRUP_ISIM"></rcc:RCLookUpDesc>
                                            </td>
                                        </tr>
                                    </table>
                                </td>
                            </tr>
                            <tr id="rowCode4" runat="server">
                                <td>
                                    <table>
                                        <tr>
                                            <td>
                                                <rc:RCLabel ID="lblCKod4" runat="server" Text="CodeX" UIPOPKey="CODEFORCODE4" TabIndex="-1"></rc:RCLabel>
                                            </td>
                                            <td align="left">
                                                <rce:RCTextEdit ID="txtCKod4" runat="server" UIPOPKey="CODEFORCODE4" DataField="KOD"
                                                    DescriptionObjID="txtCKod4Desc" OnValueChange="TECode_OnValueChange">
                                                    <ClientSideEvents ValueChange="LoadLookUpDescSync" />
                                                </rce:RCTextEdit>
                                            </td>
                                            <td>
                                                <rcc:RCLookUpDesc ID="txtCKod4Desc" runat="server" Width="200px" UIPOPKey="CodeDesc"
                                                    DataField="GRUP_ISIM"></rcc:RCLookUpDesc>
                                            </td>
                                        </tr>
                                    </table>
                                </td>
                            </tr>
                            <tr id="rowCode5" runat="server">
                                <td>
                                    <table>
                                        <tr>
                                            <td>
                                                <rc:RCLabel ID="lblCKod5" runat="server" Text="CodeX" UIPOPKey="CODEFORCODE5" TabIndex="-1"></rc:RCLabel>
                                            </td>
                                            <td align="left">
                                                <rce:RCTextEdit ID="txtCKod5" runat="server" UIPOPKey="CODEFORCODE5" DataField="KOD"
                                                    DescriptionObjID="txtCKod5Desc" OnValueChange="TECode_OnValueChange">
                                                    <ClientSideEvents ValueChange="LoadLookUpDescSync" />
                                                </rce:RCTextEdit>
                                            </td>
                                            <td>
                                                <rcc:RCLookUpDesc ID="txtCKod5Desc" runat="server" Width="200px" UIPOPKey="CodeDesc"
                                                    DataField="GRUP_ISIM"></rcc:RCLookUpDesc>
                                            </td>
                                        </tr>
                                    </table>
                                </td>
                            </tr>
                            <tr id="rowFree" runat="server">
                                <td>
                                    <table>
                                        <tr>
                                            <td>
                                                <rc:RCLabel ID="LblFreeCodeMle" runat="server" Text="Free" UIPOPKey="CODEFORFREE" TabIndex="-1"></rc:RCLabel>
                                            </td>
                                            <td align="left">
                                                <rce:RCTextEdit ID="txtFreeCode" runat="server" DataField="KOD" UIPOPKey="CODEFORFREE"
                                                    AutoPostBack="True" OnValueChange="TECode_OnValueChange">
                                                </rce:RCTextEdit>
                                            </td>
                                        </tr>
                                    </table>
                                </td>
                            </tr>
                            <tr id="rowGeneral" runat="server">
                                <td>
                                    <table>
                                        <tr>
                                            <td>
                                                <rc:RCLabel ID="lblGeneral" runat="server" Text="General" UIPOPKey="CODEFORGENERAL" TabIndex="-1"></rc:RCLabel>
                                            </td>
                                            <td align="left">
                                                <rce:RCTextEdit ID="txtGeneral" runat="server" DataField="KOD" UIPOPKey="CODEFORGENERAL"
                                                    AutoPostBack="True" OnValueChange="TECode_OnValueChange">
                                                </rce:RCTextEdit>
                                            </td>
                                        </tr>
                                    </table>
                                </td>
                            </tr>
                            <tr>
                                <td align="left">
                                    <asp:Button ID="BtnPreview" runat="server" Text="PreviewX" TabIndex="-1" CausesValidation="False"
                                        OnClick="BtnPreview_Click" />
                                    <br />
                                    <br />
                                </td>
                            </tr>
                        </table>
                    </InnerTemplate>
                </InnerPanel>
            </rcc:DGroup>
        </td>
    </tr>
    <tr>
        <td style="text-align: left">
            <rcc:DGroup ID="DGCustRep" runat="server" Width="100%" ImageURL="~/NImages/musteri_temsilcisi.png"
                Description="Kayıtlı temsilcilerinizin kod bilgisini yazabilirsiniz.">
                <DescriptionCellStyle Width="300px" Font-Italic="True" Font-Bold="True" />
                <ImageCellStyle Width="100px" />
                <InnerPanel>
                    <InnerTemplate>
                        <table>
                            <tr>
                                <td>
                                    <table>
                                        <tr>
                                            <td>
                                                <rc:RCLabel ID="LblCustR" runat="server" Text="Customer RepresentativeX" UIPOPKey="CUSTREPRESANT"></rc:RCLabel>
                                            </td>
                                            <td align="left">
                                                <rce:RCNumericEdit ID="TECustRep" runat="server" UIPOPKey="CUSTREPRESANT" DataField="MUSTERITEMSILCISI"
                                                    DescriptionObjID="TECustRepDesc" DataMode="8">
                                                </rce:RCNumericEdit>
                                            </td>
                                            <td>
                                                <rcc:RCLookUpDesc ID="TECustRepDesc" runat="server" UIPOPKey="CUSTREPRESANTNAME" Width="200px"
                                                    DataField="KULLANICI_ISIM"></rcc:RCLookUpDesc>
                                            </td>
                                        </tr>
                                    </table>
                                </td>
                            </tr>
                        </table>
                    </InnerTemplate>
                </InnerPanel>
            </rcc:DGroup>
        </td>
    </tr>
</table>
<rc:LanguageBagExtender ID="RcLangBagExt" runat="server" />
