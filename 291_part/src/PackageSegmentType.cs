/// <summary>
/// Product line of the branch (package segment) an order page is logged on to, read from
/// LogonDetail.PackageSegmentValue by DorlevelOrderPage to prefix the first serial document number
/// (A, B or C). The segments follow declaration order (0, 1, 2): no part numbers them otherwise.
/// </summary>
public enum PackageSegmentType
{
    NLite,
    NPlus,
    NPro
}
