public partial class GridTest {
    
    /// <summary>
    /// NGrid2 control: the grid this test page fills with the KOD and IL columns of CARI1POPS.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Grid.NDBGrid NGrid2;
    
    /// <summary>
    /// RCDataSource1 control: the data source the grid reads (SourceRCDataSourceId).
    /// </summary>
    protected global::Dorlevel.WEB.UI.RCDataSource RCDataSource1;
}
