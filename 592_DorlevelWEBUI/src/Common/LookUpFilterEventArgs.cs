/*
 * Event data holding one settable SQLFilter that handlers can read or replace.
 */
#region

using System;
using Dorlevel.Database.SQLQuery;

#endregion

namespace Dorlevel.WEB.UI.Common
{
    public class LookUpFilterEventArgs : EventArgs
    {
        private SQLFilter fFilter;

        public SQLFilter Filter
        {
            get { return fFilter; }
            set { fFilter = value; }
        }
    }
}
