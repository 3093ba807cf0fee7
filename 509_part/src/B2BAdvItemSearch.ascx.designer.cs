public partial class B2BAdvItemSearch {
    
    /// <summary>
    /// SrcEditor control of B2BAdvItemSearch.ascx: the search editor (~/NUserControls/NPCommon/SearchEditor.ascx).
    /// </summary>
    protected global::ASP.nusercontrols_npcommon_searcheditor_ascx SrcEditor;
}
