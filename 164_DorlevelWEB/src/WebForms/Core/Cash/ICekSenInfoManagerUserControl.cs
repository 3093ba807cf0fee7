/*
 * Info controls can switch to new-record mode, expose their data row and raise an event with a
 * found flag when their data changes; the manager variant adds a BindData with no arguments.
 */
using Dorlevel.Core.UI;
using System;
using System.Data;

namespace Dorlevel.WEB.WebForms.Core.Cash
{
    /// <summary>
    /// RecFound is the flag the info control passes when its data changes.
    /// </summary>
    public delegate void OnCashInfoDataChangedHandler(Boolean RecFound);

    /// <summary>
    /// Found In Caption Type UserControls
    /// </summary>
    public interface IInfoControl
    {
        void NewRecordMode();
        DataRow InfoDataRow { get; }
        event OnCashInfoDataChangedHandler OnCashInfoDataChanged;
    }

    public interface ICekSenInfoManagerUserControl : IInfoControl
    {
        void BindData();
    }
}
