/*
 * Holds a database parameter's name, its .NET type and its value.
 */
using System;

namespace Dorlevel.Database.DAL
{
    public class BasicDBParameter
    {
        public string Name;
        public Type NativeType;
        public object Value;
    }
}
