<%@ Page Title="Untitled Page" Language="C#" MasterPageFile="~/Customization/Quataza/B2B/MasterPages/QuatazaB2BHeader.master"
    AutoEventWireup="true" EnableSessionState="ReadOnly" CodeFile="QuatazaB2BLogout.cs" Inherits="Customization_Quataza_B2B_QuatazaB2BLogout" %>

<%@ Register TagPrefix="rc" Namespace="Dorlevel.WEB.UI.Common" Assembly="RCWebControls" %>
<asp:Content ID="bc" ContentPlaceHolderID="bc" runat="server">
    <asp:UpdatePanel ID="u" runat="server">
        <ContentTemplate>
            <asp:Panel ID="p" runat="server" Width="100%" Height="100%">
                <table width="100%">
                    <tr valign="top">
                        <td>
                            <div id="divPrepLogout" runat="server">
                                <table width="90%" align="center" style="padding-top: 10px;">
                                    <tr>
                                        <td colspan="2" style="text-align: center; padding-bottom: 20px;">
                                            <asp:Literal ID="ltHeader1" runat="server" Text="W-Bayi İletişim Sistemi için güvenli çıkış sayfası" />
                                        </td>
                                    </tr>
                                    <tr>
                                        <td style="text-align: center; padding-right: 10px;">
                                            <asp:Image ID="cikisikon" ImageUrl="~/NImages/guvenli_cikis.png"
                                                runat="server" />
                                        </td>
                                        <td style="text-align: left; padding-left: 10px">
                                            <asp:Panel ID="pnlExplanation" runat="server" Font-Size="12px"
                                                HorizontalAlign="Left">
                                                <asp:Literal ID="ltMessage1" runat="server" Text='Aşağıda gördüğünüz "Güvenli Çıkış" butonuna bastığınızda W-Bayi İletişim Sistemi 
                                            uygulamasından çıkmış olacaksınız ve giriş bilgileriniz silinecek. Herhangi bir 
                                            işlem yapmak istediğinizde giriş sayfasına                                    
                                            yönlendirilerek yeniden giriş yapmanız istenecektir.'/>
                                            </asp:Panel>
                                            <br />
                                            <br />
                                            <rc:RCImgButton ID="rcImgBtnSafeLogout" runat="server"
                                                ButtonType="BarCheckCancel" CustomImageURL="~/NImages/guvenli_cikis.gif" Text="Güvenli Çıkış" OnClick="imgSafeLogout_Click">
                                                <Appearance ContentShift="RightBottom" />
                                                <Alignments VerticalImage="Middle" />
                                            </rc:RCImgButton>
                                        </td>
                                    </tr>
                                </table>
                            </div>
                        </td>
                    </tr>
                </table>
            </asp:Panel>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
