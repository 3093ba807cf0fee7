/*
 * UI-part contracts for a filter tree: each part holds an ItemPart, takes a level id and raises
 * OnRemove; groups expose rows and add events, and conditions receive fields and the filter UI.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using Dorlevel.Database.DAL;
using Dorlevel.Core;

namespace Dorlevel.Core.UI.Filter
{
    public interface IItemPart
    {
        ItemPart ItemPart { get; set; }
        void SetLevelId(string levelId);
        event EventHandler OnRemove;
    }

    public interface IGroupPart : IItemPart
    {
        IList Rows { get; }
        event EventHandler OnAddCondition;
        event EventHandler OnAddGroup;
    }

    public interface IConditionPart : IItemPart
    {
        void SetArrays(Dictionary<string, FilterFieldInfo> fields, BaseNECOUI filterUI);
    }
}
