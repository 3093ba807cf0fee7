<%@ Control Language="C#" AutoEventWireup="false" CodeFile="CustomerFilter.ascx.cs" Inherits="NUserControls_NPTemelSet_Customer_Reports_Common_CustomerFilter" %>

<script type="text/javascript">

</script>

<script runat="server" type="text/c#">
    void CurrencyOptionsCheckedChanged(object sender, EventArgs e)
    {
        // Eger dovize gore filtreleme aktiflestiriliyorsa FX Doviz Filter textbox i enable et        
        rcteFXType.Enabled =  rcchbFXTLFilterAvailable.Checked;

        rclbFXType.Enabled = rcchbFXTLFilterAvailable.Checked;
        rclbListonCompanyFXtype.Enabled = rcchbFXTLFilterAvailable.Checked;
        rcchbListonCompanyFXtype.Enabled = rcchbFXTLFilterAvailable.Checked;
        rclbListByInternalAccountingType.Enabled = rcchbFXTLFilterAvailable.Checked;
        rcchbListByInternalAccountingType.Enabled = (rcchbListonCompanyFXtype.Checked == false) && (rcchbFXTLFilterAvailable.Checked == true);

        // Case: Secili iken even bakiyeleri listele disabled ise dovize gore secenekler kisisinda tum alanlarin pasiflestirilmesi ve kutucuklarin isaretlerinin kaldirlmasi
        if (rcchbFXTLFilterAvailable.Checked == false) {
            rcchbListonCompanyFXtype.Checked = false;
            rcchbListByInternalAccountingType.Checked = false; 
        
        }


    }

    void cbFXTLFilterAvailable_CheckedChanged(object sender, EventArgs e)
    {
        // Eger dovize gore filtreleme aktiflestiriliyorsa FX Doviz Filter textbox i enable et        
        rcteFXType.Enabled = cbFXLFilterAvailable.Checked;

    }

    void cbFXLFilterAvailable_CheckedChanged(object sender, EventArgs e)
    {
        // Eger dovize gore filtreleme aktiflestiriliyorsa FX Doviz Filter textbox i enable et        
        tbcFXTLFilter.Enabled = cbFXLFilterAvailable.Checked;
        
    }

    void cbListEvenBals_CheckedChanged(object sender, EventArgs e)
    {
       
           if (cbListEvenBals.Checked)
            {
                tbcFXTLFilter.Enabled = false;
                cbFXLFilterAvailable.Enabled = false;
            }
           else
           {
               tbcFXTLFilter.Enabled = true;
               cbFXLFilterAvailable.Enabled = true;
           }
    }

