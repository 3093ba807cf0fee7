/*
 * Defines the types that carry order data to event handlers. OrderDataType marks a value as
 * belonging to master or detail data, and OrderEventArgs pairs that kind with a field name and
 * value for ModifyValueEvent handlers.
 */
using Dorlevel.WEB.UI;
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public enum OrderDataType
{
    Master,
    Detail
}

public delegate void ModifyDataTableEvent(System.Data.DataSet dataSet);
public delegate void ModifyValueEvent(OrderEventArgs args);


public class OrderEventArgs : EventArgs
{
    private OrderDataType fOrderDataType;
    private object fFieldValue;
    private string fFieldName;

    public OrderEventArgs(OrderDataType odt, string fieldName, object fieldValue)
    {
        fOrderDataType = odt;
        fFieldValue = fieldValue;
        fFieldName = fieldName;
    }
    public OrderDataType OrderDataType { get { return fOrderDataType; } }
    /// <summary>
    /// Only FieldValue has a setter, so a handler can replace the value it receives while the data
    /// type and field name stay fixed.
    /// </summary>
    public object FieldValue
    {
        get { return fFieldValue; }
        set { fFieldValue = value; }
    }
    public string FieldName { get { return fFieldName; } }
}
