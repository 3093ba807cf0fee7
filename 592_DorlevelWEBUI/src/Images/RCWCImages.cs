/*
 * Names the GIF image files for this library's controls, grouped by purpose and, for the 24-pixel
 * icons, by state. A "_h" suffix marks the hot variant and "_d" the disabled one. The extension
 * methods turn an image name into a web resource URL: the resource name is the assembly's root
 * namespace, an optional sub-namespace, the "Images" folder and the file name, and the control's
 * type selects the assembly.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.WEB.UI.Common;

namespace Dorlevel.WEB.UI.Images
{
    public static class RCWCImages
    {
        /// <summary>
        /// Folder segment that is inserted between the namespace and the file name in every
        /// resource name.
        /// </summary>
        public const string PATH_IMAGE = "Images";

        public const string PIC_Splitter = "SplitBar.gif";
        public const string PIC_Search = "search.gif";

        #region Look up
        /// <summary>
        /// Uses the same file as PIC_Search.
        /// </summary>
        public const string PIC_LUEquals = "search.gif";
        public const string PIC_LUEquals_H = "search_h.gif";

        public const string PIC_LUStartw = "increase_indent16.gif";
        public const string PIC_LUStartw_H = "increase_indent16_h.gif";

        public const string PIC_LUContains = "news_find16.gif";
        public const string PIC_LUContains_H = "news_find16_h.gif";

        /// <summary>
        /// Several file names contain spaces, and those spaces are kept in the resource name.
        /// </summary>
        public const string PIC_LUStartwN = "Page Break.gif";
        public const string PIC_LUStartwN_H = "Page Break_h.gif";
        #endregion

        /// <summary>
        /// The sort images follow the same "_h" hot-variant pattern, except PIC_LUSortNone, which
        /// has no hot variant.
        /// </summary>
        public const string PIC_LUSortAsc = "sort_ascending.gif";
        public const string PIC_LUSortAsc_H = "sort_ascending_h.gif";

        public const string PIC_LUSortDesc = "sort_descending.gif";
        public const string PIC_LUSortDesc_H = "sort_descending_h.gif";

        public const string PIC_LUSortNone = "sort_none.gif";

        public const string PIC_UpdProgress = "UpdProgress.gif";

        #region Export pictures for Grid

        public const string PIC_ExpAcrobat = "Export Acrobat.gif";
        public const string PIC_ExpAcrobat_H = "Export Acrobat_H.gif";
        
        public const string PIC_ExpExcel = "Export Excel.gif";
        public const string PIC_ExpExcel_H = "Export Excel_H.gif";

        public const string PIC_ExpText = "Export Text.gif";
        public const string PIC_ExpText_H = "Export Text_H.gif";

        public const string PIC_ExpXPS = "Export XPS.gif";
        public const string PIC_ExpXPS_H = "Export XPS_H.gif";
        #endregion

        #region Pictures for Database operations

        public const string PIC_DBDel = "db delete.gif";
        public const string PIC_DBDel_H = "db delete_h.gif";

        public const string PIC_DBEdit = "db edit.gif";
        public const string PIC_DBEdit_H = "db edit_h.gif";

        public const string PIC_DBIns = "db insert.gif";
        public const string PIC_DBIns_H = "db insert_h.gif";
        #endregion

        public const string PIC_Progress = "ProgressIndicator.gif";

        /// <summary>
        /// Small 16-pixel icons with no state variants.
        /// </summary>
        public static class Size16x16
        {
            public const string PIC_Export = "export16.gif";
            public const string PIC_Import = "import16.gif";
            public const string PIC_Print = "print.gif";

            public const string Cancel_Square = "cancel_square16.gif";
        }

        /// <summary>
        /// The 24-pixel icons are split by state; Hot and Disabled have no print entry, so only
        /// Normal has one.
        /// </summary>
        public static class Size24x24
        {

            public static class Normal
            {
                public const string PIC_Export = "export24.gif";
                public const string PIC_Import = "import24.gif";
                public const string PIC_Print = "print24.gif";
                public const string PIC_NextSquare = "next_square24.gif";
                public const string PIC_PreviousSquare = "previous_square24.gif";
                
            }

            public static class Hot
            {
                public const string PIC_Export = "export24_h.gif";
                public const string PIC_Import = "import24_h.gif";

                public const string PIC_NextSquare = "next_square24_h.gif";
                public const string PIC_PreviousSquare = "previous_square24_h.gif";
            }

            public static class Disabled
            {
                public const string PIC_Export = "export24_d.gif";
                public const string PIC_Import = "import24_d.gif";
                public const string PIC_NextSquare = "next_square24_d.gif";
                public const string PIC_PreviousSquare = "previous_square24_d.gif";
            }
        }

        /// <summary>
        /// Returns an empty string when the page is unassigned. Otherwise it builds the resource
        /// name, for example root + ".Images.search.gif" with no sub-namespace, or root +
        /// ".Grid.Images.search.gif" with "Grid". webControl must be non-null because its type
        /// chooses the assembly for GetWebResourceUrl.
        /// </summary>
        private static string Internal_ImageURL(this Page ParPage, WebControl webControl, string Image, string rootNS)
        {
            if (RCCoreLib.NotAssigned(ParPage)) return "";
            if (RCCoreLib.NotAssigned(rootNS))
                rootNS = RCWCCommon.AssemblyRootNamespace();
            else
                rootNS = RCWCCommon.AssemblyRootNamespace() + "." + rootNS;
            string FullNsURL = rootNS + "." + PATH_IMAGE + "." + Image;
            return ParPage.ClientScript.GetWebResourceUrl(webControl.GetType(), FullNsURL);
        }

        /// <summary>
        /// Takes the namespace before the image name and swaps them for the private helper; this
        /// produces the same URL as ImageURL.
        /// </summary>
        public static string ImageURLFromDefaultAssembly(this Page ParPage, WebControl webControl, string imageNameSpace, string Image)
        {
            return Internal_ImageURL(ParPage, webControl, Image, imageNameSpace);
        }

        /// <summary>
        /// Identical to ImageURLFromDefaultAssembly and kept as a second public name.
        /// </summary>
        public static string ImageURL(this Page ParPage, WebControl webControl, string imageNameSpace, string Image)
        {
            return Internal_ImageURL(ParPage, webControl, Image, imageNameSpace);
        }
    }
}