</script>


 <rclb:RCLabel ID="rclbCustomerSelect" runat="server" Font-Bold="true" UIPOPKey="CustomerSelect"></rclb:RCLabel>
      <cedtr:CollapsibleExtender ID="CEUCMFilter" runat="server"
                                            TargetControlID="dgCustomerFilter"
                                            CollapseControlID="dgCustomerFilter"
                                            ExpandControlID="dgCustomerFilter"
                                            Collapsed="false" 
                                            TextLabelID="rclbCustomerSelect"
                                            ImageControlID="ImageCustomerFilter"
                                           
                                           >
                        </cedtr:CollapsibleExtender>
      <asp:Image ID="ImageCustomerFilter" runat="server" />
      <rcg:DGroup ID="dgCustomerFilter" runat="server" >  
                      <ItemTemplate>
                              <table width="100%">
                                 <tr>
                                    <td style="float:left; width:250px; padding-top:10px; border:0px" runat="server">
                                        <rclb:RCLabel ID="rclbFilterBase" runat="server" Font-Bold="true" UIPOPKey="FilterBase"></rclb:RCLabel>
                                          <div class="DivBorderDotted">
                                            <nts:CustomerFilterBlock 
                                                ID="CustomerfilterBlock" runat="server"
                                                 />  
                                          </div>
                                        <br />
                                        <rclb:RCLabel ID="rclbGroupFilter" runat="server" Font-Bold="true" UIPOPKey="GroupFilter"></rclb:RCLabel>
                                          <div class="DivBorderDotted">
                                            <nts:CustomerFilterBlock 
                                                 ID="CustomerfilterBlock2" runat="server"
                                                  />    
                                          </div>

                                    </td>
                                    <td style="float:left; width:350px; padding-top: 7px; border:0px">
                                           <table width="100%">
                                                    <tr>
                                                        <td colspan="2">
                                                           <nts:RCDOptiList ID="rcrblPartnerType" 
                                                             RepeatColumns="2" DirectionRows="Horizontal" UIPOPKey="PartnerType"
                                                                 runat="server">
                                                  
                                                           </nts:RCDOptiList>
                                                        </td>

                                                    </tr>
                                            </table>

                                            <table width="100%">
                                                 <tr>
                                                        <td colspan="2">
                                                           <nts:RCDOptiList ID="rcrblGroupFiltering"   
                                                               OnSelectedIndexChanged="rcrblGroupFiltering_OnSelectedIndexChanged"             
                                                                RepeatColumns="4" DirectionRows="Horizontal" UIPOPKey="GroupFiltering"
                                                                 runat="server">
                                                  
                                                           </nts:RCDOptiList>
                                                         
                                                        </td>

                                                    </tr>
                                            </table>
                                            <table width="100%">
                                                 <tr>
                                                                <td style="float:left; width:110px">
                                                                <nts:RCLabel ID="rclbInvGroupCode" 
                                                                     UIPOPKey="InvGroupCode" runat="server"></nts:RCLabel>
                                                                </td>
                                                                <td>
                                                                <nts:RCLabelTxtEdit ID="rcLblInvGroupCode" runat="server"
                                                                    Width="270px"
                                                                    TextBoxID="rcInvGroupCode" UIPOPTypeEntryField="InvGroupCode"
                                                                  LabelUIPop="InvGroupCode">
                                                            <TextBoxTemplate>
                                                                <nts:RCTextEdit Width="250px" ID="rcInvGroupCode" runat="server" OnPreRender="InitializeFindSimpleText_PreRender">
                                                                    <ReturnObjectToWeb>
                                                                        <nts:ObjectToWeb FormAttributeEntryField="InvGroupCode" FormAttributePOP="InvGroup"
                                                                            WebControlAttribute="Value" BaseFieldLink="rcInvGroupCode" />
                                                                    </ReturnObjectToWeb>
                                                                </nts:RCTextEdit>
                                                            </TextBoxTemplate>
                                                        </nts:RCLabelTxtEdit>

                                        
                                          
                                                                 </td>

                                                    </tr>
                                            </table>
                                           <table width="100%">
                                                        <tr>
                                                                <td style="float:left; width:110px">
                                                                <nts:RCLabel ID="rclbFXTL" UIPOPKey="FXTL" runat="server" />
                                                                </td>
                                                                <td>
                                                            <nts:RCTextEdit ID="rcteFXType" 
                                                                    MaxLength="2" UIPOPKey="FXType"  runat="server" Width="40px">
                                                                <ReturnObjectToWeb>
                                                                    <nts:ObjectToWeb FormAttributeEntryField="FXType" FormAttributePOP="DateIntervalReportV2"
                                                                        WebControlAttribute="Value" BaseFieldLink="rcteFXType" />
                                                                </ReturnObjectToWeb>
                                                            </nts:RCTextEdit>
                                                                 </td>
                                                    </tr>
                                                  
                                            </table>


                                    </td>


                                    
                                     <td style="float:left; width:300px; padding-top: 7px; border:0px">
                                                                    <table width="100%">
                                                                    <tr>
                                                                    <td style="float:left; width:85px">
                                                                    
                                                                    </td>
                                                                    <td>
                                                                     <nts:RCCheckBox ID="rcchbOnlyAutomacAccFlow" TextAlign="Right" 
                                                                         UIPOPKey="OnlyAutomacAccFlow" runat="server">
                                                                     <ReturnObjectToWeb>
                                                                        <nts:ObjectToWeb FormAttributeEntryField="AutomacAccFlow" FormAttributePOP="DateIntervalReportV2"
                                                                            WebControlAttribute="Checked" BaseFieldLink="rcchbOnlyAutomacAccFlow" />
                                                                    </ReturnObjectToWeb>
                                                                     </nts:RCCheckBox>
                                                                     </td>
                                                                    <td style="width:110px">
                                                                        <nts:RCLabel ID="rclbFXTLFilter" UIPOPKey="FXTLFilter" runat="server">
                                                                        </nts:RCLabel>                        
                                                                    </td>
                                                                    <td>
                                                                        <nts:RCTextEdit ID="rctbTXTLFilter" UIPOPKey="FXTLFilter" 
                                                                                Width="100px" runat="server">
                                                                        <ReturnObjectToWeb>
                                                                            <nts:ObjectToWeb FormAttributeEntryField="FXTLFilter" FormAttributePOP="DateIntervalReportV2"
                                                                                WebControlAttribute="Value" BaseFieldLink="rctbTXTLFilter" />
                                                                        </ReturnObjectToWeb>
                                                                        </nts:RCTextEdit>
                                                                    </td>

                                                                      </tr>
                                                               </table>
                                                                 <table width="100%">
                                                                    <tr>
                                                                        <td colspan="2">
                                                                          <nts:RCDOptiList ID="rcrblCancelledInvoices" 
                                                                              RepeatColumns="4" DirectionRows="Horizontal" UIPOPKey="CancelledInvoices"
                                                                                 runat="server">
                                                                    
                                                                          </nts:RCDOptiList>
                                                                        </td>

                                                                    </tr>
                                                             </table>
                                                               
                                                              <table width="100%">
                                                                    <tr>
                                                                    <td style="float:left; width:85px">
                                                                    <nts:RCLabel ID="rclbTransactionClass" 
                                                                            UIPOPKey="TransactionClass" runat="server"></nts:RCLabel>
                                                                    </td>
                                                                    <td>
                                                            <nts:RCListBox ID="rclbTransactionClass2" 
                                                                        UIPOPKey="TransactionClass" runat="server" Rows="3">
                                                                <ReturnObjectToWeb>
                                                                    <nts:ObjectToWeb FormAttributeEntryField="TransactionClass" FormAttributePOP="DateIntervalReportV2"
                                                                        WebControlAttribute="Value" BaseFieldLink="rclbTransactionClass2" />
                                                                </ReturnObjectToWeb>
                                                            </nts:RCListBox>
                                                                   </td></tr>
                                                                   
                                                               </table>

                                    </td>


                                    <td style="float:left; width:350px; padding-top: 7px; border:0px">
                                           <table width="100%">
                                                    <tr>
                                                        <td>
                                                             <nts:RCDOptiList ID="rcrblBalStatus"  RepeatColumns="2" DirectionRows="Horizontal" UIPOPKey="BalStatus" runat="server">
                                                  
                                                             </nts:RCDOptiList>
                                                        </td>
                                                        <td>
                                                             <nts:RCDOptiList ID="rcrblBalTransType"  RepeatColumns="2" DirectionRows="Horizontal" UIPOPKey="BalTransType" runat="server">
                                                  
                                                             </nts:RCDOptiList>
                                                        </td>
                                                    </tr>
                                            </table>
                                            <table width="100%">
                                                 <tr>
                                                     <td>
                                                            <nts:RCDOptiList ID="rcrblEInvoiceType"  RepeatColumns="4" Width="350px" DirectionRows="Horizontal" 
                                                             UIPOPKey="EInvoiceType" runat="server">
                                                  
                                                            </nts:RCDOptiList>
                                                     </td>        
                                                    </tr>
                                            </table>
                                           <table width="100%">
                                                     <tr>
                                                      <td >
                                                      <nts:RCLabel ID="rclbOmmitDaysBefore" Width="90px" UIPOPKey ="OmmitDaysBefore" 
                                                              runat="server">

                                                      </nts:RCLabel>
                                                      </td>
                                                      <td >
                                                      <nts:RCNumericEdit ID="rcneOmmitDaysBefore" UIPOPKey="OmmitDaysBefore" 
                                                              Width="50px" runat="server">

                                                      </nts:RCNumericEdit>
                                                      </td>
                                                      <td >
                                                            
                                                             <nts:RCLabel ID="rclbStartDateFilter" Width="90px" UIPOPKey ="StartDateFilter" runat="server">

                                                             </nts:RCLabel>
                                                      </td>
                                                      <td >
                                                      <nts:RCDateChooser ID="rcdcStartDateFilter" ConButStartUIPOP="StartDateFilter"   runat="server">
                                                   <ReturnObjectToWeb>
                                                        <nts:ObjectToWeb FormAttributeEntryField="StartDate" FormAttributePOP="DateIntervalReportV2"
                                                            WebControlAttribute="Value" BaseFieldLink="rcdcStartDateFilter" />
                                                        <nts:ObjectToWeb FormAttributeEntryField="StartDate" FormAttributePOP="StartDateFilter"
                                                            WebControlAttribute="Value" />
                                                    </ReturnObjectToWeb>
                                                </nts:RCDateChooser>
                                                      </td>

                                                    </tr>
                                            </table>
                                            <table width="100%">
                                                <tr>
                                                <td  style="float:left; width:400px">
                                                <nts:RCCheckBox ID="rcchbFXTLFilterAvailable" 
                                                        UIPOPKey="FXTLFilterAvailable" TextAlign="Right" 
                                                        OnCheckedChanged="CurrencyOptionsCheckedChanged" runat="server">
                                                  <ReturnObjectToWeb>
                                                    <nts:ObjectToWeb FormAttributeEntryField="FXTLFilterAv" FormAttributePOP="DateIntervalReportV2"
                                                        WebControlAttribute="Checked" BaseFieldLink="rcchbFXTLFilterAvailable" />
                                                        </ReturnObjectToWeb>
                                                    </nts:RCCheckBox>
                                                </td>
                                                <td> </td>
                                                </tr>
                                                <tr>
                                                <td  style="float:left; width:400px">
                                                          <nts:RCCheckBox ID="rcchbListonCompanyFXtype" 
                                                         UIPOPKey="ListonCompanyFXtype" Enabled="false" TextAlign="Right"  runat="server">
                                                         </nts:RCCheckBox>
                                                </td>
                                                <td  style="width:350px">
                                                            <nts:RCDOptiList ID="rcrblForeignCurAccountingInfo"  RepeatColumns="3" DirectionRows="Horizontal" UIPOPKey="ForeignCurAccountingInfo" runat="server">
                                                  
                                                           </nts:RCDOptiList>
                                                </td>
                                                </tr>
                                                <tr>
                                                <td  style="float:left; width:165px">
                                                          <nts:RCLabel ID="rclbFCCOType" Width="90px" UIPOPKey ="FCCOType" runat="server">

                                                  </nts:RCLabel>
                                                </td>
                                                <td>
                                                       <nts:RCDOptiList ID="rcrblFCCOType"  RepeatColumns="3" DirectionRows="Horizontal" UIPOPKey="FCCOType" runat="server">
                                                  
                                                           </nts:RCDOptiList>
                                                </td>
                                                </tr>
                                                <tr >
                                                <td style="float:left; width:400px">
                                                           <nts:RCCheckBox ID="rcchbReturnAllCurrField" TextAlign="Right" 
                                                                UIPOPKey="ReturnAllCurrField" Enabled="false"  runat="server">
                                                         </nts:RCCheckBox>
                                                </td>
                                                <td>
                                                 
                                                 </td>
                                                </tr>
                                            </table>

                                    </td>


                                  </tr> 
                                 </table>
                 </ItemTemplate>
    </rcg:DGroup>
    

    <rclb:RCLabel ID="rclbTLFXLFXOptions" runat="server" Font-Bold="true" UIPOPKey="TLFXLFXOptions"></rclb:RCLabel>
      <cedtr:CollapsibleExtender ID="CEUCMFXOptions" runat="server"
                                            TargetControlID="dgFXFilter"
                                            CollapseControlID="dgFXFilter"
                                            ExpandControlID="dgFXFilter"
                                            Collapsed="false" 
                                            TextLabelID="rclbTLFXLFXOptions"
                                            ImageControlID="ImageFXFilter"
                                           
                                           >
                        </cedtr:CollapsibleExtender>
      <asp:Image ID="ImageFXFilter" runat="server" />                                      
    <rcg:DGroup ID="dgFXFilter" runat="server"  >
                 <ItemTemplate>

                              <table width="100%">
                                 <tr>
                                    <td style="float:left; width:300px; padding-top: 10px; border:0px" runat="server">
                                                        <nts:RCDOptiList ID="rcrblFXUnit"  RepeatColumns="3" DirectionRows="Horizontal" Text2="TransType /"  
                                                              Text3="EInvType /" UIPOPKey="FXUnit" runat="server">
                                                        </nts:RCDOptiList>
                                                        <nts:RCCheckBox ID="cbFXLFilterAvailable" TextAlign="Right" UIPOPKey="FXLFilterAvailable"  
                                                            Enabled="false" OnCheckedChanged="cbFXLFilterAvailable_CheckedChanged"  runat="server">
                                                        </nts:RCCheckBox>
                                                        <div class="DivBorderDotted">
                                                         <nts:CurrencyFilterBlock ID="ucCF_FXFilter" runat="server"
                                                                                Caption="Fx SystemStyle.NormalCaption"
                                                                                NumPanelCaption="SystemStyle.NormalCaption"
                                                                                 SerialPanelCaption="SystemStyle.NormalCaption" DateCaption="SystemStyle.NormalCaption"
                                                                                 MemberData="New"
                                                                                 />

                                                         </div>
                                    </td>
                                    <td style="float:left; width:300px; padding-top: 8px; border:0px">
                                    </td>
                                    <td style="float:left; width:350px; padding-top: 8px; border:0px">
                                                        <nts:RCDOptiList ID="rcrblTLFXLFilterType"   
                                                                  RepeatColumns="3" DirectionRows="Horizontal" Text2="TransType /"  
                                                                  Text3="EInvType /" UIPOPKey="TLFXLFilterType" runat="server">
                                                        </nts:RCDOptiList>
                                                         <nts:RCCheckBox ID="cbFXTLFilterAvailable" 
                                                                 UIPOPKey="FXTLFilterAvailable" TextAlign="Right" 
                                                                 OnCheckedChanged="cbFXTLFilterAvailable_CheckedChanged" runat="server">
                                                        </nts:RCCheckBox>
                                                        <div class="DivBorderDotted">
                                                         <nts:CurrencyFilterBlock ID="ucCF_AmountFilter" runat="server"
                                                                                Caption="Fx SystemStyle.NormalCaption"
                                                                                NumPanelCaption="SystemStyle.NormalCaption"
                                                                                 SerialPanelCaption="SystemStyle.NormalCaption" DateCaption="SystemStyle.NormalCaption"
                                                                                 MemberData="New"
                                                                                 />
                                                      </div>
                                    </td>
                                    
                                    
                                 </tr> 
                                 </table>
