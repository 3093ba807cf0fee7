<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Basic.master" CodeFile="NLogout.aspx.cs" Inherits="NPCommon_NLogout" EnableTheming="true" Title="Güvenli Çıkış Sayfası" EnableEventValidation="false" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rc" %>

<asp:Content ID="header1" ContentPlaceHolderID="bcfh" runat="server">
</asp:Content>

<asp:Content ID="Content1" ContentPlaceHolderID="bc" runat="server">
    <div>
        <table>
            <tr>
                <td>
                <div id="divPrepLogout" runat="server">
                    <table style="border:1px solid #cccccc; width:500px" align="center">
                        <tr>
                            <td><asp:Literal ID="ltHeader1" runat="server" Text="Redcode için güvenli çıkış sayfası"></asp:Literal></td>
                        </tr>
                        <tr>
                            <td>
                                <table>
                            <tr>
                                <td><asp:Image ID="cikisikon" runat="server" ImageUrl="~/NImages/guvenli_cikis.png" /></td>
                                <td style="text-align:left; padding-left:10px">
                                    <asp:Panel ID="pnlExplanation" runat="server" Font-Size="12px" HorizontalAlign="Left">
                                        <asp:Literal ID="ltMessage1" runat="server" Text="Aşağıda gördüğünüz &quot;Güvenli Çıkış&quot; butonuna bastığınızda Dorlevel Visa Güvenlik 
                                            uygulamasından çıkmış olacaksınız ve giriş bilgileriniz silinecek. Herhangi bir 
                                            işlem yapmak istediğinizde giriş sayfasına                                    
                                            yönlendirilerek yeniden giriş yapmanız istenecektir."></asp:Literal>
                                    </asp:Panel>
                                </td>
                            </tr>
                            <tr>
                                <td colspan="2" style="text-align:right; padding-top:15px">
                                <rc:RCImgButton ID="rcImgBtnSafeLogout" runat="server" ButtonType="Custom" CustomImageURL="~/NImages/guvenli_cikis.gif" Text="Güvenli Çıkış" OnClick="imgSafeLogout_Click">
                                    <Appearance ContentShift="12"></Appearance>
                                    <Alignments VerticalImage="Middle" />
                                </rc:RCImgButton>
                                </td>
                            </tr>
                                </table>
                            </td>
                        </tr>
                    </table>
                </div>
                </td>
            </tr>
            <tr>
                <td>
                <table id="tblAfterLogout" runat="server" style="border:1px solid #cccccc; width:500px" border="0" cellpadding="0" cellspacing="0" align="center" visible="false">
                    <tr>
                        <td>
                    <rc:DGroup ID="dgrpLogout" runat="server" GroupCaption="Redcode için Güvenli Çıkış" Width="500px">
                        <InnerPanel>
                            <InnerTemplate>
                                <table >
                                    <tr>
                                        <td style="text-align:center; padding:10px 0px 10px 0px">
                                            <asp:Image ID="cikisok" runat="server" ImageUrl="~/NImages/cikis_OK.jpg" />                      
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Literal ID="ltMsgBrowser" runat="server" Text="Redcode için güvenli çıkış işlemini başarıyla gerçekleştirdiniz.Çıkış işlemini tamamlamak için tarayıcı penceresini kapatabilirsiniz.
                                            Redcode'a erişmek için yeniden giriş yapmanız gerekmektedir."></asp:Literal>
                                            <br />
                                            <br />
                                            <asp:LinkButton ID="lnkLogin" runat="server" Text="RedCode Giriş Sayfası" CssClass="bulletLinkButton"></asp:LinkButton>
                                        </td>
                                    </tr>
                                 </table>
                            </InnerTemplate>
                        </InnerPanel>
                    </rc:DGroup>
                        </td>
                    </tr>
                </table>                    
                </td>
            </tr>
        </table>
    </div>
</asp:Content>
