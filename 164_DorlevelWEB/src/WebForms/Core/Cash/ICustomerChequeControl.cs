/*
 * Declares callbacks for day closing, with a sequence number, and for active date changes.
 */
using System;

namespace Dorlevel.WEB.WebForms.Core.Cash
{
    public delegate void OnDoDayClosingHandler(Int32 SeqNo);
    public delegate void OnCashActiveDateChangedHandler(DateTime ActiveDate);
}
