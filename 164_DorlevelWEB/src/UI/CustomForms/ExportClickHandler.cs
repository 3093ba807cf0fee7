/*
 * Declares the callback type for export clicks, which passes the export text as a string.
 */
namespace Dorlevel.WEB.UI.CustomForms
{
    public delegate void ExportClickHandler(string exportText);
}
