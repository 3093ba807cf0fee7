/*
 * Class-level description attribute that pairs a description text with a numeric resource id; the
 * text-only constructor uses id 0.
 */
using System;
using System.ComponentModel;

namespace Dorlevel.Core
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class RCDescAttribute : DescriptionAttribute
    {
        internal int FResourceId;
        internal string FDescription;
        public RCDescAttribute(int ResourceId, string Description)
        {
            this.FDescription = Description;
            this.FResourceId = ResourceId;
        }

        /// <summary>
        /// A description without a resource id (0).
        /// </summary>
        public RCDescAttribute(string Description)
            : this(0, Description)
        {
        }
        /// <summary>
        /// Overrides Description so that readers of DescriptionAttribute get the text passed to
        /// this attribute's constructor.
        /// </summary>
        public override string Description
        {
            get
            {
                return this.FDescription;
            }
        }

        public int ResourceId
        {
            get
            {
                return this.FResourceId;
            }
        }
    }
}
