<%@ Control Language="C#" AutoEventWireup="true" CodeFile="B2BChangePassword.ascx.cs" Inherits="NUserControls_NPTemelSet_Login_ChangePassword" %>
<div class="rflModalControl" style="display: none">
    <table class="rflTableChangePassword" width="99%">
        <tr>
            <td>
                <strong><%= Resources.Messages.xChangePassword %></strong>
            </td>
        </tr>
        <tr>
            <td class="rflTableLabel">
                <%= Resources.Messages.xOldPasswordTxt %>:
            </td>
            <td align="left" width="100%">
                <asp:TextBox ID=TextBoxOldPassword CssClass="rflTextBox" TextMode="Password" runat="server" Width="100%" MaxLength="25" Font-Bold="True" />
                <asp:RequiredFieldValidator ID="rfvOldPassword" runat="server" Display="Dynamic"
                    ErrorMessage="*" ToolTip="<%$ Resources:Messages, xOldPasswordRequireToolTip %>"
                    ControlToValidate="TextBoxOldPassword" ValidationGroup="evChangePassword" CssClass="rflValidator"></asp:RequiredFieldValidator>
                <asp:RegularExpressionValidator ID="revOldPassword" runat="server" Display="Dynamic"
                    ErrorMessage="<%$ Resources:Messages, xPasswordInvalid %>" ToolTip="<%$ Resources: Messages, xPasswordInvalid %>"
                    ControlToValidate="TextBoxOldPassword" ValidationExpression="<%$ RCSystem:DataCheckRegularExpressions, PwRegEx %>" ValidationGroup="evChangePassword" CssClass="rflValidator"></asp:RegularExpressionValidator>
            </td>
        </tr>
        <tr>
            <td class="rflTableLabel">
                <%= Resources.Messages.xNewPasswordTxt %>:
            </td>
            <td align="left" width="100%">
                <asp:TextBox ID=TextBoxNewPassword CssClass="rflTextBox" TextMode="Password" runat="server" Width="100%" MaxLength="25" Font-Bold="True" />
                <asp:RequiredFieldValidator ID="rfvNewPassword" runat="server" Display="Dynamic"
                    ErrorMessage="*" ToolTip="<%$ Resources:Messages, xNewPasswordRequireToolTip %>"
                    ControlToValidate="TextBoxNewPassword" ValidationGroup="evChangePassword" CssClass="rflValidator"></asp:RequiredFieldValidator>
                <asp:RegularExpressionValidator ID="revNewPassword" runat="server" Display="Dynamic"
                    ErrorMessage="<%$ Resources:Messages, xPasswordInvalid %>" ToolTip="<%$ Resources: Messages, xPasswordInvalid %>"
                    ControlToValidate="TextBoxNewPassword" ValidationExpression="<%$ RCSystem:DataCheckRegularExpressions, PwRegEx %>" ValidationGroup="evChangePassword" CssClass="rflValidator"></asp:RegularExpressionValidator>
            </td>
        </tr>
        <tr>
            <td class="rflTableLabel">
                <%= Resources.Messages.xConfirmationPasswordTxt %>:
            </td>
            <td align="left" width="100%">
                <asp:TextBox ID=TextBoxCfmPassword CssClass="rflTextBox" TextMode="Password" runat="server" Width="100%" MaxLength="25" Font-Bold="True" />
                <asp:RequiredFieldValidator ID="rfvCfmPassword" runat="server" Display="Dynamic"
                    ErrorMessage="*" ToolTip="<%$ Resources: Messages, xVerifyPasswordRequireToolTip %>"
                    ControlToValidate="TextBoxCfmPassword" ValidationGroup="evChangePassword" CssClass="rflValidator"></asp:RequiredFieldValidator>
                <asp:RegularExpressionValidator ID="revCfmPassword" runat="server" Display="Dynamic"
                    ErrorMessage="<%$ Resources:Messages, xPasswordInvalid %>" ToolTip="<%$ Resources: Messages, xPasswordInvalid %>"
                    ControlToValidate="TextBoxCfmPassword" ValidationExpression="<%$ RCSystem:DataCheckRegularExpressions, PwRegEx %>" ValidationGroup="evChangePassword" CssClass="rflValidator"></asp:RegularExpressionValidator>
            </td>
        </tr>
        <tr>
            <td class="RequiredFieldValidator">
                <asp:LinkButton ID=lbtnChangePassword TabIndex="-1" CssClass="rflUserCmdButton" Text="<%$ Resources: Messages, xPasswordChange %>" runat="server"  ValidationGroup="evChangePassword" OnClick="lbtnChangePassword_Click" Width="140px" />
                <asp:CustomValidator ID="cfvChangePassword" runat="server" CssClass="rflValidator" ToolTip="<%$ Resources: Messages, xChangePasswordError %>" Display="Dynamic" OnServerValidate="cfvChangePassword_ServerValidate" ErrorMessage="*" ValidateEmptyText="true" ValidationGroup="evChangePassword"></asp:CustomValidator>
                <asp:CompareValidator ID="CompareValidator1" runat="server" ControlToCompare="TextBoxNewPassword" Text="*" ToolTip="<%$ Resources:Messages, xVerifyPasswordRepeatText %>" ControlToValidate="TextBoxCfmPassword" Display="Dynamic" ValidationGroup="evChangePassword" CssClass="rflValidator"></asp:CompareValidator>
                <asp:CompareValidator ID="CompareValidator2" runat="server" ControlToCompare="TextBoxNewPassword" ControlToValidate="TextBoxOldPassword" ValidationGroup="evChangePassword" CssClass="rflValidator" ErrorMessage="*" Operator="NotEqual" Text="*" ToolTip="<%$ Resources:Messages, xSamePasswordCannotText %>"></asp:CompareValidator>
            </td>
            <td>
            </td>
        </tr>
    </table>
</div>
