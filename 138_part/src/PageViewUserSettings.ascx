<%@ Control Language="C#" AutoEventWireup="true" CodeFile="PageViewUserSettings.ascx.cs" Inherits="NUserControls_PageViewUserSettings" %>
<%@ Register Src="~/NUserControls/NPCommon/RCAnimationControl.ascx" TagName="RCAnimationControl" TagPrefix="uc1" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rcc" %>
<rcc:DGroup ID="rcDGrpPageViewSet" runat="server" Width="100%"
    Description="You can view and change settings about Redcode pages viewx."
    GroupCaption="Page View Settingsx"
    ImageURL="~/NImages/redcode_gorunum_ayarlari.png">
    <DescriptionCellStyle Font-Italic="True" Width="200px" />
    <InnerPanel>
        <InnerTemplate>
            <table>
                <tr valign="top">
                    <td style="width: 350px">
                        <rc:RCLabel ID="rcLblDGroupDesc" runat="server" />
                    </td>
                    <td>
                        <asp:CheckBox ID="rcChbDGroupDesc" runat="server" AutoPostBack="True" Width="100px" />
                    </td>
                    <td>
                        <uc1:RCAnimationControl ID="RCAnimationControlDGroup" runat="server"
                            BtnAnimationImageUrl="~/NImages/NButtons/help.gif"
                            DisplayedImageUrl="~/NImages/dgroup.jpg"
                            DisplayImageWidth="465px" />
                    </td>
                </tr>
                <tr valign="top">
                    <td style="width: 350px">
                        <rc:RCLabel ID="rcLblHeaderPart" runat="server" />
                    </td>
                    <td>
                        <asp:CheckBox ID="rcChbHeaderPart" runat="server" AutoPostBack="True" />
                    </td>
                    <td>
                        <uc1:RCAnimationControl ID="RCAnimationControlHeader" runat="server"
                            BtnAnimationImageUrl="~/NImages/NButtons/help.gif"
                            DisplayedImageUrl="~/NImages/baslik.jpg"
                            DisplayImageWidth="345px" />
                    </td>
                </tr>
            </table>
        </InnerTemplate>
    </InnerPanel>
</rcc:DGroup>
