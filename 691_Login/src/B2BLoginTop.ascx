<%@ Control Language="C#" AutoEventWireup="true" CodeFile="B2BLoginTop.ascx.cs" Inherits="NUserControls_NPTemelSet_B2B_Login_B2BLoginTop" %>
<div id="headercontainer">
        <div class="Left">
            <div class="Right">
                <div class="Header">
                    <div class="Logo">
                        <asp:Image ID="imgEmblem" runat="server" />
                        <asp:Image ID="imgAdvertisement" runat="server"  style="width: 810px;" />
                    </div>
                </div>
            </div>
        </div>
</div>
