/*
 * Keeps survey-answer processors in ROPCache under Guid keys and lets callers find, empty, remove
 * or persist them. GetOrderUniqueId builds a key from the business key and the two constants, and
 * asks ObjectPersistencyBLL for a stored Guid; if none is found, it creates a one-minute cache
 * entry. The static helpers reach the processor through GetSurveyAnswerProcessor, which raises an
 * error when nothing is cached under the key. PersistentSaveSurveyAnswer saves the processor's
 * data and then removes its cache entry, so the Guid cannot be used after that.
 */
using System;
using Dorlevel.Core;
using Dorlevel.BLL.ROP;
using Dorlevel.DM.Core.CRM;
using Dorlevel.Resource.Common;

namespace Dorlevel.BLL.Core.CRM
{
    public class SurveyAnswersBLL : NECO.DRAVEVIA
    {
        /// <summary>
        /// Both constants are appended to every key built in GetOrderUniqueId, so changing either
        /// one changes all such keys.
        /// </summary>
        public const int MODULE_ID = 42;
        public const int PROGRAM_ID = 64;

        /// <summary>
        /// RaiseErrByCondition reports a missing cache entry. The `as` cast turns an object of
        /// another type into null instead of throwing.
        /// </summary>
        static SurveyAnswerProcessor GetSurveyAnswerProcessor(Guid RopGuidKey) {
            var activeSurveyAnswerItem = ROPCache.GetObject(RopGuidKey);
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(activeSurveyAnswerItem), typeof(RCException<SurveyAnswersBLL>), TextResource.CouldNotFound("SurveyAnswersBLL.GetSurveyAnswerProcessor.RopGuidKey"));
            return activeSurveyAnswerItem as SurveyAnswerProcessor;
        }

        public string GetOrderUniqueId(string businessKey)
        {
            // Example: business key "X" gives "X_42_64".
            string keyIdf = businessKey + "_" + MODULE_ID + "_" + PROGRAM_ID;
            string key = ObjectPersistencyBLL.GetLastObjectGuid(keyIdf);

            // When no Guid is stored for keyIdf, a processor is created in the cache with a
            // one-minute lifetime and keyIdf as its key, and its new Guid is returned as a string.
            if (RCCoreLib.NotAssigned(key))
            {
                Guid g = Guid.Empty;
                ROPCache.CreateObject(Dorlevel.Catalog.Catalogs.BLL.Core.CRM.CRM_SURVEYANSWER_PROCESSOR, TimeSpan.FromMinutes(1), keyIdf, null, out g);
                key = g.ToString();
            }

            return key;
        }

        /// <summary>
        /// Removes only the answers and leaves the cache entry in place, unlike
        /// DeleteSurveyAnswerItem, which drops the entry.
        /// </summary>
        public static void DeleteAnswersFromRopCache(Guid RopGuidKey)
        {
            SurveyAnswerProcessor sa = GetSurveyAnswerProcessor(RopGuidKey);
            sa.DeleteAllAnswers();
        }


        public static void DeleteSurveyAnswerItem(Guid RopGuidKey)
        {
            ROPCache.RemoveObject(RopGuidKey);
        }

        /// <summary>
        /// Cevaplarnai ROP'un temel yapısında tutan 'se' özdekli özelliklerini sadece temizler. Böylece SatırKadar.Add => se.Clear() sonrası otomatikalay InsertedRows üzerizden SurveyAnswer'lar tekrar eklenir.
        /// </summary>
        /// <param name="RopGuidKey"></param>
        public static void ClearSurveyAnswerItem(Guid RopGuidKey)
        {
            SurveyAnswerProcessor saProc = GetSurveyAnswerProcessor(RopGuidKey);
            // This check covers a null from the `as` cast in GetSurveyAnswerProcessor.
            if (RCCoreLib.Assigned(saProc))
            {
                saProc.ClearData();
            }
        }

        public void PersistentSaveSurveyAnswer(Guid RopGuidKey, int ActiveSurveyAnswerMasIncKeyNo)
        {
            // The data is read through IDALProcessor and cast with `as`, so data of another type
            // reaches SaveSurveyAnswer as null.
            var sa = ((GetSurveyAnswerProcessor(RopGuidKey) as Dorlevel.NECO.IDALProcessor).GetData()) as Dorlevel.DAL.Core.CRM.CrmAnkCevapMasEDAL;

            using (var anketcb = new CRMAnkCevapMasEDM())
                anketcb.SaveSurveyAnswer(ActiveSurveyAnswerMasIncKeyNo, sa);

            //Bunlarda WFDM nedeniyle CrmAnkCevapmas ile birlikte insert ediliyor. Sonra temizlenmiyordu. Bu metodu ekleyip temizliyorum.
            DeleteSurveyAnswerItem(RopGuidKey);
        }
    }
}
