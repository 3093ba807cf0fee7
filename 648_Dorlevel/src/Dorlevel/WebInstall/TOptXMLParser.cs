using System;
using System.Collections;

namespace Dorlevel.WebInstall
{
    /// <summary>
    /// The installation's options by name, and the $NAME$ macros that stand for them in texts.
    /// </summary>
    public class TOptXMLParser
    {
        private readonly Hashtable fOptionParams = new Hashtable();

        public Hashtable OptionParams { get { return fOptionParams; } }

        /// <summary>
        /// Replaces each $NAME$ whose NAME is an option with the option's value, e.g.
        /// "$TEMELSET_HOME$netopenx50.dll" gives "C:\Prog\netopenx50.dll".
        /// </summary>
        public string ReplaceMacros(string Text)
        {
            foreach (DictionaryEntry option in fOptionParams)
                Text = Text.Replace("$" + option.Key + "$", Convert.ToString(option.Value));
            return Text;
        }
    }
}
