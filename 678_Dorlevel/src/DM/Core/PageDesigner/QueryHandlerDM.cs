/*
 * Runs a raw query string into a DataTable, and extracts the @-prefixed parameter names from a
 * query.
 */
using System;
using System.Data;

using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using System.Collections.Generic;

namespace Dorlevel.DM.Core.PageDesigner
{
    class QueryHandlerDM : NECOBasicDM
    {
        
        public DataTable GetDataTable(string Query)
        {
            DataTable dt = Fill(Query );


            return dt;

        }

        List<string> GetListOfParameterNames(string Query)
        {
            // Every punctuation mark except @ becomes a space before the split on spaces, so "IN
            // (@Id,@Code)" yields Id and Code, without the @.
            string[] words = RemovePunctiations( Query).Split(new char[]{' '},StringSplitOptions.RemoveEmptyEntries);

            List<string> params_ = new List<string>();

            foreach (string word in words)
            {
                if(word.StartsWith("@"))
                    params_.Add(word.Substring(1));
            }

            return params_;


        }

        string RemovePunctiations(string input)
        {
            string result = string.Empty ;

            int i;
            char c;

            for (i = 0; i < input.Length; i++)
            {
                c= input[i];
                // @ is exempted because char.IsPunctuation counts it as punctuation, and replacing
                // it would lose the parameter marker.
                if (c != '@' && char.IsPunctuation(c))
                {
                    result += ' ';
                }
                else
                {
                    result += c;
                }
            }

            return result;
        }

    }
}
