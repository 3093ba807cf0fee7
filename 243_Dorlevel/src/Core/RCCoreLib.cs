/*
 * Shared static and extension helpers used throughout the code. Assigned and NotAssigned give one
 * emptiness test that treats null, empty strings and DateTime.MinValue as unset. Other helpers
 * wrap values in a bracketed multi-value text format, and read attributes by reflection while
 * validating those that implement ICheckAttribute. The RaiseErr family builds a message with the
 * object's description and type, then creates and throws an exception of a given type by
 * reflection. Further helpers find and call implicit conversion operators, flatten exception
 * chains into text, and dispose objects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Remoting.Lifetime;
using System.Text;
using System.Xml.Serialization;
using System.Xml.XPath;
using Dorlevel.Resource.Common;
using System.Web.UI;
using System.Linq;
using System.ServiceModel;

namespace Dorlevel.Core
{
    /// <summary>
    /// RC Library static functions
    /// </summary>
    [RCDesc(0, "Core library static class")]
    public static class RCCoreLib
    {
        private static string MULTIPLE_VALUE_BEGIN
        {
            get { return "{<-"; }
        }
        private static string MULTIPLE_VALUE_END
        {
            get { return "->}"; }
        }

        /// <summary>
        /// Both markers only need to appear somewhere in the text, in any order or position.
        /// </summary>
        public static bool IsMultipleValue(string value)
        {
            return value.Assigned() && value.Contains(MULTIPLE_VALUE_BEGIN) && value.Contains(MULTIPLE_VALUE_END);
        }
        /// <summary>
        /// "a;b" becomes "{&lt;-a;b-&gt;}", and null or "" becomes an empty string.
        /// </summary>
        public static string ConvertToMultipleValueFormat(string value)
        {
            return value = value.Assigned() ? MULTIPLE_VALUE_BEGIN + value + MULTIPLE_VALUE_END : string.Empty;
        }
        /// <summary>
        /// Null or empty gives null, and unmarked text gives a one-element array. For marked text
        /// every marker is removed, the whole string is trimmed and split on ';', so "{&lt;-x ;
        /// y-&gt;}" gives "x " and " y", which are not trimmed one by one.
        /// </summary>
        public static string[] GetMultipleValues(string val)
        {
            if (val.NotAssigned())
                return null;
            if (!IsMultipleValue(val))
                return new string[]{val};
            return val.Replace(MULTIPLE_VALUE_BEGIN, "").Replace(MULTIPLE_VALUE_END, "").Trim().Split(new char[] { ';' });
        }

        public static bool ValidArray(this object[] AOO)
        {
            return AOO.Assigned() && AOO.Length > 0;
        }

        /// <summary>
        /// The result depends only on the runtime type's full name, so all instances of a type
        /// share it.
        /// </summary>
        public static int GetTypeHashCode(object o)
        {
            return ("RCObject" + o.GetType().FullName).GetHashCode();
        }
        public static RCDescAttribute GetRCDescAttribute(object obj)
        {
            return RCCoreLib.GetRCDescAttribute(obj.GetType());
        }

        /// <summary>
        /// Matches only public static op_Implicit methods declared on targetType that return
        /// targetType and whose first parameter has exactly the value's runtime type. A base-type
        /// parameter or an operator declared on the source type is not found.
        /// </summary>
        public static MethodInfo[] GetImplicitCastMethods(this object value, Type targetType)
        {
            return targetType.GetMethods(BindingFlags.Public | BindingFlags.Static).Where(a => a.Name.Equals("op_Implicit") 
                                                                                    && a.ReturnType.Equals(targetType)
                                                                                    && a.GetParameters().Length > 0 
                                                                                    && a.GetParameters().First().ParameterType.Equals(value.GetType())).ToArray();
        }

        //castMethodsParamter with GetImplicitCastMethods function could be for execution speed improvements
        public static object ImplicitCast(this object value, Type targetType)
        {
            return ImplicitCast(value, GetImplicitCastMethods(value, targetType), targetType);
        }

        /// <summary>
        /// Throws the default exception type when no operator matched, and otherwise invokes the
        /// first match.
        /// </summary>
        public static object ImplicitCast(this object value, MethodInfo[] castMethods, Type targetType)
        {
            RCCoreLib.RaiseErrByCondition(castMethods.Length.Equals(0), String.Format("Implicit convertion failed.No implicit operator method found to cast {0} to {1} type", value.GetType().Name,targetType.Name));
            return castMethods[0].Invoke(null, new object[] { value });
        }

        /// <summary>
        /// Inherited attributes are included, and all attributes found are validated before the
        /// first is returned. Returns null when there is none.
        /// </summary>
        public static RCDescAttribute GetRCDescAttribute(Type objectType)
        {
            object[] AOO = RCCoreLib.GetAttributes(objectType, typeof(RCDescAttribute), true);
            if (!RCCoreLib.ValidArray(AOO))
                return null;
            return AOO[0] as RCDescAttribute;
        }
        /// <summary>
        /// Returns the RCDesc description when the type has one, and otherwise the runtime type
        /// name.
        /// </summary>
        public static string GetDescription(this object o)
        {
            RCDescAttribute desc = RCCoreLib.GetRCDescAttribute(o);
            if (desc.Assigned())
                return desc.Description;
            if (o.Assigned())
                return o.GetType().Name;
            return string.Empty;
        }
        /// <summary>
        /// Always throws. ExcClass must derive from Exception (Exception itself is rejected) and
        /// must have a public (string) constructor, or a (string, Exception) constructor when an
        /// inner exception is given. Because GetDescription falls back to the type name, a non-null
        /// object always adds both lines: "Msg" on an undescribed type Foo becomes "Msg", CR,
        /// "Class description : Foo", CR, "Class type : Foo".
        /// </summary>
        public static void RaiseErr(object o, System.Type ExcClass, string Message, System.Exception InnerException)
        {
            if (!ExcClass.IsSubclassOf(typeof(Exception)))
            {
                throw new RCExceptionNoType("Excclass variable must be sub class of Exception class");
            }
            string strMesg = Message;
            if (o.Assigned())
            {
                string str2 = o.GetDescription();
                if (str2.Assigned())
                    strMesg = strMesg + RCConstants.CR + "Class description : " + str2;
                strMesg = strMesg + RCConstants.CR + "Class type : " + o.GetType().Name;
            }
            object ExcObj;
            if (InnerException.Assigned())
                ExcObj = Activator.CreateInstance(ExcClass, new object[] { strMesg, InnerException });
            else
                ExcObj = Activator.CreateInstance(ExcClass, new object[] { strMesg });
            throw ExcObj as System.Exception;
        }
        public static void RaiseErr(object o, System.Type ExcClass, string Message)
        {
            RaiseErr(o, ExcClass, Message, null);
        }
        public static void RaiseErr(System.Type ExcClass, string Message)
        {
            RaiseErr(null, ExcClass, Message, null);
        }
        public static void RaiseErrByCondition(bool RaiseCondition, object o, System.Type ExcClass, string Message)
        {
            if (RaiseCondition)
                RaiseErr(o, ExcClass, Message);
        }
        public static void RaiseErrByCondition(bool RaiseCondition, System.Type ExcClass, string Message)
        {
            if (RaiseCondition)
                RaiseErr(null, ExcClass, Message);
        }

        public static void RaiseErrByCondition(bool RaiseCondition, string Message)
        {
            if (RaiseCondition)
                RaiseErr(null, RCConstants.DEFAULT_EXCEPTION_TYPE, Message);
        }

        /// <summary>
        /// Strings count only when non-null and non-empty, so " " is assigned but "" is not. A
        /// DateTime counts only when above MinValue. Any other non-null value counts, including 0
        /// and false. A null Nullable is boxed to null and so is unassigned.
        /// </summary>
        public static bool Assigned(this object o)
        {
            if (o is string)
                return !string.IsNullOrEmpty((string)o);
            if (o is DateTime)
                return (DateTime)o > DateTime.MinValue;
            return o != null;
        }
        public static bool NotAssigned(this object o)
        {
            return !o.Assigned();
        }
        /// <summary>
        /// Only elements that implement ICheckAttribute are checked, and any of them may throw from
        /// its own validation.
        /// </summary>
        public static void CheckAttributes(object[] AOO)
        {
            if (RCCoreLib.ValidArray(AOO))
            {
                foreach (object obj in AOO)
                {
                    if (obj is ICheckAttribute)
                        ((ICheckAttribute)obj).CheckAttributeValue();
                }
            }
        }
        public static object[] GetAttributes(object o, System.Type attributeType, bool inherit)
        {
            return RCCoreLib.GetAttributes(o.GetType(), attributeType, inherit);
        }
        public static object[] GetAttributes(System.Type objectType, System.Type attributeType, bool inherit)
        {
            object[] AOO = objectType.GetCustomAttributes(attributeType, inherit);
            RCCoreLib.CheckAttributes(AOO);
            return AOO;
        }
        /// <summary>
        /// For example, typeof(List&lt;&gt;) with typeof(int) creates a List&lt;int&gt;, and args
        /// must match one of its constructors.
        /// </summary>
        public static object CreateGeneric(Type generic, Type[] innerTypes, params object[] args)
        {
           Type specificType = generic.MakeGenericType(innerTypes);
           return Activator.CreateInstance(specificType,args);
        }
        /// <summary>
        /// ArrayList.Contains compares with Equals, so boxed values match by value.
        /// </summary>
        public static bool isInList(this object o, params object[] list)
        {
            ArrayList al = new ArrayList(list);
            return al.Contains(o);
        }
        public static void DisposeObject(this IDisposable obj)
        {
            if (obj.Assigned())
            {
                obj.Dispose();
                // Finalization is suppressed after Dispose.
                GC.SuppressFinalize(obj);
            }
        }
        /// <summary>
        /// Values that are null or not IDisposable are ignored, and the rest go to the IDisposable
        /// overload.
        /// </summary>
        public static void DisposeObject(this object obj)
        {
            if (obj.Assigned())
            {
                if (obj is IDisposable)
                {
                    IDisposable iDisposeObject = obj as IDisposable;
                    RCCoreLib.DisposeObject(iDisposeObject);
                }
            }
        }
        /// <summary>
        /// Walks the InnerException chain from the outermost exception inwards, one message per
        /// line. For a FaultException carrying ExceptionDetail or RCExceptionDetail, the messages
        /// of the detail's own inner chain follow its message.
        /// </summary>
        public static string AllErrorMessage(this Exception e)
        {
            StringBuilder Messages = new StringBuilder();
            Exception ex= e;
            do
            {
                Messages.AppendLine(ex.Message);

                if (typeof(FaultException).IsInstanceOfType(ex))
                {
                    // Each generic cast yields null when the fault carries the other detail type
                    // or none, and then its loop is skipped.
                    var fex = ex as FaultException<ExceptionDetail>;
                    if (fex.Assigned())
                        for (ExceptionDetail details = fex.Detail; details.Assigned(); details = details.InnerException)
                            Messages.AppendLine(details.Message);

                    var rcfex = ex as FaultException<RCExceptionDetail>;
                    if (rcfex.Assigned())
                        for (RCExceptionDetail details = rcfex.Detail; details.Assigned(); details = details.InnerRCException)
                            Messages.AppendLine(details.Message);
                }

               
                ex = ex.InnerException;
            } while (ex.Assigned());
            return Messages.ToString();
        }

        public static string AllErrorTrace(this Exception e)
        {
            StringBuilder Messages = new StringBuilder();
            Exception ex = e;
            do
            {
                // Inserting at the front puts the innermost exception's trace first. No separator
                // is added between traces.
                Messages.Insert(0,ex.StackTrace);
                ex = ex.InnerException;
            } while (ex.Assigned());
            return Messages.ToString();
        }
        //Interface inspection
        public static bool IsInterfaceSupported(this object obj, Type interfaceType)
        {
            return IsInterfaceSupported(obj.GetType(), interfaceType);
        }
        /// <summary>
        /// GetInterfaces includes inherited interfaces, and the match is by exact Type equality.
        /// </summary>
        public static bool IsInterfaceSupported(this Type sourceType, Type interfaceType)
        {
            return sourceType.GetInterfaces().Where(p => p.Equals(interfaceType)).Count() > 0;
        }

        public static void Assert(bool assertCondition, string assertMessage)
        {
            // Throws when the condition is true, so callers pass the failure condition, not the
            // expected state.
            if (assertCondition)
                throw new RCValidationException(assertMessage);
        }

        public static bool IsEmpty<T>(this IEnumerable<T> valueList)
        {
            // Null counts as empty. Count() may enumerate the whole sequence.
            return valueList.NotAssigned() || valueList.Count() == 0;
        }

    }
}
