/*
 * Declares the options of an invoice-details subreport: which date to use, which side to show, and
 * the settings for automatic TL conversion.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Core.Attributes;
using Dorlevel.DAL;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Core;

namespace Dorlevel.DAL.Core.Customer.Reports
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public enum DateTypeKV : int
    {
        [System.Runtime.Serialization.EnumMember()]
        RecordDate = 0,

        [System.Runtime.Serialization.EnumMember]
        DueDate = 1
    }

    /// <summary>
    /// The members have no explicit values, so Debit is 0 and Credit is 1. In DebitCreditType, 0
    /// means None.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public enum DebitCredit : int
    {
        [System.Runtime.Serialization.EnumMember]
        Debit,

        [System.Runtime.Serialization.EnumMember]
        Credit
    }

    /// <summary>
    /// Declares the settings only. Each implementer decides where DebitCredit, AutoTLConversion,
    /// AutoFXDate and AutoFXRate are stored.
    /// </summary>
    public interface iIFDOfInvoiceDetailsSubReport
    {
        DebitCredit DebitCredit { get; set; }

        bool AutoTLConversion { get; set; }

        DateTime AutoFXDate { get; set; }

        double AutoFXRate { get; set; }
    }
}
