/*
 * Converts between the DorlevelModules enum and numeric module ids using one static Hashtable,
 * which the static constructor fills before either method runs. GetModuleId is an extension method
 * that looks the enum up as a key. GetDorlevelModule scans the entries for a matching value. Both
 * directions report a miss as an error rather than returning a default, and -1 is the only id
 * handled outside the table.
 */
using System;

#region Dorlevel
using Dorlevel.Core;

#endregion // Dorlevel

namespace RCGlobalBridge.Forerunner
{
    /// <summary>
    /// Member order sets only the enum's own ordinals. The numeric module id comes from the table
    /// in DorlevelModulesHelper, so ordinal and id often differ: nmStok is ordinal 2 but id 4. A
    /// new member needs its own table entry.
    /// </summary>
    public enum DorlevelModules
    {
	    nmKullanici = 0, nmFatura, nmStok, nmCari, nmKasa, nmMSen,
	    nmBSen, nmMCek, nmBCek, nmDekont, nmMuhasebe, nmEntegre,
	    nmRapor,	nmUretim, nmPOS, nmDoviz, nmMustahsilF, nmYardimci,
	    nmDevir, nmLog,	nmMaliyetM,	nmAMenu, nmDizayn, nmDorlevel,
	    nmMrp, nmKantar, nmFine, nmDinDepo, nmUAK, nmKKont, nDemirbasAMenu,
	    nDemirbas, nDemirEnt, nDemirRap, nDemirKul,	nDemirLog, nDemirDov,
	    nDemirYar, nDemirWorkFlow, nmDYedek2, nmDYedek3, nmDYedek4,
	    nmDYedek5, nPersonelAMenu, nPersonel, nPerEnt, nPerRap, nPerKul,
	    nPerLog, nPerDov, nPerYar, nPHrSistem, nPHrOrg,	nPHrIseAlma, nmBanka, 
        nmDagitim, nIsletmeAMenu, nIsletme, nIsleRap, nIsleKul,	nmWorkFlow, nPHrEgitim, nPerWorkFlow,
        nmExtend, nmTeklif, ndiMaster, ndiRapor, ndiKullanici, ndiLog, ndiDesign, nPHrNitelik, nmNNR, ndiTest,
        nPerButce, nPHrPerformans, nmCRM, nPHRKariyer, nPerDizayn, nmMakBkm, nmNPM, nmEDorlevel, 
        /// <summary>
        /// nReserved21 to nReserved24 have no id, so calling GetModuleId on any of them takes the
        /// not-found path.
        /// </summary>
        nReserved21, nReserved22, nReserved23, nReserved24, nmOzelMod1, nmOzelMod2, nmOzelMod3, 
        nmOzelMod4, nmOzelMod5, nmOzelMod6
    }

    /// <summary>
    /// Two-way mapping between DorlevelModules and numeric module ids, laid out in blocks. The nm
    /// members start from 0, the nDemir members from 200 and the nPer and nPHr members from 300.
    /// The nIsle members start from 400 and the ndi members from 450.
    /// </summary>
    public static class DorlevelModulesHelper
    {
        /// <summary>
        /// These are block starts that the constructor adds to each offset. Because EfesBase is 0,
        /// an nm entry's id equals its offset; for example, nmFatura is 0 + 1 = 1.
        /// </summary>
        private const int EfesBase = 0;
        private const int DemBase = 200;
        private const int PerBase = 300;
        private const int IsleBase = 400;
        private const int NDIBase = 450;
        private const int ResBase = 900;

        /// <summary>
        /// Keys are boxed DorlevelModules values and values are boxed ints. The table is written
        /// only in the static constructor and read afterwards.
        /// </summary>
        private static System.Collections.Hashtable fModulesId;

