/*
 * Plain, non-AJAX base for parts that adds nothing to RCWebPart.
 */
using System.Web;
using System.Web.UI;

namespace RCWebPart
{
    public class RCSimpleWebPart : RCWebPart
    {
        public RCSimpleWebPart()
        {

        }
    }
}
