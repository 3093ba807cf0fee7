/*
 * Hands out caption resources and remembers each one, so that a single later call can load the
 * text for all of them. New and AddToBag register a resource in a shared list.
 * UpdateResourceContext then fetches texts once for every distinct resource and copies them to all
 * registered entries.
 */
using Dorlevel.Core;
using Dorlevel.Database;
using System.Collections;
using System.Collections.Generic;

namespace Dorlevel.ReportingService {
  
  public class LanguageResFactory {

    /// <summary>
    /// Every resource registered so far, in call order and with duplicates kept.
    /// </summary>
    List<MultiLangCaptionResource> fMultLangResList = new List<MultiLangCaptionResource>();

    internal LanguageResFactory() { }

    public CaptionResource New(int aModuleId, int aResourceId) {
      CaptionResource langRes = new LanguageResource(aModuleId, aResourceId);
      fMultLangResList.Add((MultiLangCaptionResource)langRes);
      return langRes;
    }

    public CaptionResource New(int commonResourceId) {
      CaptionResource langRes = new LanguageResource(commonResourceId);
      fMultLangResList.Add((MultiLangCaptionResource)langRes);
      return langRes;
    }

    public  CaptionResource AddToBag(LanguageResource resource) {
      CaptionResource langRes = resource;
      fMultLangResList.Add((MultiLangCaptionResource)langRes);
      return langRes;
    }

    public void UpdateResourceContext(LogonDetail logonDetail) {
      Hashtable hashFactoryRes = new Hashtable();
      foreach (MultiLangCaptionResource mlr in fMultLangResList) {
        // Entries whose LanguageResource has the same hash code collapse into one key, and the
        // later entry wins, so only one lookup is made per hash code.
        hashFactoryRes[mlr.LanguageResource.GetHashCode()] = mlr;
      }
      List<LanguageResource> langResList = new List<LanguageResource>();
      foreach (DictionaryEntry de in hashFactoryRes) {
        langResList.Add(((MultiLangCaptionResource)de.Value).LanguageResource);
      }
      // Texts come back in the same order as langResList, which is why the loop below assigns them
      // by position.
      string[] langResContexts = LanguageContext.GetResources(logonDetail, langResList);
      int index = 0;
      foreach (LanguageResource lr in langResList) {
        lr.SetResourceText(langResContexts[index++]);
      }
      // Every registered entry, including the ones dropped as duplicates above, takes the caption
      // of the kept entry with the same hash code. For example, three resources where two share a
      // hash code lead to two lookups and three updated texts.
      foreach (MultiLangCaptionResource mlr in fMultLangResList) {
        mlr.LanguageResource.SetResourceText(((CaptionResource)hashFactoryRes[mlr.LanguageResource.GetHashCode()]).Caption);
      }
    }
  }
}
