/*
 * Pairs a reflected property with a DataColumn in two public fields.
 */
namespace Dorlevel.Database.DAL {
    public class InternalFieldCache {

        public System.Reflection.PropertyInfo PI;
        public System.Data.DataColumn DC;
    }
}
