/*
 * Holds a caption resource and a required flag, which are fixed at construction, plus a list of
 * child entries that callers can fill, so instances can be nested into a tree.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Dorlevel.Core;
using System.Web.UI.WebControls;

namespace Dorlevel.WEB.UI.Common
{
    [ToolboxItem(false)]
    public class PFVData
    {
        private CaptionResource fCaption;
        private bool fRequired;
        /// <summary>
        /// Starts empty for each instance, and the getter exposes this same list, so callers add
        /// children to it directly.
        /// </summary>
        private List<PFVData> fChilds = new List<PFVData>();

        public PFVData(CaptionResource captionResource, bool required)
        {
            fCaption = captionResource;
            fRequired = required;
        }

        /// <summary>
        /// Creates an entry that is not required.
        /// </summary>
        public PFVData(CaptionResource captionResource)
            : this(captionResource, false)
        {
        }

        public CaptionResource CaptionResource { get { return fCaption; } }
        public bool Required { get { return fRequired; } }
        public List<PFVData> Childs { get { return fChilds; } }
    }
}
