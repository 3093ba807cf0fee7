/*
 * UI-part contracts for sort ordering: every part raises OnRemove, an order part holds its
 * OrderPart, moves up or down and receives fields, and the container exposes rows and an add
 * event.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using Dorlevel.Core.UI.Filter;

namespace Dorlevel.Core.UI.OrderBy
{
    public interface IOrderItemPart
    {
        event EventHandler OnRemove;
    }

    public interface IOrderPart : IOrderItemPart
    {
        OrderPart OrderPart { get; set; }
        event EventHandler OnUp;
        event EventHandler OnDown;
        void SetArrays(Dictionary<string, FilterFieldInfo> fields, BaseNECOUI filterUI);
    }

    public interface IOrderParts : IOrderItemPart
    {
        IList Rows { get; }
        event EventHandler OnAddOrderBy;
    }
}
