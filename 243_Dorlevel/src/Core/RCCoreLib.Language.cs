/*
 * Resolves language resources into display strings. LangaugeBag collects LanguageResource objects
 * keyed by their hash codes, LoadResources sends the unresolved ones in a single call to the data
 * center channel and replaces each with the returned string, and lookups then read the stored
 * text. LanguageContext wraps that channel call, opening and disposing a DataCenterFactory when no
 * channel is given, and falling back to the current logon detail.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Dorlevel.Database;
using Dorlevel.WCF;
using Dorlevel.WCF.DataCenter;

namespace Dorlevel.Core {
    public class LangaugeBag
    {

        private Hashtable fList;

        public LangaugeBag(Hashtable list)
        {
            fList = list;
        }

        public LangaugeBag()
        {
            fList = new Hashtable();
        }

        /// <summary>
        /// Null resources are ignored, and a resource whose hash code is already present keeps the
        /// first entry, so resources with equal hash codes share one slot.
        /// </summary>
        public void Add(LanguageResource langRes)
        {
            if (RCCoreLib.Assigned(langRes))
            {
                Int32 hashLanguageResource = langRes.GetHashCode();
                if (RCCoreLib.NotAssigned(this.fList[hashLanguageResource]))
                {
                    this.fList[hashLanguageResource] = langRes;
                }
            }
        }

        public void LoadResources(LogonDetail logonDetail)
        {
            using (DataCenterFactory f = DataCenterFactory.CreateInstance())
            {
                this.LoadResources(logonDetail, f);
            }
        }

        public void LoadResources(LogonDetail logonDetail, RCServiceFactory<IDataCenterChannel> dcf)
        {
            // Only values still holding a LanguageResource are sent, so entries already resolved
            // to strings by an earlier load are skipped.
            if (this.fList.Count > 0)
            {
                List<LanguageResource> resourceList = new List<LanguageResource>(this.fList.Count);
                List<Object> keys = new List<object>(this.fList.Count);
                foreach (System.Collections.DictionaryEntry kp in this.fList)
                {
                    if (kp.Value is LanguageResource)
                    {
                        resourceList.Add((LanguageResource)kp.Value);
                        keys.Add(kp.Key);
                    }
                }

                if (resourceList.Count > 0)
                {
                    // The i-th returned string is written under the i-th collected key, so the
                    // service must answer in request order; for resources A and B, res {"a","b"}
                    // makes fList[hash(A)] = "a".
                    String[] res = LanguageContext.GetResources(dcf.Channel, logonDetail, resourceList);
                    for (int i = 0; i < res.Length; i++)
                    {
                        this.fList[keys[i]] = res[i];
                    }
                }//end if
            }//end if
        }

        public String GetContextDataValue(LanguageResource langRes)
        {
            return GetContextDataValue(this.fList, langRes);
        }

        public String this[LanguageResource languageResource]
        {
            get
            {
                return this.GetContextDataValue(languageResource);
            }
        }

        /// <summary>
        /// Throws an RCException when the table is null; a missing entry gives "[#]", while a
        /// resource not yet loaded returns its own ToString text.
        /// </summary>
        public static String GetContextDataValue(System.Collections.Hashtable contextData, LanguageResource langRes)
        {
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(contextData), typeof(RCException<LangaugeBag>), "Language resource context data is not ready!");
            Object value = contextData[langRes.GetHashCode()];
            if (RCCoreLib.Assigned(value))
            {
                return value.ToString();
            }
            else
            {
                return "[#]";
            }
        }//GetContextDataValue

    }

    public static class LanguageContext
    {

        public static String[] GetResources(IDataCenterChannel dc, LogonDetail logonDetail, List<LanguageResource> resourceList)
        {
            return dc.GetResources(logonDetail, resourceList);
        }

        public static string[] GetResources(LogonDetail logonDetail, List<LanguageResource> resourceList)
        {
            using (DataCenterFactory f = DataCenterFactory.CreateInstance())
            {
                return GetResources(f.Channel, logonDetail, resourceList);
            }
        }

        /// <summary>
        /// Uses LogonDetail.currentLogonDetail and goes through the overload that creates and
        /// disposes its own factory.
        /// </summary>
        public static string[] GetResources(List<LanguageResource> resourceList) {
            return GetResources(LogonDetail.currentLogonDetail, resourceList);
        }

        /// <summary>
        /// Db'deki çevrilmiþ dil nesnesi tablosunun resource karþýlýðýný getirir.
        /// Resourcenin doðru lgohicalname'lerle birlikte içinde bulunduðu transaction da aktif olmasý gerekir.
        /// </summary>
        /// <returns>Lang. Db. Nesnesi Karþýlýðý, Ýlgili satýr alýnamadýðýnda veya bulunamadýðýnda "[#]" Dönülür.</returns>
        /// <remarks>Web tarafýnda performans sebeplerinden kullanýlmazlar.</remarks>
        public static String GetResource(this LanguageResource langRes)
        {
            // Requests a single resource; an invalid result array gives String.Empty rather than
            // the "[#]" that LangaugeBag uses.
            String[] v = GetResources(new List<LanguageResource>(1) { langRes });
            if (RCCoreLib.ValidArray(v))
            {
                return v[0];
            }
            else
            {
                return String.Empty;
            }
        }//GetResource

    }
}//ns
