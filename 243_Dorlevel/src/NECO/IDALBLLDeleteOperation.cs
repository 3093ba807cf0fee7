namespace Dorlevel.NECO
{
    /// <summary>
    /// Business object that deletes its current record when DALProcessor.SetData gets a delete.
    /// </summary>
    public interface IDALBLLDeleteOperation
    {
        void DeleteItem();
    }
}
