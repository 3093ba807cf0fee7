<%@ Control Language="C#" CodeFile="ViewPagesYouHavePermission.ascx.cs" Inherits="NPCommon_PageDesigner_ViewPagesYouHavePermission" %>
<asp:PlaceHolder ID="placeHolder" runat="server" />
<br /><br /><br /><br />
