<%@ Control Language="C#" AutoEventWireup="true" CodeFile="TALNEVIASettings.ascx.cs" Inherits="NUserControls_NPCommon_TALNEVIASettings" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<asp:UpdatePanel ID="upAJM" runat="server" UpdateMode="Conditional">
    <ContentTemplate>
        <rc:LanguageBagExtender ID="ajmLBE" runat="server" />
        <table width="100%">
            <tr>
                <td align="left" valign="top">
                    <rce:RCRadioButtonList ID="rbScheduleType" runat="server" RepeatDirection="Vertical" AutoPostBack="True" Height="50px" OnSelectedIndexChanged="rbScheduleType_SelectedIndexChanged">
                        <asp:ListItem Text="Şimdi Çalıştır" Value="astRCSysEvent" Selected="True"></asp:ListItem>
                        <asp:ListItem Text="Belirtilen Gün Çalıştır" Value="astOnce"></asp:ListItem>
                        <asp:ListItem Text="Günlük Çalıştır" Value="astDaily"></asp:ListItem>
                        <asp:ListItem Text="Haftalık Çalıştır" Value="astWeekly"></asp:ListItem>
                        <asp:ListItem Text="Aylık Çalıştır" Value="astMonthly"></asp:ListItem>
                    </rce:RCRadioButtonList>
                </td>
            </tr>
            <tr>
                <td align="left" valign="top">
                    <table>
                        <tr>
                            <td align="left" valign="top">
                                <asp:Panel ID="pnlSettings" runat="server" Visible="False">
                                    <table>
                                        <tr>
                                            <td align="left" valign="top">
                                                <rc:RCLabel ID="lblDateTime" runat="server" UIPOPKey="StartDateTime" Width="150px" />
                                            </td>
                                            <td align="left" valign="top">
                                                <rce:RCDateTimeEdit ID="dt" runat="server" DateTimeFormatType="DateTime" UIPOPKey="StartDateTime" />
                                            </td>
                                        </tr>
                                    </table>
                                </asp:Panel>
                            </td>
                        </tr>
                        <tr>
                            <td align="left" valign="top">
                                <asp:Panel ID="pnlDay" runat="server" Visible="False">
                                    <table>
                                        <tr>
                                            <td align="left" valign="top">
                                                <rc:RCLabel ID="lblDInterval" runat="server" UIPOPKey="DailyInterval" Width="150px" />
                                            </td>
                                            <td align="left" valign="top">
                                                <rce:RCNumericEdit ID="editDInterval" runat="server" DataMode="Short" UIPOPKey="DailyInterval" />
                                            </td>
                                        </tr>
                                    </table>
                                </asp:Panel>
                                <asp:Panel ID="pnlWeek" runat="server" Visible="False">
                                    <table>
                                        <tr>
                                            <td align="left" valign="top">
                                                <rc:RCLabel ID="lblWInterval" runat="server" UIPOPKey="WeeklyInterval" Width="150px" />
                                            </td>
                                            <td align="left" valign="top">
                                                <rce:RCNumericEdit ID="editWInterval" runat="server" DataMode="Short" UIPOPKey="WeeklyInterval" />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td align="left" valign="top">
                                                <rc:RCLabel ID="lblWDayOfWeeks" runat="server" UIPOPKey="SelectedDaysofWeekForWeekly" Width="150px" />
                                            </td>
                                            <td align="left" valign="top">
                                                <rce:RCCheckBoxList ID="cbWDayOfWeeks" runat="server" RepeatDirection="Horizontal" RepeatColumns="4" UIPOPKey="SelectedDaysofWeekForWeekly">
                                                    <asp:ListItem Text="Pazartesi" Value="Monday"></asp:ListItem>
                                                    <asp:ListItem Text="Salı" Value="Tuesday"></asp:ListItem>
                                                    <asp:ListItem Text="Çarşamba" Value="Wednesday"></asp:ListItem>
                                                    <asp:ListItem Text="Perşembe" Value="Thursday"></asp:ListItem>
                                                    <asp:ListItem Text="Cuma" Value="Friday"></asp:ListItem>
                                                    <asp:ListItem Text="Cumartesi" Value="Saturday"></asp:ListItem>
                                                    <asp:ListItem Text="Pazar" Value="Sunday"></asp:ListItem>
                                                </rce:RCCheckBoxList>
                                            </td>
                                        </tr>
                                    </table>
                                </asp:Panel>
                                <asp:Panel ID="pnlMonth" runat="server" Visible="False">
                                    <table>
                                        <tr>
                                            <td align="left" valign="top">
                                                <rc:RCLabel ID="lblMonths" runat="server" UIPOPKey="SelectedMonths" Width="150px" />
                                            </td>
                                            <td align="left" valign="top">
                                                <rce:RCCheckBoxList ID="cbMonths" runat="server" RepeatDirection="Horizontal" RepeatColumns="4" UIPOPKey="SelectedMonths">
                                                    <asp:ListItem Text="Ocak" Value="Month01"></asp:ListItem>
                                                    <asp:ListItem Text="Şubat" Value="Month02"></asp:ListItem>
                                                    <asp:ListItem Text="Mart" Value="Month03"></asp:ListItem>
                                                    <asp:ListItem Text="Nisan" Value="Month04"></asp:ListItem>
                                                    <asp:ListItem Text="Mayıs" Value="Month05"></asp:ListItem>
                                                    <asp:ListItem Text="Haziran" Value="Month06"></asp:ListItem>
                                                    <asp:ListItem Text="Temmuz" Value="Month07"></asp:ListItem>
                                                    <asp:ListItem Text="Ağustos" Value="Month08"></asp:ListItem>
                                                    <asp:ListItem Text="Eylül" Value="Month09"></asp:ListItem>
                                                    <asp:ListItem Text="Ekim" Value="Month10"></asp:ListItem>
                                                    <asp:ListItem Text="Kasım" Value="Month11"></asp:ListItem>
                                                    <asp:ListItem Text="Aralık" Value="Month12"></asp:ListItem>
                                                </rce:RCCheckBoxList>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td align="left" valign="top">
                                                <rc:RCLabel ID="lblDateType" runat="server" UIPOPKey="SelectedDateType" Width="150px" />
                                            </td>
                                            <td align="left" valign="top">
                                                <rce:RCComboBox ID="cbDateType" runat="server" UIPOPKey="SelectedDateType" AutoPostBack="True" OnSelectedIndexChanged="cbDateType_SelectedIndexChanged">
                                                    <asp:ListItem Value="stSpecificDays" Text="Özel Günler"></asp:ListItem>
                                                    <asp:ListItem Value="stDayofWeek" Text="Haftanın Günleri"></asp:ListItem>
                                                </rce:RCComboBox>
                                            </td>
                                        </tr>
                                        <tr id="trSelectedDays" runat="server">
                                            <td align="left" valign="top">
                                                <rc:RCLabel ID="lblSelectedDays" runat="server" UIPOPKey="SelectedDays" Width="150px" />
                                            </td>
                                            <td align="left" valign="top">
                                                <rce:RCCheckBoxList ID="cbSelectedDays" runat="server" RepeatDirection="Horizontal" RepeatColumns="4" UIPOPKey="SelectedDays">
                                                    <asp:ListItem Value="Day1" Text="1"></asp:ListItem>
                                                    <asp:ListItem Value="Day2" Text="2"></asp:ListItem>
                                                    <asp:ListItem Value="Day3" Text="3"></asp:ListItem>
                                                    <asp:ListItem Value="Day4" Text="4"></asp:ListItem>
                                                    <asp:ListItem Value="Day5" Text="5"></asp:ListItem>
                                                    <asp:ListItem Value="Day6" Text="6"></asp:ListItem>
                                                    <asp:ListItem Value="Day7" Text="7"></asp:ListItem>
                                                    <asp:ListItem Value="Day8" Text="8"></asp:ListItem>
                                                    <asp:ListItem Value="Day9" Text="9"></asp:ListItem>
                                                    <asp:ListItem Value="Day10" Text="10"></asp:ListItem>
                                                    <asp:ListItem Value="Day11" Text="11"></asp:ListItem>
                                                    <asp:ListItem Value="Day12" Text="12"></asp:ListItem>
                                                    <asp:ListItem Value="Day13" Text="13"></asp:ListItem>
                                                    <asp:ListItem Value="Day14" Text="14"></asp:ListItem>
                                                    <asp:ListItem Value="Day15" Text="15"></asp:ListItem>
                                                    <asp:ListItem Value="Day16" Text="16"></asp:ListItem>
                                                    <asp:ListItem Value="Day17" Text="17"></asp:ListItem>
                                                    <asp:ListItem Value="Day18" Text="18"></asp:ListItem>
                                                    <asp:ListItem Value="Day19" Text="19"></asp:ListItem>
                                                    <asp:ListItem Value="Day20" Text="20"></asp:ListItem>
                                                    <asp:ListItem Value="Day21" Text="21"></asp:ListItem>
                                                    <asp:ListItem Value="Day22" Text="22"></asp:ListItem>
                                                    <asp:ListItem Value="Day23" Text="23"></asp:ListItem>
                                                    <asp:ListItem Value="Day24" Text="24"></asp:ListItem>
                                                    <asp:ListItem Value="Day25" Text="25"></asp:ListItem>
                                                    <asp:ListItem Value="Day26" Text="26"></asp:ListItem>
                                                    <asp:ListItem Value="Day27" Text="27"></asp:ListItem>
                                                    <asp:ListItem Value="Day28" Text="28"></asp:ListItem>
                                                    <asp:ListItem Value="Day29" Text="29"></asp:ListItem>
                                                    <asp:ListItem Value="Day30" Text="30"></asp:ListItem>
                                                    <asp:ListItem Value="Day31" Text="31"></asp:ListItem>
                                                    <asp:ListItem Value="DayLast" Text="Ayın Son Günü"></asp:ListItem>
                                                </rce:RCCheckBoxList>
                                            </td>
                                        </tr>
                                        <tr id="trDayGroups" runat="server" visible="false">
                                            <td align="left" valign="top">
                                                <rc:RCLabel ID="lblDayGroups" runat="server" UIPOPKey="SelectedDayGroups" Width="150px" />
                                            </td>
                                            <td align="left" valign="top">
                                                <rce:RCCheckBoxList ID="cbDayGroups" runat="server" RepeatDirection="Horizontal" UIPOPKey="SelectedDayGroups">
                                                    <asp:ListItem Text="1.Hafta" Value="dgFirst"></asp:ListItem>
                                                    <asp:ListItem Text="2.Hafta" Value="dgSecond"></asp:ListItem>
                                                    <asp:ListItem Text="3.Hafta" Value="dgThird"></asp:ListItem>
                                                    <asp:ListItem Text="4.Hafta" Value="dgFourth"></asp:ListItem>
                                                    <asp:ListItem Text="Son Hafta" Value="dgLast"></asp:ListItem>
                                                </rce:RCCheckBoxList>
                                            </td>
                                        </tr>
                                        <tr id="trDayOfWeeks" runat="server" visible="false">
                                            <td align="left" valign="top">
                                                <rc:RCLabel ID="lblMDayOfWeeks" runat="server" UIPOPKey="SelectedDaysofWeekForMonthly" Width="150px" />
                                            </td>
                                            <td align="left" valign="top">
                                                <rce:RCCheckBoxList ID="cbMDayOfWeeks" runat="server" RepeatDirection="Horizontal" RepeatColumns="4" UIPOPKey="SelectedDaysofWeekForMonthly">
                                                    <asp:ListItem Text="Pazartesi" Value="Monday"></asp:ListItem>
                                                    <asp:ListItem Text="Salı" Value="Tuesday"></asp:ListItem>
                                                    <asp:ListItem Text="Çarşamba" Value="Wednesday"></asp:ListItem>
                                                    <asp:ListItem Text="Perşembe" Value="Thursday"></asp:ListItem>
                                                    <asp:ListItem Text="Cuma" Value="Friday"></asp:ListItem>
                                                    <asp:ListItem Text="Cumartesi" Value="Saturday"></asp:ListItem>
                                                    <asp:ListItem Text="Pazar" Value="Sunday"></asp:ListItem>
                                                </rce:RCCheckBoxList>
                                            </td>
                                        </tr>
                                    </table>
                                </asp:Panel>
                            </td>
                        </tr>
                        <tr>
                            <td align="left" valign="top">
                                <asp:Panel ID="pnlRecurSettings" runat="server" Visible="False">
                                    <table>
                                        <tr>
                                            <td align="left" valign="top">
                                                <rc:RCLabel ID="lblExpire" runat="server" UIPOPKey="ExpireDateTime" Width="150px" />
                                            </td>
                                            <td align="left" valign="top">
                                                <rce:RCDateTimeEdit ID="dtExpire" runat="server" DateTimeFormatType="DateTime" UIPOPKey="ExpireDateTime" />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td align="left" valign="top">
                                                <rc:RCLabel ID="lblTaskRep" runat="server" UIPOPKey="RepeatDuration" Width="150px" />
                                            </td>
                                            <td align="left" valign="top">
                                                <rce:RCComboBox ID="cbTaskRep" runat="server" UIPOPKey="RepeatDuration">
                                                    <asp:ListItem Text="-" Value="trNone"></asp:ListItem>
                                                    <asp:ListItem Text="5 dakika" Value="tr5min"></asp:ListItem>
                                                    <asp:ListItem Text="10 dakika" Value="tr10min"></asp:ListItem>
                                                    <asp:ListItem Text="15 dakika" Value="tr15min"></asp:ListItem>
                                                    <asp:ListItem Text="30 dakika" Value="tr30min"></asp:ListItem>
                                                    <asp:ListItem Text="1 saat" Value="tr1hr"></asp:ListItem>
                                                </rce:RCComboBox>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td align="left" valign="top">
                                                <rc:RCLabel ID="lblTaskRepDur" runat="server" UIPOPKey="TaskRepeatition" Width="150px" />
                                            </td>
                                            <td align="left" valign="top">
                                                <rce:RCComboBox ID="cbTaskRepDur" runat="server" UIPOPKey="TaskRepeatition">
                                                    <asp:ListItem Text="15 dakika" Value="trd15min"></asp:ListItem>
                                                    <asp:ListItem Text="30 dakika" Value="trd30min"></asp:ListItem>
                                                    <asp:ListItem Text="1 saat" Value="trd1hr"></asp:ListItem>
                                                    <asp:ListItem Text="12 saat" Value="trd12hr"></asp:ListItem>
                                                    <asp:ListItem Text="1 gün" Value="trd1d"></asp:ListItem>
                                                </rce:RCComboBox>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td align="left" valign="top">
                                                <rc:RCLabel ID="lblTaskStop" runat="server" UIPOPKey="TaskStopDuration" Width="150px" />
                                            </td>
                                            <td align="left" valign="top">
                                                <rce:RCComboBox ID="cbTaskStop" runat="server" UIPOPKey="TaskStopDuration">
                                                    <asp:ListItem Text="-" Value="tsleNone"></asp:ListItem>
                                                    <asp:ListItem Text="30 dakika" Value="tsle30min"></asp:ListItem>
                                                    <asp:ListItem Text="1 saat" Value="tsle1hr"></asp:ListItem>
                                                    <asp:ListItem Text="2 saat" Value="tsle2hr"></asp:ListItem>
                                                    <asp:ListItem Text="4 saat" Value="tsle4hr"></asp:ListItem>
                                                    <asp:ListItem Text="8 saat" Value="tsle8hr"></asp:ListItem>
                                                    <asp:ListItem Text="12 saat" Value="tsle12hr"></asp:ListItem>
                                                    <asp:ListItem Text="1 gün" Value="tsle1day"></asp:ListItem>
                                                    <asp:ListItem Text="3 gün" Value="tsle3day"></asp:ListItem>
                                                </rce:RCComboBox>
                                            </td>
                                        </tr>
                                    </table>
                                </asp:Panel>
                            </td>
                        </tr>
                    </table>
                </td>
            </tr>
        </table>
    </ContentTemplate>
</asp:UpdatePanel>
