/*
 * Value kinds for validation: string, integer, double, date and currency.
 */
using System;

namespace Dorlevel.WEB.Validation
{
    public enum RCValidationDataType
    {
        String,
        Integer,
        Double,
        Date,
        Currency
    }
}
