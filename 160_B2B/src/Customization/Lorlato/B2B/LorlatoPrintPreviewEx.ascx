<%@ Control Language="C#" CodeFile="LorlatoPrintPreviewEx.cs" Inherits="LorlatoPrintPreviewEx" %>
<%@ Register Assembly="RCWebForms" Namespace="Dorlevel.WEB.UI" TagPrefix="nui" %>
<nui:LanguageBagExtender ID="LangBagExt" runat="server" />
<asp:Panel ID="panelPP" runat="server" GroupingText="Sipariş özet bilgileri">
</asp:Panel>
