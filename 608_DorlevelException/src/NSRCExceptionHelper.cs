/*
 * Turns an exception, its chain of inner exceptions and any WCF fault details it carries into an
 * RCExceptionHelper holding a layer, a category, a user-facing message, an optional workaround and
 * an error id. A static constructor subscribes eight handlers to a private event. GetHelper walks
 * the chain from the outermost exception inward and raises the event with each type name, message
 * and data, stopping as soon as a handler sets handled. Each handler compares the name with one
 * known exception type through IsSameType and fills the shared helper only on a match.
 */
using System;
using System.Collections;
using Dorlevel.Core;
using System.ServiceModel;
using System.Reflection;
using Dorlevel.WCF.WFDMService;
using System.Data.SqlClient;

namespace Dorlevel.Exceptions
{
    /// <summary>
    /// Layer a recognised exception is attributed to; the handlers below assign only BusinessLogic,
    /// Library and Database.
    /// </summary>
    public enum RCExceptionLayer
    {
        UserInterface = 0,
        BusinessLogic = 1,
        COMBusinessLogic = 2,
        DataAccess = 3,
        Library = 4,
        Database = 5
    }
    public enum RCExceptionCategory
    {
        Unknown = 0,
        Security = 1,
        Consistency = 2,
        Validation = 3,
        Recommend = 4,
        Reflection = 5 // çalışma zamanında yapılan hatalar. Tip yaratırken
    }
    /// <summary>
    /// Filled only by the handler that matches, so fields that handler skips keep their defaults:
    /// helperForSQLException, for example, leaves GlobalErrorId, SolutionWorkaround and Data null.
    /// </summary>
    public class RCExceptionHelper
    {
        public RCExceptionLayer Layer;
        public RCExceptionCategory Category;
        public string SimpleErrorMessage;
        public string SolutionWorkaround;
        public string GlobalErrorId;
        /// <summary>
        /// Set to true once the outermost exception's own type name fails to match, so true means
        /// the match came from an inner exception or from a fault detail.
        /// </summary>
        public bool IsChildException;
        public Hashtable Data;
    }
    /// <summary>
    /// The type is passed as a string so one handler serves both live exceptions and serialized
    /// fault details, which carry only a type name; handled is by ref so the caller can read what
    /// any subscriber set.
    /// </summary>
    public delegate void OnReviseException(string excTypeName, string excMessage, Hashtable data, RCExceptionHelper helper, ref bool handled);
    public static class RCExceptionHelperManager
    {
        /// <summary>
        /// Subscription order is invocation order. Every subscriber runs on each raise, and none
        /// checks handled, so each one relies on its own type test to stay out of the way.
        /// </summary>
        static RCExceptionHelperManager()
        {
            OnReviseException += helperForPackError;
            OnReviseException += helperForSecurity;
            OnReviseException += helperForTypeCaching;
            OnReviseException += helperForValidationException;
            OnReviseException += helperForDBException;
            OnReviseException += helperForSQLException;
            OnReviseException += helperForValidation;
            
            OnReviseException += helperForIWebFormWCFManager;
        }
        private static event OnReviseException OnReviseException;

