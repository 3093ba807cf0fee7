/*
 * Event argument types: one carries an item code fixed at construction, the other a public
 * DataParam list that stays null until a caller assigns it.
 */
using System;
using System.Collections.Generic;

namespace Dorlevel.WEB.WebForms.Core.RQ.Common
{
    public class ItemEventArgs : EventArgs
    {
        public ItemEventArgs(string itemCode)
        {
            fItemCode = itemCode;
        }
        private string fItemCode;
        public string ItemCode { get { return fItemCode; } }

    }


    public class DataParamListEventArgs : EventArgs
    {
        public List<DataParam> List;
    }


}
