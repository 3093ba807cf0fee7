/*
 * Serializable page holding a public list of design fields, created empty in the constructor; it
 * can hold any NDesignField subclass.
 */
using System;
using System.Collections.Generic;

namespace RCDesign
{
    [Serializable]
    public class NDesignPage
    {
        #region FIELDS

        public List<NDesignField> pageData;

        #endregion FIELDS

        #region IMPLEMENTATION

        public NDesignPage()
        {
            pageData = new List<NDesignField>();
        }

        #endregion IMPLEMENTATION
    }
}
