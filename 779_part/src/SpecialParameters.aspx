<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Main.master" AutoEventWireup="true" CodeFile="SpecialParameters.aspx.cs" Inherits="NPCommon_AssistantPrograms_SpecialParameters" Title="Untitled Page" EnableEventValidation="false" EnableSessionState="ReadOnly" %>
<%@ Register Assembly="RCWebSys" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Src="~/NUserControls/NPCommon/AssistantPrograms/SpecialParameterDefinitions.ascx" TagName="SpecialParameterDefinitions" TagPrefix="uc1" %>
<asp:Content ID="Content1" ContentPlaceHolderID="mc" runat="server">
    <rc:LanguageBagExtender ID="langBagEx" runat="server" />
    <table width="100%">
        <tr>
            <td>
                <uc1:SpecialParameterDefinitions ID="spd" runat="server" />
            </td>
        </tr>
    </table>
</asp:Content>
