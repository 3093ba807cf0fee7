using System;


namespace Dorlevel.Core.CRM.ExchangeIntegration
{







    /// <summary>
    /// Each type is a distinct bit, so types combine with bitwise OR. For example, Candidate |
    /// Survey is 0x09, and None, being 0, marks no type.
    /// </summary>
    [Flags]
    public enum CRMItemTypes : int
    {
        /// <summary>
        /// None
        /// </summary>
        None               = 0,
        /// <summary>
        /// Candidate
        /// </summary>
        Candidate          = 0x00000001,
        /// <summary>
        /// Opportunity
        /// </summary>
        Opportunity        = 0x00000002,
        /// <summary>
        /// Activity
        /// </summary>
        Activity           = 0x00000004,
        /// <summary>
        /// Survey
        /// </summary>
        Survey             = 0x00000008,
        /// <summary>
        /// Contact
        /// </summary>
        Contact            = 0x00000010,
        /// <summary>
        /// Complaint
        /// </summary>
        Complaint          = 0x00000020,
        /// <summary>
        /// ActivityTask
        /// </summary>
        ActivityTask       = 0x00000040,
        /// <summary>
        /// ActivityCalendar
        /// </summary>
        ActivityCalendar   = 0x00000080
    }





    /// <summary>
    /// Each item type is a single bit. For example, Calendar | Task gives 0x06.
    /// </summary>
    [Flags]
    public enum EWSItemTypes : int
    {
        /// <summary>
        /// None
        /// </summary>
        None       = 0,
        /// <summary>
        /// StickyNote
        /// </summary>
        StickyNote = 0x00000001,
        /// <summary>
        /// Calendar
        /// </summary>
        Calendar   = 0x00000002,
        /// <summary>
        /// Task
        /// </summary>
        Task       = 0x00000004,       
        /// <summary>
        /// Contact
        /// </summary>
        Contact    = 0x00000008,
        /// <summary>
        /// Message
        /// </summary>
        Message    = 0x00000010 
    }
}
