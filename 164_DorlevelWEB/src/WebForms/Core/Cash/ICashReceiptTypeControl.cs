/*
 * Contract for cash receipt type controls. Each control reports its receipt type, its cash code,
 * date and direction, and whether it does its own insert, delete and update. It also gives a
 * customer ledger code, lists the POPs disabled in edit mode, and raises events to ask whether it
 * is active and to get full cash definition info.
 */
using System;
using System.Collections.Generic;
using Dorlevel.DAL.Core.Cash;
using Dorlevel.Core.UI;

namespace Dorlevel.WEB.WebForms.Core.Cash
{
    /// <summary>
    /// The control passes itself, so the handler answers for that exact instance and returns a
    /// Boolean.
    /// </summary>
    public delegate Boolean OnGetAmIActiveHandler(Dorlevel.WEB.UI.RCUserControl Self);

    public interface ICashReceiptTypeControl
    {
        //Page events
        event OnGetAmIActiveHandler OnGetAmIActive;

        //Base Methods
        CashReceiptType GetCashReceiptType();

        //Base Properties
        String CashCode { get; set; }
        DateTime CashDate { get; set; }
        IO InputOutput { get; set; }
        /// <summary>
        /// These three flags tell whether the control runs its own insert, delete and update.
        /// </summary>
        Boolean CustomInsert { get; }
        Boolean CustomDelete { get; }
        Boolean CustomUpdate { get; }
        CariMuh GetCustomerLegderCode();
        IEnumerable<NECOPOP> EditModeDisabledPOPs { get; }
        event OnGetFullCashDefInfoHandler OnGetFullCashDefInfo;
    }
}
