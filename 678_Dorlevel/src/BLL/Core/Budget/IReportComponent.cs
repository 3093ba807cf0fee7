using System.Collections.Generic;
using System.Collections;


namespace Dorlevel.BLL.Core.Budget
{
    /// <summary>
    /// Components form a tree, reached upward through GetParentId and downward through GetChilds.
    /// </summary>
    public interface IReportComponent
    {

           int GetComponentId();
          
          
          
            string GetComponentName();
            


        /// <summary>
        /// Gives the id of the parent component, which matches that parent's GetComponentId.
        /// </summary>
        int GetParentId();
        


        /// <summary>
        /// Returns whether a component has any childs.
        /// </summary>
        /// <returns>True, if there is any child component. Else false.</returns>
        bool HasChild();
        

        /// <summary>
        /// Gets the report term list.
        /// </summary>
        /// <returns>The Term List.</returns>
        TermList GetTermList();


        /// <summary>
        /// Gets the child report components
        /// </summary>
        /// <returns>The child report components.</returns>
        ComponentList GetChilds();


        /// <summary>
        /// Returns a report term whose Id is equals to the given TermId value if any. Else returns null.
        /// </summary>
        /// <param name="TermId">Term Id</param>
        /// <returns>The Report Term if any. Else null.</returns>
        ComponentTermValue GetTermById(int TermId);


        /// <summary>
        /// Returns a report term whose Number is equals to the given Number value if any. Else returns null.
        /// </summary>
        /// <param name="TermNumber">Term Number</param>
        /// <returns>The Report Term if any. Else null.</returns>
        ComponentTermValue GetTermByTermNumber(int TermNumber);


        /// <summary>
        /// Gets the report values by the given term id.
        /// </summary>
        /// <param name="TermId">Term Id.</param>
        /// <returns>The report values by the given id.</returns>
        ReportValues GetReportValuesByTermId(int TermId, Hashtable FXRates);

    }
}
