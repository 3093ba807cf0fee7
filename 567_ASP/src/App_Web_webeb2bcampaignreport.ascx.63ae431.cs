/// <summary>
/// Shows a data table as a report grid, shows one chosen row in a detail area, and can turn the
/// grid's surrounding table into an HTML string. LoadUIDataWithDataTable binds the rows to dlItems,
/// hides the detail area and refreshes upItems. DoItemCommand copies the cells of the row that
/// raised the grid command into seven labels and shows that row's eighth cell in lblAcik.
/// renderThis renders tGrid, which contains the grid, to text.
/// </summary>
[Dorlevel.WEB.UI.BWFProgramAttribute(1)]
[Dorlevel.WEB.UI.BWFModuleAttribute(44)]
public class QuatazaB2BCampaignReport : Dorlevel.WEB.UI.RCBusinessUserControl {
    
    protected global::System.Web.UI.WebControls.DataGrid dlItems;
    
    protected global::System.Web.UI.WebControls.Label lbl0;
    
    protected global::System.Web.UI.WebControls.Label lbl1;
    
    protected global::System.Web.UI.WebControls.Label lbl2;
    
    protected global::System.Web.UI.WebControls.Label lbl3;
    
    protected global::System.Web.UI.WebControls.Label lbl4;
    
    protected global::System.Web.UI.WebControls.Label lbl5;
    
    protected global::System.Web.UI.WebControls.Label lbl6;
    
    protected global::System.Web.UI.HtmlControls.HtmlTable tblDet;
    
    protected global::System.Web.UI.WebControls.Label lblAcik;
    
    protected global::System.Web.UI.HtmlControls.HtmlTable tGrid;
    
    protected global::System.Web.UI.UpdatePanel upItems;
    
    protected global::System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected global::ASP.global_asax ApplicationInstance {
        get {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    public void LoadUIDataWithDataTable(System.Data.DataTable dtItems) {
		// Both detail controls are hidden on every load, so details of a row picked earlier never
		// appear beside newly bound rows.
		tblDet.Visible=false;
		lblAcik.Visible=false;
		// An empty table is bound too, so the grid does not keep its previous rows.
		dlItems.DataSource = dtItems;
		dlItems.DataBind(); 
        // Asking the update panel to re-render sends the rebound grid to the browser during a
        // partial postback.
        upItems.Update(); 
		
    }
    
    public void ItemBound(object sender, System.Web.UI.WebControls.DataGridItemEventArgs e) {
		}
    
    public System.Web.UI.WebControls.DataGrid Grid {
        get { return this.dlItems ;}
    }
    
    /// <summary>
    /// The row must have at least eight cells, because cells 0 to 7 are read and a shorter row
    /// makes the Cells indexer throw.
    /// </summary>
    public void DoItemCommand(object sender, System.Web.UI.WebControls.DataGridCommandEventArgs e) {
        
		System.Web.UI.WebControls.DataGridItem dgi = e.Item;
		
			lbl0.Text = dgi.Cells[0].Text;
		 
			lbl1.Text =  dgi.Cells[1].Text;
		 
			lbl2.Text =  dgi.Cells[2].Text;
		 
			lbl3.Text =  dgi.Cells[3].Text;
		 
			lbl4.Text =  dgi.Cells[4].Text;
		  
			lbl5.Text =  dgi.Cells[5].Text;
		
			lbl6.Text =  dgi.Cells[6].Text;
		tblDet.Visible=true;
		string ss = dgi.Cells[7].Text; ;
		// A line break goes before each asterisk, so "a*b*c" becomes "a<br/>*b<br/>*c" and each
		// starred item starts on its own line.
		lblAcik.Text = ss.Replace("*","<br/>*");	
		lblAcik.Visible = true;
		
		}
    
    public string renderThis() {
		System.IO.StringWriter stringWrite = new System.IO.StringWriter();
		System.Web.UI.HtmlTextWriter htmlWrite = new System.Web.UI.HtmlTextWriter(stringWrite);
		// Only tGrid and its child controls are rendered, into the string writer rather than the
		// page response.
		tGrid.RenderControl(htmlWrite);
		return stringWrite.ToString();
	}
}
