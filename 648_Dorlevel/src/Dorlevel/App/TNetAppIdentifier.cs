using DorlevelCOMLibrary;

using System.Reflection;

namespace Dorlevel.App
{
    /// <summary>
    /// Dorlevel uygulamasına uygulama ismini ve versiyonunu döndüren yapı
    /// </summary>
    public class TNetAppIdentifier : INetInterOp
    {
        /// <summary>
        /// Uygulama ismini ve versiyonunu getirir
        /// </summary>
        public object GetObject()
        {
            return Assembly.GetExecutingAssembly();
        }
    }
}
