/*
 * Event arguments that carry a DataParam list, null until set.
 */
using System;
using System.Collections.Generic;

namespace Dorlevel.WEB.WebForms.Core.B2B.Common
{
    public class DataParamListEventArgs : EventArgs
    {
        public List<DataParam> List = null;
    }
}
