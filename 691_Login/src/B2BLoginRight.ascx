<%@ Control Language="C#" AutoEventWireup="true" CodeFile="B2BLoginRight.ascx.cs" Inherits="NUserControls_NPTemelSet_B2B_Login_B2BLoginRight" %>
<div id="rightcontainer">
    <div class="Left">
        <div class="Right">
            <div class="Header">
                <div class="Logo">
                </div>
            </div>
            <div class="Content">
                <asp:Label ID="lblTitle" runat="server" css="labelRightTitle"></asp:Label>
                <asp:Label ID="lblContent" runat="server" CssClass="labelRightContent"></asp:Label>
                <div style="clear: both;"></div>
            </div>
        </div>
    </div>
</div>