        /// <summary>
        /// Ids must stay unique. GetDorlevelModule returns the first match while enumerating the
        /// Hashtable, whose order is unspecified, so a duplicate id could resolve to either member.
        /// The ids have gaps (2, 3, 15, 19 and others), and nReserved21 to nReserved24 get no
        /// entry.
        /// </summary>
        static DorlevelModulesHelper()
        {
            fModulesId = new System.Collections.Hashtable();

            // The first nm block assigns ids 0 to 35 in enum order but skips several numbers, so
            // an id cannot be derived from the ordinal. For example, nmPOS is ordinal 14 but id
            // 17.
            fModulesId[DorlevelModules.nmKullanici] = EfesBase;
            fModulesId[DorlevelModules.nmFatura] = EfesBase + 1;
            fModulesId[DorlevelModules.nmStok] = EfesBase + 4;
            fModulesId[DorlevelModules.nmCari] = EfesBase + 5;
            fModulesId[DorlevelModules.nmKasa] = EfesBase + 6;
            fModulesId[DorlevelModules.nmMSen] = EfesBase + 7;
            fModulesId[DorlevelModules.nmBSen] = EfesBase + 8;
            fModulesId[DorlevelModules.nmMCek] = EfesBase + 9;
            fModulesId[DorlevelModules.nmBCek] = EfesBase + 10;
            fModulesId[DorlevelModules.nmDekont] = EfesBase + 11;
            fModulesId[DorlevelModules.nmMuhasebe] = EfesBase + 12;
            fModulesId[DorlevelModules.nmEntegre] = EfesBase + 13;
            fModulesId[DorlevelModules.nmRapor] = EfesBase + 14;
            fModulesId[DorlevelModules.nmUretim] = EfesBase + 16;
            fModulesId[DorlevelModules.nmPOS] = EfesBase + 17;
            fModulesId[DorlevelModules.nmDoviz] = EfesBase + 18;
            fModulesId[DorlevelModules.nmMustahsilF] = EfesBase + 21;
            fModulesId[DorlevelModules.nmYardimci] = EfesBase + 22;
            fModulesId[DorlevelModules.nmDevir] = EfesBase + 24;
            fModulesId[DorlevelModules.nmLog] = EfesBase + 27;
            fModulesId[DorlevelModules.nmMaliyetM] = EfesBase + 28;
            // nmAMenu and nmDorlevel sit outside the running sequence, at 100 and 255.
            fModulesId[DorlevelModules.nmAMenu] = EfesBase + 100;
            fModulesId[DorlevelModules.nmDizayn] = EfesBase + 29;
            fModulesId[DorlevelModules.nmDorlevel] = EfesBase + 255;
            fModulesId[DorlevelModules.nmMrp] = EfesBase + 30;
            fModulesId[DorlevelModules.nmKantar] = EfesBase + 31;
            fModulesId[DorlevelModules.nmFine] = EfesBase + 32;
            fModulesId[DorlevelModules.nmDinDepo] = EfesBase + 33;
            fModulesId[DorlevelModules.nmUAK] = EfesBase + 34;
            fModulesId[DorlevelModules.nmKKont] = EfesBase + 35;

            // In the Demirbas block, nDemirbasAMenu is 200 and the following twelve members take
            // 201 to 212 in enum order, including the four nmDYedek members.
            fModulesId[DorlevelModules.nDemirbasAMenu] = DemBase;
            fModulesId[DorlevelModules.nDemirbas] = DemBase + 1;
            fModulesId[DorlevelModules.nDemirEnt] = DemBase + 2;
            fModulesId[DorlevelModules.nDemirRap] = DemBase + 3;
            fModulesId[DorlevelModules.nDemirKul] = DemBase + 4;
            fModulesId[DorlevelModules.nDemirLog] = DemBase + 5;
            fModulesId[DorlevelModules.nDemirDov] = DemBase + 6;
            fModulesId[DorlevelModules.nDemirYar] = DemBase + 7;
            fModulesId[DorlevelModules.nDemirWorkFlow] = DemBase + 8;
            fModulesId[DorlevelModules.nmDYedek2] = DemBase + 9;
            fModulesId[DorlevelModules.nmDYedek3] = DemBase + 10;
            fModulesId[DorlevelModules.nmDYedek4] = DemBase + 11;
            fModulesId[DorlevelModules.nmDYedek5] = DemBase + 12;

            // The Personel block uses 300 to 310 here; later Per and PHr members continue at 311
            // to 317 further down.
            fModulesId[DorlevelModules.nPersonelAMenu] = PerBase;
            fModulesId[DorlevelModules.nPersonel] = PerBase + 1;
            fModulesId[DorlevelModules.nPerEnt] = PerBase + 2;
            fModulesId[DorlevelModules.nPerRap] = PerBase + 3;
            fModulesId[DorlevelModules.nPerKul] = PerBase + 4;
            fModulesId[DorlevelModules.nPerLog] = PerBase + 5;
            fModulesId[DorlevelModules.nPerDov] = PerBase + 6;
            fModulesId[DorlevelModules.nPerYar] = PerBase + 7;
            fModulesId[DorlevelModules.nPHrSistem] = PerBase + 8;
            fModulesId[DorlevelModules.nPHrOrg] = PerBase + 9;
            fModulesId[DorlevelModules.nPHrIseAlma] = PerBase + 10;

            // nmBanka and nmDagitim continue the core block at 37 and 36, the reverse of their
            // enum order.
            fModulesId[DorlevelModules.nmBanka] = EfesBase + 37;
            fModulesId[DorlevelModules.nmDagitim] = EfesBase + 36;

            // The Isletme block uses 400 to 403.
            fModulesId[DorlevelModules.nIsletmeAMenu] = IsleBase;
            fModulesId[DorlevelModules.nIsletme] = IsleBase + 1;
            fModulesId[DorlevelModules.nIsleRap] = IsleBase + 2;
            fModulesId[DorlevelModules.nIsleKul] = IsleBase + 3;

            // From here on, entries follow enum order but draw on several bases, so each line must
            // use the base of its own family. The ndi members take 450 to 455.
            fModulesId[DorlevelModules.nmWorkFlow] = EfesBase + 38;
            fModulesId[DorlevelModules.nPHrEgitim] = PerBase + 11;
            fModulesId[DorlevelModules.nPerWorkFlow] = PerBase + 12;
            fModulesId[DorlevelModules.nmExtend] = EfesBase + 39;
            fModulesId[DorlevelModules.nmTeklif] = EfesBase + 40;
            fModulesId[DorlevelModules.ndiMaster] = NDIBase;
            fModulesId[DorlevelModules.ndiRapor] = NDIBase + 1;
            fModulesId[DorlevelModules.ndiKullanici] = NDIBase + 2;
            fModulesId[DorlevelModules.ndiLog] = NDIBase + 3;
            fModulesId[DorlevelModules.ndiDesign] = NDIBase + 4;
            fModulesId[DorlevelModules.nPHrNitelik] = PerBase + 13;
            fModulesId[DorlevelModules.nmNNR] = EfesBase + 41;
            fModulesId[DorlevelModules.ndiTest] =  NDIBase + 5;
            fModulesId[DorlevelModules.nPerButce] = PerBase + 14;
            fModulesId[DorlevelModules.nPHrPerformans] = PerBase + 15;
            fModulesId[DorlevelModules.nmCRM] = EfesBase + 42;
            fModulesId[DorlevelModules.nPHRKariyer] = PerBase + 16;
            fModulesId[DorlevelModules.nPerDizayn] = PerBase + 17;
            fModulesId[DorlevelModules.nmMakBkm] = EfesBase + 43;
            // nmNPM and nmEDorlevel are swapped relative to enum order, taking 45 and 44.
            fModulesId[DorlevelModules.nmNPM] = EfesBase + 45;
            fModulesId[DorlevelModules.nmEDorlevel] = EfesBase + 44;
            // Custom modules sit at the top of the range, from 994 to 999.
            fModulesId[DorlevelModules.nmOzelMod1] = EfesBase + 994;
            fModulesId[DorlevelModules.nmOzelMod2] = EfesBase + 995;
            fModulesId[DorlevelModules.nmOzelMod3] = EfesBase + 996;
            fModulesId[DorlevelModules.nmOzelMod4] = EfesBase + 997;
            fModulesId[DorlevelModules.nmOzelMod5] = EfesBase + 998;
            fModulesId[DorlevelModules.nmOzelMod6] = EfesBase + 999;
        }


