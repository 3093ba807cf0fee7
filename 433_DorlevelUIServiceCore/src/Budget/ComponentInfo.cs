/*
 * Carries one budget component's identity, its budget, its parent and the user's role, along with
 * status, type, child flag and parent type. Enum values are held in byte fields behind enum-typed
 * properties. Each constructor fills a different subset and leaves the rest at their defaults.
 */
using System;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;

namespace Dorlevel.UIService.Core.Budget
{
    /// <summary>
    /// Because the class is serializable, the private fields are what get stored, so the enum
    /// properties travel as plain bytes.
    /// </summary>
    [Serializable]
    public class ComponentInfo
    {
        private int fComponentId;
        public int ComponentId { 
            set { fComponentId = value; }
            get { return fComponentId; }
        }

        private int fParentId;
        public int ParentId
        {
            set { fParentId = value; }
            get { return fParentId; }
        }

        private int fBudgetId;
        public int BudgetId { 
            set { fBudgetId = value; }
            get { return fBudgetId; }
        }

        /// <summary>
        /// The setter converts the enum with Convert.ToByte, which throws OverflowException for an
        /// underlying value outside 0–255. The getter casts the byte back, so a number with no
        /// named enum member is returned as that bare number.
        /// </summary>
        private byte fUserRole;
        public BudgetUserRole UserRole { 
            set { fUserRole = Convert.ToByte( value); }
            get { return (BudgetUserRole)Convert.ToByte(fUserRole); }
        }

        private byte fStatus;

        public ComponentStatus Status { 
            set { fStatus = Convert.ToByte( value); }
            get { return (ComponentStatus)Convert.ToByte(fStatus); }
        }

        private byte fType;

        public ComponentType Type { 
            set { fType = Convert.ToByte( value); }
            get { return (ComponentType)Convert.ToByte(fType); }
        }

        private bool fHasChild;
        public bool HasChild
        {
            get { return fHasChild; }
            set { fHasChild = value; }
        }

        private byte fParentType;

        public ComponentType ParentType
        {
            set { fParentType = Convert.ToByte(value); }
            get { return (ComponentType)Convert.ToByte(fParentType); }
        }
        
        public ComponentInfo()
        { }

        /// <summary>
        /// Sets only budget, parent and role; ComponentId stays 0, Status, Type and ParentType stay
        /// at byte 0, and HasChild stays false.
        /// </summary>
        public ComponentInfo(int budId, int parentId, BudgetUserRole role)
        {
            this.BudgetId = budId;
            this.UserRole = role;
            this.ParentId = parentId;
        }

        /// <summary>
        /// Argument order differs from the previous constructor: the component id comes first and
        /// parentId moves to the end.
        /// </summary>
        public ComponentInfo(int compId, int budId, BudgetUserRole role, int parentId)
        {
            this.ComponentId = compId;
            this.BudgetId = budId;
            this.UserRole = role;
            this.ParentId = parentId;
        }

        /// <summary>
        /// Fills every field, with parentId again last, so callers moving between overloads must
        /// watch the argument positions.
        /// </summary>
        public ComponentInfo(int compId, int budId, BudgetUserRole role, ComponentStatus status, ComponentType type, bool hasChild, ComponentType parentType, int parentId)
        {
            this.ComponentId = compId;
            this.BudgetId = budId;
            this.UserRole = role;
            this.Status = status;
            this.Type = type;
            this.HasChild = hasChild;
            this.ParentType = parentType;
            this.ParentId = parentId;
        }
    }


}
