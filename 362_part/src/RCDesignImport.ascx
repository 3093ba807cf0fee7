<%@ Control Language="C#" AutoEventWireup="true" CodeFile="RCDesignImport.ascx.cs" Inherits="NUserControls_NPTemelSet_Design_RCDesignImport" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rcc" %>
<rcc:DGroup ID="DGImport" runat="server" Visible="true" Description="Dizayn Numarasını rehberden seçebilirsiniz. Dizaynınız belirleyeceğiniz dosya ismi ile 'Dorlevel Kök' dizini altında Dizaynlar klasörüne kaydedilecektir." DescriptionCellStyle-Width="200px">
    <InnerPanel>
        <InnerTemplate>
            <table>
                <tr>
                    <td>
                        <rc:RCLabel ID="RCLblFileName" runat="server" />
                    </td>
                    <td>
                        <rce:RCTextEdit ID="RCTEFileName" runat="server" />
                    </td>
                </tr>
                <tr>
                    <td>
                        <rc:RCLabel ID="RCLblDesignName" runat="server" />
                    </td>
                    <td>
                        <rce:RCTextEdit ID="RCTEDesignName" runat="server" />
                    </td>
                </tr>
                <tr>
                    <td>
                        <rcc:RCImgButton ID="RCImgButtonCancel" runat="server" Text="İptal" ButtonType="Cancel" Style="display: none" />
                    </td>
                    <td>
                        <rcc:RCImgButton ID="RCImgButtonOK" runat="server" Text="YÜKLE" ButtonType="Ok" Width="128px" />
                    </td>
                </tr>
            </table>
            <rc:RCLabel ID="RCLblInfo" runat="server" Visible="false" />
        </InnerTemplate>
    </InnerPanel>
</rcc:DGroup>
