/*
 * Names the three kinds of change, Insert, Update and Delete, with default values 0, 1 and 2.
 */
namespace Dorlevel.BLL.Core.Budget
{
    public enum RoleOperation
    {
        Insert,
        Update,
        Delete,


    }
}