        /// <summary>
        /// Tries an exact FullName match first. Otherwise it removes ", " plus the type's own
        /// assembly display name and collapses double brackets, so "N.RCException`1[[N.X,
        /// &lt;asm&gt;]]" compares equal to "N.RCException`1[N.X]" when &lt;asm&gt; is that
        /// assembly.
        /// </summary>
        static bool IsSameType(Type type, string name)
        {
            if (type.FullName.Equals(name))
                return true;

            string s1 = type.FullName.Replace(", " + type.Assembly.ToString(), "");
            s1 = s1.Replace("[[", "[").Replace("]]", "]");
            return (s1.Equals(name));
        }
        static void helperForIWebFormWCFManager(string excTypeName, string excMessage, Hashtable data, RCExceptionHelper helper, ref bool handled)
        {
            if (!IsSameType(typeof(RCException<IPageBLLManager>), excTypeName))
                return;
            helper.Layer = RCExceptionLayer.BusinessLogic;
            helper.Category = RCExceptionCategory.Reflection;
            helper.SimpleErrorMessage = "Business logic function can not create class or invoke function or pass parameter to function";
            helper.GlobalErrorId = "invokebll.001";
            handled = true;
        }
        static void helperForTypeCaching(string excTypeName, string excMessage, Hashtable data, RCExceptionHelper helper, ref bool handled)
        {
            // Compares against whatever Type TypeCaching.GetExceptionType supplies, not a typeof
            // expression.
            if (!IsSameType(TypeCaching.GetExceptionType, excTypeName))
                return;
            helper.Layer = RCExceptionLayer.Library;
            helper.Category = RCExceptionCategory.Reflection;
            helper.SimpleErrorMessage = "Given class type name could not found in assemblies";
            helper.GlobalErrorId = "reflection.001";
            handled = true;
        }
        static void helperForValidationException(string excTypeName, string excMessage, Hashtable data, RCExceptionHelper helper, ref bool handled)
        {
            if (!IsSameType(typeof(RCColumnValidatonException), excTypeName))
                return;
            helper.Layer = RCExceptionLayer.Database;
            helper.Category = RCExceptionCategory.Consistency;
            // Keeps the original message after a fixed prefix and a line break, so column-specific
            // detail still reaches the user.
            helper.SimpleErrorMessage = "Kullanıcı tanımlı kolon bazı güvenlik tanımlamaları." + Environment.NewLine + excMessage;
            helper.GlobalErrorId = "rcdb.validation";
            helper.Data = data;
            handled = true;
        }
        static void helperForDBException(string excTypeName, string excMessage, Hashtable data, RCExceptionHelper helper, ref bool handled)
        {
            if (!IsSameType(typeof(RCDBException), excTypeName))
                return;
            helper.Layer = RCExceptionLayer.Database;
            helper.Category = RCExceptionCategory.Unknown;
            helper.SimpleErrorMessage = "Veritabanından kaynaklanan hata. " + Environment.NewLine + excMessage;
            // GlobalErrorId is set only when data exists and holds the category key; a category
            // value of "12" gives "rcdb.12", and otherwise the id stays null.
            if (data != null && data["RCDBException_RCCATEGORY"].Assigned())
                helper.GlobalErrorId = "rcdb." + data["RCDBException_RCCATEGORY"].ToString();
            helper.Data = data;
            handled = true;
        }
        static void helperForSQLException(string excTypeName, string excMessage, Hashtable data, RCExceptionHelper helper, ref bool handled)
        {
            if (!IsSameType(typeof(SqlException), excTypeName))
                return;
            helper.Layer = RCExceptionLayer.Database;
            helper.Category = RCExceptionCategory.Unknown;
            helper.SimpleErrorMessage = "SQL server operation error";
            handled = true;
        }
        static void helperForValidation(string excTypeName, string excMessage, Hashtable data, RCExceptionHelper helper, ref bool handled)
        {
            if (!IsSameType(typeof(RCValidationException), excTypeName))
                return;
            helper.Layer = RCExceptionLayer.BusinessLogic;
            helper.Category = RCExceptionCategory.Validation;
            helper.SimpleErrorMessage = "Business rule validation error";
            helper.GlobalErrorId = "validation.001";
            helper.Data = data;
            handled = true;
        }
        static void helperForSecurity(string excTypeName, string excMessage, Hashtable data, RCExceptionHelper helper, ref bool handled)
        {
            // Unlike the other handlers, this one also sets SolutionWorkaround so the user gets a
            // next step.
            if (!IsSameType(typeof(Dorlevel.Packages.PackSecurityException), excTypeName))
                return;
            helper.Layer = RCExceptionLayer.Library;
            helper.Category = RCExceptionCategory.Security;
            helper.SimpleErrorMessage = "RedCode security error";
            helper.SolutionWorkaround = "Please contact with your Dorlevel administrator";
            helper.GlobalErrorId = "error.001";
            helper.Data = data;
            handled = true;
        }
        static void helperForPackError(string excTypeName, string excMessage, Hashtable data, RCExceptionHelper helper, ref bool handled)
        {
            if (!IsSameType(typeof(RCException<Dorlevel.Packages.Globals.RCPackGlobal>), excTypeName))
                return;
            helper.Layer = RCExceptionLayer.Library;
            helper.Category = RCExceptionCategory.Security;
            helper.SimpleErrorMessage = "Veri merkezi - uygulama katmanı arasındaki bağlantı hatası";
            helper.SolutionWorkaround = "Sisteme tekrar giriş yapmak zorundasınız";
            helper.GlobalErrorId = "error.002";
            helper.Data = data;
            handled = true;
        }

        /// <summary>
        /// Returns null when there are no subscribers or when nothing in the chain matches.
        /// Otherwise it returns the helper that the first matching handler filled.
        /// </summary>
        public static RCExceptionHelper GetHelper(this System.Exception exc)
        {
            if (OnReviseException.NotAssigned())
                return null;

            // One instance is shared by every raise. Non-matching handlers write nothing to it, so
            // only the matching handler's values and IsChildException end up in it.
            RCExceptionHelper result = new RCExceptionHelper();
            bool handled = false;

            // A null starting exception skips the loop and falls through to the null result.
            for (; exc.Assigned(); exc = exc.InnerException)
            {
                Hashtable data = null;

                // Only exceptions implementing IRCExceptionData pass data to the handlers; for all
                // others, handlers that store Data get null.
                if (exc is IRCExceptionData)
                    data = (exc as IRCExceptionData).Data;

                OnReviseException(exc.GetType().FullName, exc.Message, data, result, ref handled);
                if (handled)
                    return result;
                
                result.IsChildException = true;
                // A FaultException's own type name rarely matches, so the server-side exception is
                // taken from the typed detail chain instead. RCExceptionDetail links through
                // InnerRCException and carries Data, while the WCF ExceptionDetail links through
                // InnerException and has no data, so null is passed for it.
                if (typeof(FaultException).IsInstanceOfType(exc))
                {
                    FaultException<RCExceptionDetail> fe = exc as FaultException<RCExceptionDetail>;
                    if (fe.Assigned())
                    {
                        for (RCExceptionDetail exd = fe.Detail; exd.Assigned(); exd = exd.InnerRCException)
                        {
                            OnReviseException(exd.Type, exd.Message, exd.Data, result, ref handled);
                            if (handled)
                                return result;
                        }
                    }
                    // A fault has one concrete generic type, so at most one of the two detail
                    // loops finds a detail.
                    FaultException<ExceptionDetail> fc = exc as FaultException<ExceptionDetail>;
                    if (fc.Assigned())
                    {
                        for (ExceptionDetail exd = fc.Detail; exd.Assigned(); exd = exd.InnerException)
                        {
                            OnReviseException(exd.Type, exd.Message, null, result, ref handled);
                            if (handled)
                                return result;
                        }
                    }
                }
            }
            // A helper with only IsChildException set is thrown away here.
            return null;
        }
    }
    /// <summary>
    /// window forms which implement this class can get RCExceptionHelper according to exception thrown
    /// </summary>
    public interface ISetRCExceptionHelper
    {
        /// <summary>
        /// Lets a form receive the helper that GetHelper produced for an exception shown inside it.
        /// </summary>
        void SetRCExceptionHelper(RCExceptionHelper helper);
        string ContainerCaption { get; set; }
    }
}
