/*
 * Holds names shared by the job manager code: the data pool manager type name, the column keys
 * used to read and update job and sub job rows, and a separator character for job IDs.
 */
namespace TALNEVIALib
{
    public static class AJMConsts
    {
        /// <summary>
        /// Type name followed by assembly name, in the comma-separated form used for
        /// assembly-qualified type names.
        /// </summary>
        public const string DMName = "Dorlevel.DM.AJM.RCAJMPOOLDM,RCBusiness";

        public const string CELL_JOBID = "JOBID";

        public const string CELL_JOBSUBID = "JOBSUBID";

        public const string CELL_RECUR = "RECURRENCEINFO";

        public const string CELL_SCHTYPE = "SCHEDULETYPE";   

        public const string CELL_LOGON = "LOGINDETAIL";

        public const string CELL_LOCKED = "LOCKED";

        public const string CELL_EXECDATETIME = "EXECDATETIME";

        public const string CELL_BLLNAME = "BLLNAME";

        public const string CELL_INPUTDATA = "INPUTDATA";

        public const string CELL_JOBSEXECUTED = "JOBSEXECUTED";

        public const string CELL_JOBSFAILED = "JOBSFAILED";

        public const string CELL_JOBCOMPLETED = "COMPLETED";

        public const string CELL_SUBJOBCOMPLETED = "SJCOMPLETED";

        public const char JobIDSep = '|';
    }
}
