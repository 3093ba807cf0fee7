using System;
using System.IO;
using System.Reflection;

namespace Dorlevel.WebInstall
{
    /// <summary>
    /// A public method of a type in a DLL, run by name: FileName is the DLL (beside the running
    /// program unless rooted), NameSpace the full name of the type.
    /// </summary>
    public class TRunDLLMethod
    {
        public string FileName { get; set; }

        public string NameSpace { get; set; }

        public object Run(string MethodName, object[] Args)
        {
            string path = Path.IsPathRooted(FileName) ? FileName : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FileName);
            Type type = Assembly.LoadFrom(path).GetType(NameSpace, true);
            MethodInfo method = type.GetMethod(MethodName, BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance);
            if (method == null)
                throw new MissingMethodException(NameSpace, MethodName);
            return method.Invoke(method.IsStatic ? null : Activator.CreateInstance(type), Args);
        }
    }
}
