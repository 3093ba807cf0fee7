<%@ Control Language="C#" AutoEventWireup="true" 
     CodeFile="legalcpnlist.ascx.cs" 
    Inherits="NUserControls_NPTemelSet_CheckPromissoryNotes_Reports_LegalCPNList" %>

<L:LanguageBagExtender ID="LangBag" runat="server" />

<table id="tblSlct" runat="server" style="width: 100%">
    <tr>
        <td align="left" style="width:150px">
            <RC:RCLabel ID="rclbPrintDateLowerBound" runat="server" Width="150px" Text="[Tarih Aralığı]" 
                UIPOPKey="PrintDateLowerBound"/>
        </td>
        <td align="left" >
            <RC:RCDateChooser ID="rcdcPrintDateLowerBound" runat="server" Width="135px" 
                UIPOPKey="PrintDateLowerBound" />
        </td>
        <td align="left" style="width:100%">
            <RC:RCDateChooser ID="rcdcPrintDateUpperBound" runat="server" Width="135px" 
                UIPOPKey="PrintDateUpperBound" />
        </td>
    </tr>
    <tr>
        <td align="left" style="width:150px">
            <RC:RCLabel ID="rclbPrintingType" runat="server" Width="150px" Text="[İşlem Türü]" 
                UIPOPKey="PrintingType"/>
        </td>
        <td align="left" colspan="2">
            <RC:RCRadioButtonList ID="rcrblPrintingType" runat="server" Width="275px" 
                UIPOPKey="PrintingType">
                <asp:ListItem Value="TestPrint" Text="[Deneme Basımı]"/>
                <asp:ListItem Value="ActualPrint" Text="[Gerçek Basım]"/>
            </RC:RCRadioButtonList>
        </td>
    </tr>
    <tr >
        <td align="left" style="width:150px">
            <RC:RCLabel ID="rclbPrintingOpening" runat="server" Width="150px" Text="[Devirler Basılsın]" 
                UIPOPKey="PrintingOpening"/>
        </td>
        <td align="left" style="width:100%" colspan="2">
            <RC:RCCheckBox ID="rcchbPrintingOpening" runat="server" 
                UIPOPKey="PrintingOpening" />
        </td>
    </tr>
    <RC:RCHtmlTableRow ID="rctrLookForChartOfAccounts" runat="server" 
        UIPOPKey="LookForChartOfAccounts">
        <td align="left" style="width:150px">
            <RC:RCLabel ID="rclbLookForChartOfAccounts" runat="server" Width="150px" 
                Text="[Muhasebeye Bakılsın]" UIPOPKey="LookForChartOfAccounts"/>
        </td>
        <td align="left" style="width:100%" colspan="2">
            <RC:RCCheckBox ID="rcchbLookForChartOfAccounts" runat="server" 
                UIPOPKey="LookForChartOfAccounts" />
        </td>
    </RC:RCHtmlTableRow>
</table>
