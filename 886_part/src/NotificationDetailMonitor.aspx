<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Main.master" Title="Untitled Page" EnableEventValidation="false" Inherits="NPCommon_NTF_NotificationDetailMonitor" %>
<%@ Register Assembly="RCWebSys" Namespace="Dorlevel.WEB.UI" TagPrefix="nwc" %>
<%@ Register Src="~/NUserControls/NPCommon/NTF/NotificationDetailMonitor.ascx" TagName="NotificationDetailMonitor" TagPrefix="uc1" %>
<asp:Content ID="Content1" ContentPlaceHolderID="mc" runat="server">
    <nwc:LanguageBagExtender ID="LanguageBag" runat="server" />
    
    <div style="width: 100%">
        <uc1:NotificationDetailMonitor ID="NotificationDetailMonitor1" runat="server" />
    </div>
</asp:Content>
