/*
 * Delegate that receives a DAL object of a NECODALRoot type.
 */
namespace Dorlevel.Database.DAL
{
    public delegate void OnDALControl<T>(T dalObject) where T : NECODALRoot;
}
