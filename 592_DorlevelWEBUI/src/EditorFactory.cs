using System;
using System.Collections;
using System.Web.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.Core;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Common;
using Dorlevel.WEB.UI.Common;

namespace Dorlevel.WEB.UI
{
    /// <summary>
    /// Dorlevel database row editor factory class 
    /// </summary>
    public static class EditorFactory
    {
        /// <summary>
        /// Maps a data type to either a control Type or a user-control path string. A path entry is
        /// replaced by its loaded Type on first lookup.
        /// </summary>
        private static Hashtable fList = new Hashtable();

        /// <summary>
        /// Holds the control types that need an information label. The stored value is always true.
        /// </summary>
        private static Hashtable fInfoList = new Hashtable();

        /// <summary>
        /// Add new web control type to factory for the given data type
        /// </summary>
        /// <param name="dataType">data type to bind to editor control</param>
        /// <param name="webControlType"></param>
        private static void AddEditorType(Type dataType, Type webControlType)
        {
            // A second registration for the same data type is passed to RaiseErrByCondition as an
            // error condition.
            object o = fList[dataType];
            RCCoreLib.RaiseErrByCondition(o.Assigned(), string.Format("Duplicated web control {1} type for given {0} system data type in editor factory", dataType.Name, webControlType.Name));
            fList[dataType] = webControlType;
        }

        static EditorFactory()
        {
            AddEditorType(typeof(double), typeof(RCDoubleNumericEdit));
            AddEditorType(typeof(float), typeof(RCSingleNumericEdit));
            AddEditorType(typeof(decimal), typeof(RCDecimalNumericEdit));
            AddEditorType(typeof(Int16), typeof(RCInt16NumericEdit));
            AddEditorType(typeof(UInt16), typeof(RCUInt16NumericEdit));
            AddEditorType(typeof(Int32), typeof(RCInt32NumericEdit));
            AddEditorType(typeof(UInt32), typeof(RCUInt32NumericEdit));
            AddEditorType(typeof(Int64), typeof(RCInt64NumericEdit));
            AddEditorType(typeof(Byte), typeof(RCByteNumericEdit));
            AddEditorType(typeof(SByte), typeof(RCSByteNumericEdit));
            AddEditorType(typeof(string), typeof(RCTextEdit));
            AddEditorType(typeof(char), typeof(RCCharEdit));
            AddEditorType(typeof(DateTime), typeof(RCDateChooser));
            AddEditorType(typeof(EntityBranchId), typeof(RCEntityBranch));
            // Both bool and DBYesNo resolve to RCCheckBox.
            AddEditorType(typeof(bool), typeof(RCCheckBox));
            AddEditorType(typeof(DBYesNo), typeof(RCCheckBox));

            #region Information control registration
            // Lookup is by exact type, so derived types such as RCInt32NumericEdit do not match
            // unless registered themselves.
            AddInfoTypes(typeof(RCNumericEdit));
            AddInfoTypes(typeof(RCTextEdit));
            AddInfoTypes(typeof(RCDateChooser));
            #endregion
        }

        /// <summary>
        /// Checks a conttrol if requires a information label when necessary
        /// </summary>
        /// <param name="ctrlType"></param>
        /// <returns></returns>
        public static bool RequiresInformationLabel(Type ctrlType)
        {
            // An unregistered type gives Convert.ToBoolean(null), which is false.
            return Convert.ToBoolean(fInfoList[ctrlType]);
        }

        /// <summary>
        /// Add information labels too control
        /// </summary>
        /// <param name="ctrlType"></param>
        public static void AddInfoTypes(Type ctrlType)
        {
            object o = fInfoList[ctrlType];
            RCCoreLib.RaiseErrByCondition(o.Assigned(), string.Format("Duplicated info control {0} type in editor factory", ctrlType.Name));
            fInfoList[ctrlType] = true;
        }

        /// <summary>
        /// Add specific data type to factory to using in runtime.
        /// </summary>
        /// <param name="dataType">data type to bind to editor control</param>
        /// <param name="userControlTypeName">user control name (without extension)</param>
        public static void AddEditorType(Type dataType, string userControlTypeName)
        {
            object o = fList[dataType];
            RCCoreLib.RaiseErrByCondition(o.Assigned(), string.Format("Duplicated web control {1} type for given {0} system data type in editor factory", dataType.Name, userControlTypeName));
            fList[dataType] = userControlTypeName;
        }

        /// <summary>
        /// Checks if any editor description assigned to data type. Nothing to do with nullable type verification.
        /// If you want to use nullable type just pass it underlying value type
        /// </summary>
        /// <param name="dataType">datatype</param>
        /// <returns></returns>
        public static bool CheckEditor(Type dataType)
        {
            return fList[dataType].Assigned();
        }

        /// <summary>
        /// This function return database editor corresponding given data type. Usual control 
        /// would be implement IDatabaseEditor interface
        /// </summary>
        /// <param name="dataType"></param>
        /// <param name="args">arguments to control constructor if it is a code base control</param>
        /// <returns></returns>
        public static Control CreateEditor(Page page, Type dataType, params Object[] args)
        {
            Type wct = GetWebControlType(page,dataType);
            RCCoreLib.RaiseErrByCondition(wct.NotAssigned(), string.Format("There is not registered control class given type {0} to create editor", dataType.FullName));
            // Activator picks the constructor that matches args. With no args, a public
            // parameterless constructor is needed.
            return (Control)Activator.CreateInstance(wct, args);
        }

        /// <summary>
        /// This function return database editor corresponding given data type. Usual control 
        /// would be implement IDatabaseEditor interface
        /// </summary>
        /// <param name="dataType"></param>
        /// <returns></returns>
        public static Type GetWebControlType(Page page, Type dataType)
        {
            Object o = fList[dataType];
            // An unknown data type yields null rather than an error.
            if (o.NotAssigned())
                return null;

            if (o is Type)
                return o as Type;

            // The path is resolved from the application root as "~/" plus the registered name. The
            // page is needed only for this first load.
            Control c = page.LoadControl(page.ResolveClientUrl("~/" + o.ToString()));

            RCCoreLib.RaiseErrByCondition(c.NotAssigned(), string.Format("Given user file path {0} not found", o.ToString()));
            // Caches the loaded type in place of the path, so later calls skip LoadControl.
            fList[dataType] = c.GetType();
            return c.GetType();
        }
    }
}
