/*
 * The three data operations: insert, update and delete.
 */
namespace Dorlevel.Workflow
{
    public enum DMMethodType { Insert, Update, Delete }
}
