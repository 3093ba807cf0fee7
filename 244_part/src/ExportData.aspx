<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Main.master" AutoEventWireup="true" CodeBehind="ExportData.aspx.cs" Inherits="NPCommon_ExportData" EnableEventValidation="false" %>

<asp:Content ID="Content1" ContentPlaceHolderID="mc" runat="server">
    <rc:LanguageBagExtender ID="langbagext" runat="server" />
    
    
    <rc:RCDataSource ID="dataSource" runat="server" />
    <div>
        <asp:Table runat="server">
            <asp:TableRow>
                <asp:TableCell>
                    <rc:RCLabel ID="lblDesc" runat="server" UIPOPKey="Description" />
                </asp:TableCell>
                <asp:TableCell>
                    <rce:RCTextEdit ID="txtDesc" runat="server" UIPOPKey="Description" />
                </asp:TableCell>
            </asp:TableRow>
            <asp:TableRow>
                <asp:TableCell>
                    <rc:RCLabel ID="lblFileName" runat="server" UIPOPKey="FileName" />
                </asp:TableCell>
                <asp:TableCell>
                    <rce:RCTextEdit ID="txtFileName" runat="server" UIPOPKey="FileName" />
                </asp:TableCell>
            </asp:TableRow>
            <asp:TableRow>
                <asp:TableCell>
                    <rc:RCLabel ID="lblPassReq" runat="server" UIPOPKey="EncryptWithPass" />
                </asp:TableCell>
                <asp:TableCell>
                    <rce:RCCheckBoxList ID="checkPassReq" runat="server" UIPOPKey="EncryptWithPass" AutoPostBack="true">
                        <asp:ListItem></asp:ListItem>
                    </rce:RCCheckBoxList>
                </asp:TableCell>
            </asp:TableRow>
            <asp:TableRow>
                <asp:TableCell>
                    <asp:UpdatePanel ID="pnlPass" runat="server" Visible="false" UpdateMode="Conditional">
                        <ContentTemplate>
                            
                            
                            
                            
                            <asp:TableRow>
                                <asp:TableCell>
                                    <rc:RCLabel ID="lblConfirmPass" runat="server" />
                                </asp:TableCell>
                                <asp:TableCell>
                                    <rcc:RCConfirmPassword ID="txtConfirmPass" runat="server" />
                                </asp:TableCell>
                            </asp:TableRow>
                        </ContentTemplate>
                    </asp:UpdatePanel>
                </asp:TableCell>
            </asp:TableRow>
            <asp:TableRow HorizontalAlign="Right">
                <asp:TableCell HorizontalAlign="Right">
                    <rcc:RCImgButton ID="btnDownload" runat="server" ButtonType="Custom" CustomImageURL="~/NImages/save.gif" OnClick="btnDownload_Click" />
                </asp:TableCell>
            </asp:TableRow>
        </asp:Table>
    </div>
    
    
</asp:Content>
