/*
 * Declares the entries for a report comment record, generic over any DAL type derived from
 * BaseReportCommentDAL. DoInit adds six entries, CommentId, ReportId, UserId, Header, Comment and
 * ComTimeStamp, each with a LanguageResource, and Comment is the only one given a required
 * validation.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Common;
using Dorlevel.Core;


namespace Dorlevel.POPS.Common
{
    public class BaseReportCommentPOPS<D> : NECOPOPS
        where D : BaseReportCommentDAL
    {
        /// <summary>
        /// The base constructor receives the type argument D rather than a fixed type, so each
        /// closed subclass passes its own DAL type.
        /// </summary>
        public BaseReportCommentPOPS()
            : base(typeof(D))
        {
        }

        protected override void DoInit()
        {
            NECOPOPForDAL tmpPOP;
            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new LanguageResource(0);
            Add("CommentId", tmpPOP);

            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new LanguageResource(0);
            Add("ReportId", tmpPOP);

            tmpPOP = new NECOPOPForDAL();            
            tmpPOP.LanguageResource = new LanguageResource(531);
            Add("UserId", tmpPOP);

            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new LanguageResource(162);
            Add("Header", tmpPOP);
            
            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new LanguageResource(1464);
            tmpPOP.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            Add("Comment", tmpPOP);
            
            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new LanguageResource(198);
            Add("ComTimeStamp", tmpPOP);
        }
    }
}
