using System;
using System.Runtime.InteropServices;

namespace Dorlevel.Core
{
    // Wrapper class for com objects implements IDisposable
    public sealed class RCCOMObject<T> : IDisposable
    {
        /// <summary>
        /// 0xC800 is 51200 bytes. The same amount is added on construction and removed in Dispose,
        /// so the two must stay paired.
        /// </summary>
        private const long AVG_UNMANAGED_MEMSIZE = 0xC800;
        private T fT;
        public RCCOMObject()
        {
            // Force the GC to perform a collection if needed.
            GC.AddMemoryPressure(AVG_UNMANAGED_MEMSIZE);           
            fT = Activator.CreateInstance<T>();
        }

        public void Dispose()
        {            
            // Releases the COM reference now instead of at finalization (a managed stand-in of the
            // library holds none). Dispose must run exactly once per instance to keep the memory
            // pressure balanced.
            if (Marshal.IsComObject(this.fT))
                Marshal.ReleaseComObject(this.fT);
            this.fT = default(T);
            GC.SuppressFinalize(this); 
            GC.RemoveMemoryPressure(AVG_UNMANAGED_MEMSIZE);    // Remove back the pressure
        }

        public T COMObj
        {
            get { return this.fT; }
        }
    }
}
