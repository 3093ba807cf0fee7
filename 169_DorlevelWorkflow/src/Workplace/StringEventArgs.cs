using System;

namespace Dorlevel.Workflow.Workplace
{
    /// <summary>
    /// Serializable so it can be saved with a persisted workflow instance.
    /// </summary>
    [Serializable()]
    public class StringEventArgs : EventArgs
    {
        public string Data;
    }//End Class
}//End Namespace
