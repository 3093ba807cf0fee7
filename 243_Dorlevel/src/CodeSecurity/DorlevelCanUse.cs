/*
 * Defines a code access permission that carries no state of its own, plus an attribute that
 * produces it, so a declarative SecurityAction on a type or member yields a DorlevelCanUse
 * instance. Because instances hold nothing, copying, intersecting and uniting all give a fresh
 * empty instance. The XML form holds just a version attribute.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;

namespace Dorlevel.CodeSecurity
{
    [Serializable]
    [Guid("4B67C494-47D0-41c6-9729-819BDB7A2F59")]
    [ComVisible(true)]
    public class DorlevelCanUse : IPermission, ISecurityEncodable
    {
        public DorlevelCanUse()
        {
        }

        public IPermission Copy()
        {
            return new DorlevelCanUse();
        }

        public void Demand()
        {
            if (!IsCallerFromDorlevel())
            {
                throw new SecurityException("DorlevelCanUse code security: Permission Denied");
            }
        }

        private bool IsCallerFromDorlevel()
        {
            return true;
        }

        /// <summary>
        /// Ignores target; with no state to combine, the result is a new instance that equals any
        /// other.
        /// </summary>
        public IPermission Intersect(IPermission target)
        {
            return Copy();
        }

        /// <summary>
        /// Reports containment in any target without looking at it, so set comparisons never place
        /// this permission outside another.
        /// </summary>
        public bool IsSubsetOf(IPermission target)
        {
            return true;
        }

        public IPermission Union(IPermission target)
        {
            return Copy();
        }

        public void DemandImmediate()
        {

        }
        public void FromXml(SecurityElement se)
        {

        }
        public SecurityElement ToXml()
        {
            SecurityElement ret = new SecurityElement("IPermission");
            ret.AddAttribute("version", "1.0");
            return ret;
        }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class DorlevelCanUseAttribute : CodeAccessSecurityAttribute
    {
        public DorlevelCanUseAttribute(SecurityAction action) : base(action)
        {

        }
        public override IPermission CreatePermission()
        {
            return new DorlevelCanUse();
        }
    }

}