</ItemTemplate>
    </rcg:DGroup>
   
   <rclb:RCLabel ID="rclbTLFXLOptions" runat="server" Font-Bold="true" UIPOPKey="TLFXLOptions"></rclb:RCLabel>
      <cedtr:CollapsibleExtender ID="CEUCMFXBalanceOptions" runat="server"
                                            TargetControlID="dgFXBalanceFilter"
                                            CollapseControlID="dgFXBalanceFilter"
                                            ExpandControlID="dgFXBalanceFilter"
                                            Collapsed="false" 
                                            TextLabelID="rclbTLFXLOptions"
                                            ImageControlID="ImageFXBalanceFilter"
                                           
                                           >
                        </cedtr:CollapsibleExtender> 
      <asp:Image ID="ImageFXBalanceFilter" runat="server" />                                      
    <rcg:DGroup ID="dgFXBalanceFilter" runat="server" >
                 <ItemTemplate>

                              <table width="100%">
                                 <tr>
                                    <td style="float:left; width:550px; padding-top: 10px; border:0px" runat="server">
                                                        <table width="100%">
                                                            <tr>
                                                                <td style="width:270px">
                                                                    <nts:RCLabel ID="rclbListByInternalAccountingType" UIPOPKey="ListByInternalAccountingType" runat="server">
                                                                </nts:RCLabel>
                                                                </td>
                                                                <td>
                                                                     <nts:RCCheckBox ID="rcchbListByInternalAccountingType" 
                                                                         UIPOPKey="ListByInternalAccountingType" runat="server">
                                                                      <ReturnObjectToWeb>
                                                                        <nts:ObjectToWeb FormAttributeEntryField="ListByInternalAccountingType" FormAttributePOP="DateIntervalReportV2"
                                                                            WebControlAttribute="Checked" BaseFieldLink="rcchbListByInternalAccountingType" />
                                                                        </ReturnObjectToWeb>
                                                                    </nts:RCCheckBox>
                                                                </td>
                                                                <td>
                                                                    <nts:RCLabel ID="rclbListTxnsExceptToCompFX" UIPOPKey="ListTxnsExceptToCompFX" runat="server">
                                                                </nts:RCLabel>
                                                                </td>
                                                                <td>
                                                                       <nts:RCCheckBox ID="rcchbListTxnsExceptToCompFX" 
                                                                           UIPOPKey="ListTxnsExceptToCompFX" runat="server">
                                                                       <ReturnObjectToWeb>
                                                                        <nts:ObjectToWeb FormAttributeEntryField="ListTxnsExceptToCompFX" FormAttributePOP="DateIntervalReportV2"
                                                                            WebControlAttribute="Checked" BaseFieldLink="rcchbListTxnsExceptToCompFX" />
                                                                        </ReturnObjectToWeb>
                                                                        </nts:RCCheckBox>

                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td style="width:270px">
                                                                    <nts:RCLabel ID="rclbListEvenBals" UIPOPKey="ListEvenBals" runat="server">
                                                                </nts:RCLabel>
                                                                </td>
                                                                <td>
                                                                     <nts:RCCheckBox ID="cbListEvenBals" UIPOPKey="ListEvenBals" 
                                                                         runat="server" OnCheckedChanged="cbListEvenBals_CheckedChanged">
                                                                      <ReturnObjectToWeb>
                                                                        <nts:ObjectToWeb FormAttributeEntryField="ListEvenBals" FormAttributePOP="DateIntervalReportV2"
                                                                            WebControlAttribute="Checked" BaseFieldLink="cbListEvenBals" />
                                                                        </ReturnObjectToWeb>
                                                                    </nts:RCCheckBox>
                                                                </td>
                                                            
                                                                <td>
                                                                    <nts:RCLabel ID="rclb" UIPOPKey="ListTxnsExceptToCompFX" runat="server">
                                                                </nts:RCLabel>
                                                                </td>
                                                                <td>
                                                                       <nts:RCCheckBox ID="rcchbLst" UIPOPKey="ListTxnsExceptToCompFX" runat="server">
                                                                       <ReturnObjectToWeb>
                                                                        <nts:ObjectToWeb FormAttributeEntryField="ListTxnsExceptToCompFX" FormAttributePOP="DateIntervalReportV2"
                                                                            WebControlAttribute="Checked" BaseFieldLink="rcchbLst" />
                                                                        </ReturnObjectToWeb>
                                                                        </nts:RCCheckBox>

                                                                </td>

                                                            </tr>

                                                        </table>
                                                        <div class="DivBorderDotted">
                                                         <nts:CurrencyFilterBlock ID="ucCF_CBFilter" runat="server"
                                                                                Caption="Fx SystemStyle.NormalCaption"
                                                                                NumPanelCaption="SystemStyle.NormalCaption"
                                                                                 SerialPanelCaption="SystemStyle.NormalCaption" DateCaption="SystemStyle.NormalCaption"
                                                                                 MemberData="New"
                                                                                 />


                                                        </div>
                                    </td>
                                    
                                    <td style="float:left; width:300px; padding-top: 8px; border:0px">
                                    </td>
                                    
                                    
                                 </tr> 
                                 </table>

