/*
 * Turns a reference key into typed IntegrationData. Parse reads the first two characters as a
 * module number, GetParser picks a parser class for that number, and that parser's InternalParse
 * splits the rest of the key by fixed positions. Null comes back when the key is missing or short,
 * when the prefix is not a number, when no parser matches, or when the parser rejects the key.
 * Parse stamps the module number on the result afterwards, so subclasses never set ModuleID
 * themselves.
 */
namespace Dorlevel.DAL.Core.Accounting
{
    using Dorlevel.Core;

    public abstract class EntegRefKeyParser
    {
        protected abstract IntegrationData InternalParse(string refKey);
        public static IntegrationData Parse(string refKey)
        {
            // A key that fails the RCCoreLib.Assigned check or is shorter than two characters
            // skips straight to the null at the end.
            if (RCCoreLib.Assigned(refKey) && (refKey.Length >= 2))
            {
                string s = refKey.Substring(0, 2);
                int result = -1;
                // int.TryParse allows surrounding whitespace and a sign, so "06" and " 6" both
                // give 6. "-1" parses but matches no case, and a non-numeric prefix such as "AB"
                // gives null.
                if (int.TryParse(s, out result))
                {
                    EntegRefKeyParser parser = GetParser(result);
                    IntegrationData data = null;
                    if (RCCoreLib.Assigned(parser))
                    {
                        data = parser.InternalParse(refKey);
                        if (RCCoreLib.Assigned(data))
                        {
                            // This is set after InternalParse because modules 7 to 10 share one
                            // parser, so ModuleID is the only record of which of them the key came
                            // from.
                            data.ModuleID = result;
                        }
                    }
                    return data;
                }
            }
            return null;
        }

        /// <summary>
        /// Builds a fresh parser on each call. Numbers outside 1, 6 and 7–11, such as 2 or 12,
        /// return null, which makes Parse return null.
        /// </summary>
        private static EntegRefKeyParser GetParser(int moduleID)
        {
            switch (moduleID)
            {
                case 1:
                    return new InvoiceIntegrationParser();

                case 6:
                    return new CashIntegrationParser();

                case 7:
                case 8:
                case 9:
                case 10:
                    return new CPNIntegrationParser();

                case 11:
                    return new StatementIntegrationParser();
            }
            return null;
        }
    }
}
