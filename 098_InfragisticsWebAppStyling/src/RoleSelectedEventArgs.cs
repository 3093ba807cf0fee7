using System;
using Infragistics.Win;
using Infragistics.Win.AppStyling;
using Infragistics.Win.AppStyling.Runtime;

namespace Infragistics.Web.AppStyling
{
    /// <summary>
    /// The event arguments passed by the RoleSelected event.
    /// </summary>
    public class RoleSelectedEventArgs : EventArgs
    {
        #region Declarations

        /// <summary>
        /// All four values are stored as passed and exposed read-only; nothing checks them for null
        /// or for agreement between RoleName, ComponentRoleName and ComponentRole.
        /// </summary>
        private string roleName;
        private string componentRoleName;
        private ComponentRole componentRole;
        private Infragistics.Win.AppStyling.Runtime.RoleSelectionAction action;
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the RoleSelectedEventArgs class.
        /// </summary>
        public RoleSelectedEventArgs(string roleName, string componentRoleName, ComponentRole componentRole, RoleSelectionAction action)
        {
            this.roleName = roleName;
            this.componentRoleName = componentRoleName;
            this.componentRole = componentRole;
            this.action = action;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the action that occurred for which the Role was selected.
        /// </summary>
        public RoleSelectionAction Action
        {
            // The other values describe what was selected; this one records what caused the
            // selection.
            get { return this.action; }
        }


        /// <summary>
        /// Gets the full path name of the selected Role.
        /// </summary>
        public string RoleName
        {
            get { return this.roleName; }
        }

        /// <summary>
        /// Gets the name of the component role in the selected role.
        /// </summary>
        public string ComponentRoleName
        {
            get { return this.componentRoleName; }
        }

        /// <summary>
        /// Gets the component role selected from the selected role.
        /// </summary>
        public ComponentRole ComponentRole
        {
            get { return this.componentRole; }
        }

        #endregion
    }
}
