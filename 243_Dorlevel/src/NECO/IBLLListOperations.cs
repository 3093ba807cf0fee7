using Dorlevel.Database.DAL;

namespace Dorlevel.NECO
{
    /// <summary>
    /// List member of a business object that DALProcessor.SetData drives by row state.
    /// </summary>
    public interface IBLLListOperations
    {
        void DeleteItem(int activeRowIndex);
        object GetUpdateItem(int activeRowIndex);
        object GetInsertItem();
        object GetNewItem();
        NECODALRoot GetDALRoot();
    }
}
