/*
 * Describes a value provider that computes a double and lets callers register parameterless
 * callbacks for before and after the calculation.
 */
namespace Dorlevel.BLL.Core.Budget
{
    public delegate void Calculating();


    public delegate void Calculated();

    public interface IDataProviderExecuter
    {



        double Calculate();
        


        double GetValue();
       


        void SetOnCalculating(Calculating Calculating);


        void SetOnCalculated(Calculated Calculated);
    }
}
