/*
 * Parameterless delegate that returns a DPartId value as a string.
 */
namespace Dorlevel.WEB.WebForms.Core.Cash
{
    public delegate string OnGetDPartIdHandler();
}
