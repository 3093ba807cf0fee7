using System;
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using System.Web.UI;
using Dorlevel.WEB.UI;
using Dorlevel.Database;
using System.Collections;
using Dorlevel.Database.Field;

using System.Linq;



namespace Dorlevel.WEB.UI
{
    /// <summary>
    /// Page bound to a UI object of type N, which works with POP type P.
    /// </summary>
    [RCDescAttribute(0, "RedCode package business layer web form class")]
    public class RCUIBusinessPage<N, P> : RCBusinessPage, IUIBusinessControlContainer
        where N : NECOUI<P>
        where P : NECOPOPS
    {
	    private N fUIObject = default(N);

        /// <summary>
        /// POP information must be collected before the functions are applied. Reading UIObject
        /// here creates the object.
        /// </summary>
        protected override void DoBeforeLibraryFormLoad()
        {
            //Base class'n tairny method'u
            base.DoBeforeLibraryFormLoad();
            //Aktif POPlarn toplanmas
            CollectPOPInformation();
            // Collectd POPlara gre pop functonlarnn uygulanmas
            ApplyPOPFunctions(UIObject);

        } // protected override void DoBeforeLibraryFormLoad() { ..


        protected override void OnPreRender(EventArgs e)
        {
            //Collectd POPlara gre pop renderlar uygulanr
            ApplyPOPRender(UIObject);
            base.OnPreRender(e);
        }

        protected virtual N CreateUIObject()
        {
            // Trace entries surround the creation when tracing is enabled.
            using (new BeforeAfterTrace(this, "CreateUIObject", "RCUIBusinessPage"))
                return RCControlContainerHelper.CreateUIObject<N, P>(this);
        }

        #region IUIBusinessControlContainer Members
        /// <summary>
        /// Activ POP kontroller dndrr..
        /// </summary>
        public IEnumerable<Control> ActivePOPControls
        {
            get { return RCControlContainerHelper.GetActivePOPControls(this); }
        }

        /// <summary>
        /// Active POP bileenleri dndrr
        /// </summary>
        public IEnumerable<System.ComponentModel.IComponent> ActivePOPComponents
        {
            get { return ActivePOPControls.Cast<System.ComponentModel.IComponent>(); ; }
        }

        #endregion

        #region Bll Kt m ? Base den miras alnan : base.InvokeBLL(type, methodName, args)

        /// <summary>
        /// The method which invokes the related method on target Bll...
        /// </summary>
        /// <param name="methodName">method name</param>
        /// <returns>returns an object that is customer himself/herself determined</returns>
        public object InvokeBll(string methodName)
        {
            // Passes a null type and null arguments to the three-argument overload.
            return this.InvokeBll((Type)null, methodName, null);
        }
        #endregion

        #region BaseNECOUI
        /// <summary>
        /// Returns active object as BaseNeconUI
        /// </summary>
        public BaseNECOUI BaseNECOUI
        {
            get
            {
                // BaseNECOUI and UIObject share one field, so whichever is read first creates the
                // object, and both return the same instance afterwards.
                if (RCCoreLib.Assigned(fUIObject))
                    return fUIObject;

                fUIObject = CreateUIObject();

                return fUIObject;
            } // get{ ...
        }// public BaseNECOUI BaseNECOUI {..
        #endregion

        #region UI Object
        /// <summary>
        /// Bu pagei bir UI object eer set edilmemise lazy loading ile setler..
        /// </summary>
        public N UIObject
        {
            get
            {
                if (RCCoreLib.NotAssigned(fUIObject))
                {
                    fUIObject = CreateUIObject();
                }
                return fUIObject;
            }
        } // public T UIObject {..
        #endregion
    }
}
