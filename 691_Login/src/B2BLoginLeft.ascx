<%@ Control Language="C#" AutoEventWireup="true" CodeFile="B2BLoginLeft.ascx.cs" Inherits="NUserControls_NPTemelSet_B2B_Login_B2BLoginLeft" %>
<div id="leftcontainer">
    <div class="Left">
        <div class="Right">
            <div class="Header">
                <div class="Logo">
                </div>
            </div>
            <div class="Content">
                <div class="divShowLabelLeft">
                   <asp:Label ID="lblTitle" runat="server" css="labelLeftTitle"></asp:Label>
                   <asp:Label ID="lblContent" runat="server" CssClass="labelLeftContent"></asp:Label>
                   <div style="clear: both;"></div>
                </div>
            </div>
        </div>
    </div>
</div>
