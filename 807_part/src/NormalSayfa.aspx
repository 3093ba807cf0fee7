<%@ Page Language="C#" CodeFile="NormalSayfa.aspx.cs" Inherits="__test__NormalSayfa" EnableSessionState="ReadOnly" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><title>Untitled Page</title></head>
<body>
    <form id="form1" runat="server">
    <div style="background-color: White;">
        <asp:UpdatePanel ID="UpdatePanel1" runat="server" UpdateMode="Conditional">
            <ContentTemplate>
                <rc:RCDPartManager ID="RCDPartManager1" runat="server" ActiveDPartID="dpart1" Height="400px" Width="800px" BorderStyle="Dotted" OnOnDPartActivate="RCDPartManager1_OnDPartActivate">
                    <DPartList>
                        <rc:RCDPartASCX ID="part_grid" runat="server" Caption="Carikod3 grid denee ekranı" Description="stokkod1 update" FileName="CariKod3GridTest.ascx" />
                        <rc:RCDPartASCX ID="dpart1" runat="server" Caption="cari kod3 - izleme" Description="carikod3 izleme" FileName="CariKod3.ascx" />
                        <rc:RCDPartASCX ID="dpart2" runat="server" Caption="cari kod3 - izleme" Description="carikod3 izleme" FileName="RCCariKod3.ascx" />
                    </DPartList>
                </rc:RCDPartManager>
            </ContentTemplate>
        </asp:UpdatePanel>
        <br />
        <rc:RCImgButton ID="RCImgButton1" runat="server" ButtonType="Custom" Text="activate stokkod1" Height="30px" Width="277px" OnClick="RCImgButton1_Click" />
        <asp:Button ID="Button1" runat="server" Style="margin-right: 1px" Text="Button" Width="181px" OnClick="Button1_Click" />
        <br />
        <asp:TextBox ID="TextBox1" runat="server"></asp:TextBox>
        <rc:RCImgButton ID="RCImgButton2" runat="server" ButtonType="Custom" Text="activate carikkod3" Height="39px" Width="149px" OnClick="RCImgButton2_Click" />
        <asp:Button ID="Button3" runat="server" Text="ButtonGrid" OnClick="Button3_Click1" />
        <hr />
        <asp:Button ID="Button2" runat="server" Text="Button" OnClick="Button2_Click" />
        <asp:Button ID="btnFilterTest" runat="server" Text="FilterTest" OnClick="btnFilterTest_Click" />
        <asp:TextBox ID="TextBox2" runat="server"></asp:TextBox>
        <rc:RCCallBackHelper ID="helper1" runat="server" />
        <asp:Image ID="Image1" runat="server" Height="38px" ImageUrl="~/NImages/NButtons/ok.gif" Width="46px" Style="display: none;" />
        <br />
        <asp:Button ID="btnInvokeBLL" runat="server" OnClick="btnInvokeBLL_Click" />
        <hr style="color: Red;" />
        <asp:Button ID="btnInvoke" runat="server" Text="Multiple invoke bll test" OnClick="btnInvoke_Click" />
        <asp:Button ID="btnThrowException" runat="server" Text="Throw Exception" OnClick="btnThrowException_Click" />
        <asp:Panel ID="validationArea" runat="server" GroupingText="Validation test area">
            <rc:RCLabel ID="ValidationLabel" runat="server" Text="Eposta adresini giriniz" Required="True" />
            <asp:TextBox ID="tbVal" runat="server" Text="abc@company.example"></asp:TextBox>
        </asp:Panel>
    </div>
    </form>
</body>
</html>
