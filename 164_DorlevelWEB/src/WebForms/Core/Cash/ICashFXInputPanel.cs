/*
 * Declares a delegate that returns UIActionData, and the contract for a cash FX input panel. The
 * panel holds the client IDs of its result and total components, the FX type and rate, and an
 * enabled flag for the type. It can load the rate and clear its values.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI.Actions;
using Dorlevel.DAL.Core.Cash;
using Dorlevel.POPS.Core.Cash;

namespace Dorlevel.WEB.WebForms.Core.Cash
{
    public delegate UIActionData AddActionEventHandler();

    public interface ICashFXInputPanel
    {
        string ResultComponentClientID { get; set; }
        string FXTotalComponentClientID { get; set; }
        byte FXType { get; set; }
        double FXRate { get; set; }
        void DoLoadFXRate();
        void DoClearValues();
        bool FXTypeEnabled { get; set; }
    }
}
