/*
 * Builds English error message texts by filling names into fixed format strings; the results are
 * passed to error helpers such as RaiseErrByCondition.
 */
using System;

namespace Dorlevel.Resource.Common
{
    public static class TextResource
    {
        #region Const
        private const String RES_EMPTY = "{0} can not be empty.";
        private const String RES_NULL = "{0} can not be null.";
        private const String RES_NOT_FOUND = "{0} could not found!";
        private const String RES_X_CANT_BE_Y = "{0} can not be {1}.";
        private const String RES_NOT_IMPLEMENTED = "This method is not implemented";
        #endregion

        #region Methods
        public static String CantBeEmpty(String str)
        {
            return String.Format(RES_EMPTY, str);
        }

        public static String CouldNotFound(string str)
        {
            return String.Format(RES_NOT_FOUND, str);
        }

        public static String CantBeNull(String str)
        {
            return String.Format(RES_NULL, str);
        }

        /// <summary>
        /// For example, ("ModuleId", "less than zero") gives "ModuleId can not be less than zero.",
        /// the message used by the LanguageResource.ModulId setter.
        /// </summary>
        public static string XCantBeY(string strX, string strY)
        {
            return string.Format(RES_X_CANT_BE_Y, strX, strY);
        }

        public static string NotImplemented
        {
            get { return RES_NOT_IMPLEMENTED; }
        }
        #endregion
    }
}
