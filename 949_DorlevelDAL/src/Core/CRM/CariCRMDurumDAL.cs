/*
 * Builds a chain of DAL classes on UICaSabitDAL. CariCRMDurumDAL adds a customer code and a char
 * status at indices 200 and 204. Two UI variants add a read-only string at 300, and the SEC
 * variant adds seven char flags at 400 to 406. UICariCRMDurumDAL shares the CARICRMDURUM
 * registration name with its base, while the ALLSEC and SEC variants register their own names.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Core.UI;
using Dorlevel.Packages;
using Dorlevel.DAL.Core.Customer;

namespace Dorlevel.DAL.Core.CRM
{
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "CARICRMDURUM", "CARICRMDURUM", 2)]
    public class CariCRMDurumDAL : UICaSabitDAL
    {
        [NECODALProperty(200, "CARI_KODU", false, true)]
        public string CustCode
        {
            get { return GetFieldStringValue(200); }
            set { SetFieldValue(200, value); }
        }

        /// <summary>
        /// Kept as a raw char through GetValue&lt;char&gt; and SetFieldValue&lt;char&gt;, with no
        /// enum conversion; the UI subclasses add a separate read-only SONDURUMASSTRING at index
        /// 300.
        /// </summary>
        [NECODALProperty(204, "SONDURUM", false, true)]
        public char LastStatus
        {
            get { return GetValue<char>(204); }
            set { SetFieldValue<char>(204, value); }
        }
    }

    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "CARICRMDURUM", "CARICRMDURUM", 2)]
    public class UICariCRMDurumDAL : CariCRMDurumDAL
    {
        [RTMColumnExpression(300, "SONDURUMASSTRING")]
        public string LastStatusAsString
        {
            get { return GetValue<string>(300); }
        }
    }

    /// <summary>
    /// Derives from CariCRMDurumDAL, not UICariCRMDurumDAL, so it declares its own copy of the
    /// index 300 property, and a change to one copy does not reach the other.
    /// </summary>
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "CARICRMDURUMALLSEC", "CARICRMDURUMALLSEC", 2)]
    public class UICariCRMDurumALLSECDAL : CariCRMDurumDAL
    {
        [RTMColumnExpression(300, "SONDURUMASSTRING")]
        public string LastStatusAsString
        {
            get { return GetValue<string>(300); }
        }
    }


    /// <summary>
    /// Inherits the index 300 property from UICariCRMDurumDAL. Its seven flags are independent char
    /// fields, with nothing here tying the open and closed pairs together.
    /// </summary>
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "CARICRMDURUMSEC", "CARICRMDURUMSEC", 2)]
    public class UICariCRMDurumSECDAL : UICariCRMDurumDAL
    {
        [NECODALProperty(400, "MUSTERIMI", false, true)]
        public char IsRealCustomer
        {
            get { return GetValue<char>(400); }
            set { SetFieldValue<char>(400, value); }
        }

        [NECODALProperty(401, "ADAYMI", false, true)]
        public char IsCandidate
        {
            get { return GetValue<char>(401); }
            set { SetFieldValue<char>(401, value); }
        }

        [NECODALProperty(402, "FIRSATMI", false, true)]
        public char IsOpportunity
        {
            get { return GetValue<char>(402); }
            set { SetFieldValue<char>(402, value); }
        }

        [NECODALProperty(403, "ADAYACIK", false, true)]
        public char OpenCandidate
        {
            get { return GetValue<char>(403); }
            set { SetFieldValue<char>(403, value); }
        }
        [NECODALProperty(404, "ADAYKAPALI", false, true)]
        public char ClosedCandidate
        {
            get { return GetValue<char>(404); }
            set { SetFieldValue<char>(404, value); }
        }

        [NECODALProperty(405, "FIRSATACIK", false, true)]
        public char OpenOpportunity
        {
            get { return GetValue<char>(405); }
            set { SetFieldValue<char>(405, value); }
        }

        [NECODALProperty(406, "FIRSATKAPALI", false, true)]
        public char ClosedOpportunity
        {
            get { return GetValue<char>(406); }
            set { SetFieldValue<char>(406, value); }
        }
    }
}
