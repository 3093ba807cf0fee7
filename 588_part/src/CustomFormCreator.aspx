<%@ Page Title="Untitled Page" Language="C#" MasterPageFile="~/NMasterPages/Main.master" AutoEventWireup="true"
    CodeFile="CustomFormCreator.aspx.cs" Inherits="CustomFormCreator" EnableEventValidation="false" %>

<asp:Content ID="Content5" ContentPlaceHolderID="mc" runat="Server">
    <asp:Panel ID="pnlContainer" runat="server" GroupingText="Form Tanımlama" TemplateControl="$this" Width="100%"
        Height="100%">
        <asp:UpdatePanel ID="upMain" runat="server" UpdateMode="Conditional" ChildrenAsTriggers="True">
            <Triggers>
                <asp:PostBackTrigger ControlID="btnSaveForm" />
            </Triggers>
            <ContentTemplate>
                <table>
                    <tr>
                        <td style="width: 200px">
                            <b>Form Adı:&nbsp;</b>
                        </td>
                        <td>
                            <rc2:RCTextEdit ID="txtFormAd" runat="server" />
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <b>Açıklama:&nbsp;</b>
                        </td>
                        <td>
                            <rc2:RCTextEdit ID="txtFormAcik" runat="server" />
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <b>Dosya Adı:&nbsp;</b>
                        </td>
                        <td>
                            <asp:FileUpload ID="upFormXml" runat="server" />
                        </td>
                    </tr>
                    <tr>
                        <td>
                        </td>
                        <td>
                            <rc1:RCImgButton ID="btnSaveForm" runat="server" Text="Göster" ButtonType="Kaydet"
                                OnClick="btnSaveFormClick" />
                        </td>
                    </tr>
                </table>
                <p id="pMsg" runat="server" visible="false">
                    <br />
                    <rc1:RCLabel ID="lblMsg" runat="server" />
                    <br />
                </p>
            </ContentTemplate>
        </asp:UpdatePanel>
        <asp:RegularExpressionValidator ID="valReg" runat="server" ControlToValidate="upFormXml"
            Display="Dynamic" ValidationGroup="up" ErrorMessage="Dosya biçimi XML olmalıdır (.xml)"
            ForeColor="Red" Font-Bold="true" ValidationExpression="^(([a-zA-Z]:)|(\\{2}\w+)\$?)(\\(\w[\w].*))(.xml|.XML)$" />
    </asp:Panel>
    <asp:Panel ID="pnlPreview" runat="server" GroupingText="Form Önizleme" TemplateControl="$this" Width="100%"
        Height="100%">
        <br />
        <rc1:RCImgButton ID="btnSaveDal" runat="server" Text="Formu Kaydet" ButtonType="Kaydet"
            OnClick="btnSaveDalClick" Visible="false" />
        <br />
        <asp:Panel ID="cfPre" runat="server">
        </asp:Panel>
    </asp:Panel>
</asp:Content>