        /// <summary>
        /// A Hashtable returns null for a missing key rather than throwing, so a miss shows up as
        /// null. That null goes through NotAssigned to RaiseErrByCondition along with the module
        /// name. Example: nmStok.GetModuleId() reads boxed 4, and Convert.ToInt32 turns it into 4.
        /// </summary>
        public static int GetModuleId(this DorlevelModules module)
        {
            object id = fModulesId[module];

            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(id), string.Format("Module value not found in index list for {0}", module.ToString()));
            return Convert.ToInt32(id);
        }

        /// <summary>
        /// The reverse lookup is a linear scan over all entries, not a keyed lookup. Example: 203
        /// matches the entry for nDemirRap, which is returned. An id with no entry, such as 2,
        /// falls through to the RCException.
        /// </summary>
        public static DorlevelModules GetDorlevelModule(int moduleId)
        {
            // -1 is accepted as an alias for nmDorlevel. The reverse is not symmetric:
            // nmDorlevel.GetModuleId() yields 255, not -1.
            if (moduleId.Equals(-1))
            {
                return DorlevelModules.nmDorlevel;
            }

            DorlevelModules result;
            foreach (System.Collections.DictionaryEntry de in fModulesId)
            {
                // de.Value is a boxed int, and Int32.Equals(object) is true only for another Int32
                // of the same value, so moduleId is compared by number.
                if (de.Value.Equals(moduleId))
                {
                    result = (DorlevelModules)(de.Key);
                    return result;
                }
            }
            // Reached for every id absent from the table, such as the gaps left in the core block.
            throw new RCException<RCExceptionNoType>(string.Format("Module id not found in index list for {0}", moduleId.ToString()));
        }
    }
}
