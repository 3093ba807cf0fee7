/*
 * An immutable pair of a module ID and a resource ID, used as a key for language resources. The
 * module ID is fixed at construction and cannot change afterwards.
 */
namespace Dorlevel.Core.Design.Web.Common.Design
{
    #region Class: LanguageResource
    /// <summary>
    /// Bu amaç için oluşturuldu.
    /// LBModule LanguageTablosuna ok
    /// </summary>
    public class LangResID
    {
        #region Assigned Fields
        private int moduleId;
        private int id;
        #endregion

        #region Assigned ReadOnly Properties
        public int ModuleID
        {
            get { return moduleId; }
        }
        public int ID
        {
            get { return id; }
        }
        #endregion

        #region Assigned Properties
        #endregion
        #region Assigned Private Properties
        #endregion
        #region Construction
        /// <summary>
        /// ModuleID stays 0 here. LanguageConverter.GetDisplayText treats 0 as "no module" and
        /// builds a LanguageResource from the ID alone.
        /// </summary>
        public LangResID(int ID)
        {
            id = ID;
        }

        public LangResID(int mID, int ID)
        {
            moduleId = mID;
            id = ID;
        }
        #endregion
    }
    #endregion
}
