namespace Dorlevel.DAL.Core.Accounting
{
    /// <summary>
    /// 	<para> HTML Color Value </para>
    /// </summary>
    public enum HtmlColor 
    {
        /// <summary>
        /// Maroon is 0, so default(HtmlColor) is Maroon, not None; None is the last member.
        /// </summary>
        Maroon, 
        Red, 
        Orange, 
        Yellow, 
        Olive, 
        Purple, 
        Fuchsia, 
        White,
        Lime, 
        Green, 
        Navy,
        Blue, 
        Aqua, 
        Teal,
        Black,
        Silver,
        None,
    }
    /// <summary>
#if false // repeat of ProjectType in Accounting.cs, which is built
    /// General is 0 and Mining is 1, the same order in which DBProjectType lists 'A' and 'M'.
    /// </summary>
    public enum ProjectType 
    { 
        General, 
        Mining 
    }

    /// <summary>
#endif
    /// <para> Account's Code Group </para>
    /// </summary>
    public enum AccCodeProperty 
    { 
        /// <summary> General Group </summary>
        General,
        Minor, 
        Main, 
        Group, 
        BalanceSheet,
        IncomeStatement, 
        SpecialMinor, 
        SpecialMain, 
        /// <summary> Reporting Group </summary>
        ReportGroup,
        /// <summary>
        /// <para>Main account code of reporting group </para>
        /// </summary>
        MainReportGroup, 

    }
}
