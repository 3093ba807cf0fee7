/*
 * Validates IBAN code values through IBANUtil.Check for ICodeIdOperation. The primary-key check
 * from IPrimaryKeyOperation is not provided and throws NotSupportedException for any input.
 */
using System;
using Dorlevel.Database.DAL;

using Dorlevel.Core.CheckPromissoryNotes;

namespace Dorlevel.DM.Core.CheckPromissoryNotes
{
    public class IBANValidationDM : NECOBasicDM, ICodeIdOperation, IPrimaryKeyOperation
    {
        #region ICodeIdOperation Members

        public bool CheckCodeIdValue(string codeValue)
        {
            return IBANUtil.Check(codeValue);
        }

        #endregion

        #region IPrimaryKeyOperation Members

        public bool CheckPrimaryKeyRecord(params object[] pkValues)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
