/*
 * One page of the designer: a list of its fields.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Design;

namespace RCDesign
{
    [Serializable()]
    public class NDesignPage
    {
        /// <summary>
        /// The list is created empty by the constructor and is a public field that callers may
        /// replace.
        /// </summary>
        public List<NDesignField> pageData;

        public NDesignPage()
        {
            pageData = new List<NDesignField>();
        }
    }
}
