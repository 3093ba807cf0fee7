/*
 * Declares an empty class whose only member is a parameterless constructor with an empty body.
 */
using System.Data.SqlClient;

namespace RCDesign.structure
{
    public class NETSISDIZAYN
    {
        public NETSISDIZAYN()
        {
        }
    }
}