</ItemTemplate>
</rcg:DGroup>


  
  <!--DUAL COMPANY-->

    <rclb:RCLabel ID="rclbCompanyList" runat="server" Font-Bold="true" UIPOPKey="CompanyList"></rclb:RCLabel>
      <cedtr:CollapsibleExtender ID="CECMFilter1" runat="server"
                                            TargetControlID="dgDualCompanyFilter"
                                            CollapseControlID="dgDualCompanyFilter"
                                            ExpandControlID="dgDualCompanyFilter"
                                            Collapsed="false" 
                                            TextLabelID="rclbCompanyList"
                                            ImageControlID="ImageCompanyList"
                                           
                                           >
                        </cedtr:CollapsibleExtender>
      <asp:Image ID="ImageCompanyList" runat="server" />

    <rcg:DGroup ID="dgDualCompanyFilter" runat="server" >  
                      <ItemTemplate>

                              <table width="100%">
                                 <tr>
                                    <td style="float:left; width:250px; padding-top: 10px; border:0px" runat="server">
                                        <rclb:RCLabel ID="rclbCompanyCondition" runat="server" Font-Bold="true" UIPOPKey="CompanyCondition"></rclb:RCLabel>
                                          <div class="DivBorderDotted">
                                            <nts:RCMultipleCheckBox ID="mcDualCompanyIN" BaseTableName="DualCompany"
                                                BaseFieldName="DualCompany_ID"
                                                BaseFieldDisplay="DualCompany_Code"
                                                CaptionText="tDualCompanyIN" 
                                                Height="150px" 
                                                AutoPostBack="false"  
                                                runat="server">
                                            <ReturnObjectToWeb>
                                                <nts:ObjectToWeb FormAttributeEntryField="DualCompanyIN" FormAttributePOP="DateIntervalReportV2"
                                                    WebControlAttribute="SelectedValues" />
                                                <nts:ObjectToWeb FormAttributeEntryField="DualCompanyIN" FormAttributePOP="DualCompanyIN"
                                                    WebControlAttribute="SelectedValues" BaseFieldLink="mcDualCompanyIN"/>
                                            </ReturnObjectToWeb>
                                            </nts:RCMultipleCheckBox> 
                                          </div>

                                    </td>
                                    <td style="float:left; width:350px; padding-top: 7px; border:0px">
                                           <table width="100%">
                                                    <tr>
                                                        <td colspan="2">
                                                          <nts:RCDOptiList ID="rcrblRefPartnerDCType" UIPOPKey="RefPartnerDCType" RepeatColumns="3"   DirectionRows="Horizontal"   runat="server">
                                                  
                                                          </nts:RCDOptiList>

                                                        </td>

                                                    </tr>
                                            </table>

                                    </td>
                                    <td style="float:left; width:350px; padding-top: 7px; border:0px">
                                        <rclb:RCLabel ID="rclbCompanyDescLau" runat="server" Font-Bold="true" Text="tCompanyOptions"></rclb:RCLabel>
                                          <div class="DivBorderDotted">
                                             <table width="100%">
                                                 <tr >
                                                 <td style="float:left; width:350px">
                                                           <nts:RCCheckBox ID="rcchbDCancelledInvoices" TextAlign="Right" UIPOPKey="CancelledInvoices" runat="server">
                                                           <ReturnObjectToWeb>
                                                                        <nts:ObjectToWeb FormAttributeEntryField="DCancelledInvoices" FormAttributePOP="DateIntervalReportV2"
                                                                            WebControlAttribute="Checked" BaseFieldLink="rcchbDCancelledInvoices" />
                                                           </ReturnObjectToWeb>
                                                         </nts:RCCheckBox>
                                                </td>
                                                <td>
                                                 
                                                 </td>
                                                </tr>
                                                <tr>
                                                 <td style="float:left; width:350px">
                                                          <nts:RCCheckBox ID="rcchbDCheckTransBasedOnRefPartner" TextAlign="Right" 
                                                                 UIPOPKey="CheckTransBasedOnRefPartner" runat="server">
                                                          <ReturnObjectToWeb>
                                                                        <nts:ObjectToWeb FormAttributeEntryField="DCheckTransBasedOnRefPartner" FormAttributePOP="DateIntervalReportV2"
                                                                            WebControlAttribute="Checked" BaseFieldLink="rcchbDCheckTransBasedOnRefPartner" />
                                                          </ReturnObjectToWeb>
                                                          </nts:RCCheckBox>
                                                  </td>
                                                <td>
                                                 
                                                 </td>
                                                </tr>
                                            </table>
                                            </div></td>


                                  </tr> 
                                 </table>
                 </ItemTemplate>
    </rcg:DGroup>
