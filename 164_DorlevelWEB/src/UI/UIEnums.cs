/*
 * Internal enums that name the four navigation buttons and the three kinds of info-table cell.
 */
namespace Dorlevel.WEB.UI
{
    internal enum ButtonTypes
    {
        First = 0,
        Prior = 1,
        Next = 2,
        Last = 3
    }

    internal enum InfoTableCellTypes
    {
        navigator = 0,
        code = 1,
        detail = 2
    }
}
