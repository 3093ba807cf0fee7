/*
 * Records which object had a role property changed and the name of that property. Both are fixed
 * at construction and exposed read-only.
 */
using System;

namespace Infragistics.Web.AppStyling
{
    class RolePropertyChangedEventArgs : EventArgs
    {
        
        #region Private Variables

        private object target = null;
        private string propertyName = null;

        #endregion Private Variables

        #region Constructor

        /// <summary>
        /// Neither argument is checked, so either may be null and is handed back exactly as given.
        /// </summary>
        public RolePropertyChangedEventArgs(object target, string propertyName)
        {
            this.target = target;
            this.propertyName = propertyName;
        }

        #endregion Constructor

        #region Event Properties

        public object Target
        {
            get
            {
                return this.target;
            }
        }

        public string PropertyName
        {
            get
            {
                return this.propertyName;
            }
        }

        #endregion Event Properties

    }
}
