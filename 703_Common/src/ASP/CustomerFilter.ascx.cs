namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/Customer/Reports/Common/CustomerFilter.ascx, the customer filter
    /// of the customer reports, on the code-behind of 443_part (the CustomerFilter.ascx markup in this part is of
    /// another version, with other controls). It builds the controls that code-behind declares: the customer code
    /// range with its descriptions, province and district, the customer type list, and the group and report code
    /// restrictions. Each editor and its label carry the key of its field in CommonCustomerFilterPOPS.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_customer_reports_common_customerfilter_ascx : global::NUserControls_NPTemelSet_Customer_Reports_Common_CustomerFilter {

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_customer_reports_common_customerfilter_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Customer/Reports/Common/CustomerFilter.ascx";
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildLabel(string id, string popKey) {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = popKey;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildTextEdit(string id, string popKey) {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = popKey;
            return @__ctrl;
        }

        /// <summary>
        /// The description control is passed by its ID string, not by reference. descriptionId must
        /// equal the ID given to the matching description control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCDBCodeEdit @__BuildCodeEdit(string id, string popKey, string descriptionId) {
            global::Dorlevel.WEB.UI.Editors.RCDBCodeEdit @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDBCodeEdit();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = popKey;
            @__ctrl.DescriptionObjID = descriptionId;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__BuildDescription(string id) {
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            // Full width lets the description fill its cell whatever the text length.
            @__ctrl.Width = new Unit(100D, UnitType.Percentage);
            return @__ctrl;
        }

        /// <summary>
        /// Builds one table row with one cell per argument, in argument order. A null argument
        /// still adds an empty cell, so the columns line up with the other rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTableRow @__BuildRow(params Control[] controls) {
            HtmlTableRow @__row = new HtmlTableRow();
            foreach (Control @__c in controls) {
                HtmlTableCell @__cell = new HtmlTableCell();
                // Skipping only the control, not the cell, keeps the upper-bound row in step with
                // the lower-bound row above it.
                if (@__c != null)
                    @__cell.Controls.Add(@__c);
                @__row.Cells.Add(@__cell);
            }
            return @__row;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup @__BuildGroup(string id, HtmlTable content) {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Width = new Unit(100D, UnitType.Percentage);
            // Content goes into InnerPanel rather than the group itself, so it sits inside the
            // group's frame.
            @__ctrl.InnerPanel.Controls.Add(content);
            return @__ctrl;
        }

        /// <summary>
        /// Assigns each field before using it in the table, so the code-behind finds every declared
        /// control set once the tree is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup @__BuildControldgCustomerFilter() {
            // One label serves the whole code range and carries the lower-bound key. The
            // upper-bound row leaves its label cell empty.
            this.rclbCustCode = this.@__BuildLabel("rclbCustCode", "CustomerCodeLowerBound");
            // "rcluCustCodeLower" must match the ID built on the next line. Renaming one without
            // the other breaks the link between the code editor and its description.
            this.rcteCustCodeLower = this.@__BuildCodeEdit("rcteCustCodeLower", "CustomerCodeLowerBound", "rcluCustCodeLower");
            this.rcluCustCodeLower = this.@__BuildDescription("rcluCustCodeLower");
            this.rcteCustCodeUpper = this.@__BuildCodeEdit("rcteCustCodeUpper", "CustomerCodeUpperBound", "rcluCustCodeUpper");
            this.rcluCustCodeUpper = this.@__BuildDescription("rcluCustCodeUpper");
            this.rclbCustomerProvince = this.@__BuildLabel("rclbCustomerProvince", "CustomerProvince");
            this.rcteProvince = this.@__BuildTextEdit("rcteProvince", "CustomerProvince");
            this.rcteCurrentDistrict = this.@__BuildTextEdit("rcteCurrentDistrict", "CurrentDistrict");
            this.rclbCustomerType = this.@__BuildLabel("rclbCustomerType", "CustomerType");

            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__type = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.rcrblType = @__type;
            @__type.ID = "rcrblType";
            @__type.RepeatDirection = RepeatDirection.Horizontal;
            // Seven items in the order of the CustomerType values (GetCustomerType casts SelectedIndex); the
            // language bag gives their texts. The first one is selected.
            for (int @__i = 0; @__i < 7; @__i++)
                @__type.Items.Add(new ListItem(@__i.ToString(), @__i.ToString()));
            @__type.Items[0].Selected = true;

            HtmlTable @__table = new HtmlTable();
            @__table.Width = "100%";
            @__table.Rows.Add(this.@__BuildRow(this.rclbCustCode, this.rcteCustCodeLower, this.rcluCustCodeLower));
            // A null first cell puts the upper editor under the lower one and the description in
            // the third column.
            @__table.Rows.Add(this.@__BuildRow(null, this.rcteCustCodeUpper, this.rcluCustCodeUpper));
            @__table.Rows.Add(this.@__BuildRow(this.rclbCustomerProvince, this.rcteProvince, this.rcteCurrentDistrict));
            // This row has only two cells, so index 1 below is the radio list.
            HtmlTableRow @__typeRow = this.@__BuildRow(this.rclbCustomerType, @__type);
            // Spanning two columns lets the list fill the editor and description columns, matching
            // the three-cell rows above.
            @__typeRow.Cells[1].ColSpan = 2;
            @__table.Rows.Add(@__typeRow);
            this.dgCustomerFilter = this.@__BuildGroup("dgCustomerFilter", @__table);
            return this.dgCustomerFilter;
        }

        /// <summary>
        /// Six label-and-editor rows: the group code and codes 1 to 5, each editor sharing its
        /// label's key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup @__BuildControldgKodKisitlari() {
            this.rclbGroupCode = this.@__BuildLabel("rclbGroupCode", "GroupCode");
            this.rcteGroupCode = this.@__BuildTextEdit("rcteGroupCode", "GroupCode");
            this.rclbCode1 = this.@__BuildLabel("rclbCode1", "Code1");
            this.rcteCode1 = this.@__BuildTextEdit("rcteCode1", "Code1");
            this.rclbCode2 = this.@__BuildLabel("rclbCode2", "Code2");
            this.rcteCode2 = this.@__BuildTextEdit("rcteCode2", "Code2");
            this.rclbCode3 = this.@__BuildLabel("rclbCode3", "Code3");
            this.rcteCode3 = this.@__BuildTextEdit("rcteCode3", "Code3");
            this.rclbCode4 = this.@__BuildLabel("rclbCode4", "Code4");
            this.rcteCode4 = this.@__BuildTextEdit("rcteCode4", "Code4");
            this.rclbCode5 = this.@__BuildLabel("rclbCode5", "Code5");
            this.rcteCode5 = this.@__BuildTextEdit("rcteCode5", "Code5");

            HtmlTable @__table = new HtmlTable();
            @__table.Width = "100%";
            @__table.Rows.Add(this.@__BuildRow(this.rclbGroupCode, this.rcteGroupCode));
            @__table.Rows.Add(this.@__BuildRow(this.rclbCode1, this.rcteCode1));
            @__table.Rows.Add(this.@__BuildRow(this.rclbCode2, this.rcteCode2));
            @__table.Rows.Add(this.@__BuildRow(this.rclbCode3, this.rcteCode3));
            @__table.Rows.Add(this.@__BuildRow(this.rclbCode4, this.rcteCode4));
            @__table.Rows.Add(this.@__BuildRow(this.rclbCode5, this.rcteCode5));
            this.dgKodKisitlari = this.@__BuildGroup("dgKodKisitlari", @__table);
            return this.dgKodKisitlari;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nusercontrols_nptemelset_customer_reports_common_customerfilter_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::Dorlevel.WEB.UI.LanguageBagExtender @__bag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag = @__bag;
            @__bag.ID = "LangBag";
            @__parser.AddParsedSubObject(@__bag);
            // Add order is render order: language bag, then the customer filter, then the code
            // restrictions.
            @__parser.AddParsedSubObject(this.@__BuildControldgCustomerFilter());
            @__parser.AddParsedSubObject(this.@__BuildControldgKodKisitlari());
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs before the tree is built, so the controls are added to an
            // initialized control.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
