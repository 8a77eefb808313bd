/*
 * Builds and saves one CRMTasks row of eighteen columns. Callers may Reset to set every field to 0
 * or an empty string, then set the properties and call Insert. When fori is 1, Insert first
 * replaces deadTime with a value from Class1.GetCRMForiDeadTime based on startDateTime and an
 * fpCode. It then writes the row through MainAction.PublicIUD, quoting and escaping each string
 * field and appending each long as decimal text.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Public.DBManagement.MainDB
{
    public class CRMTasks
    {
        private long tarhKarPK;
        private long FpCode;
        private long contactPK;
        private long levelPK;
        private long userPK;
        private string description;
        private string startDateTime;
        private string createDateTime;
        private long finished;
        /// <summary>
        /// Only the value 1 changes what Insert does; with any other value deadTime is stored
        /// exactly as the caller set it.
        /// </summary>
        private long fori;
        private long etmamPK;
        /// <summary>
        /// Insert overwrites this when fori is 1, and the result may be an empty string.
        /// </summary>
        private string deadTime;
        private long erjaLevelPK;
        private long erjaUserPK;
        private string erjaDescription;
        private string erjaDateTime;
        private string copiedOrMoved;
        private long erjaTarhkarPK;

        public long CRMTasks_erjaTarhkarPK
        {
            get { return erjaTarhkarPK; }
            set { erjaTarhkarPK = value; }
        }

        public string CRMTasks_copiedOrMoved
        {
            get { return copiedOrMoved; }
            set { copiedOrMoved = value; }
        }

        public string CRMTasks_erjaDateTime
        {
            get { return erjaDateTime; }
            set { erjaDateTime = value; }
        }

        public string CRMTasks_erjaDescription
        {
            get { return erjaDescription; }
            set { erjaDescription = value; }
        }

        public long CRMTasks_erjaUserPK
        {
            get { return erjaUserPK; }
            set { erjaUserPK = value; }
        }

        public long CRMTasks_erjaLevelPK
        {
            get { return erjaLevelPK; }
            set { erjaLevelPK = value; }
        }

        public long CRMTasks_etmamPK
        {
            get { return etmamPK; }
            set { etmamPK = value; }
        }

        public string CRMTasks_deadTime
        {
            get { return deadTime; }
            set { deadTime = value; }
        }

        public long CRMTasks_fori
        {
            get { return fori; }
            set { fori = value; }
        }

        public string CRMTasks_createDateTime
        {
            get { return createDateTime; }
            set { createDateTime = value; }
        }

        public string CRMTasks_startDateTime
        {
            get { return startDateTime; }
            set { startDateTime = value; }
        }

        public string CRMTasks_description
        {
            get { return description; }
            set { description = value; }
        }

        public long CRMTasks_finished
        {
            get { return finished; }
            set { finished = value; }
        }

        public long CRMTasks_userPK
        {
            get { return userPK; }
            set { userPK = value; }
        }

        public long CRMTasks_levelPK
        {
            get { return levelPK; }
            set { levelPK = value; }
        }

        public long CRMTasks_contactPK
        {
            get { return contactPK; }
            set { contactPK = value; }
        }

        public long CRMTasks_tarhKarPK
        {
            get { return tarhKarPK; }
            set { tarhKarPK = value; }
        }

        public long CRMTasks_FpCode
        {
            get { return FpCode; }
            set { FpCode = value; }
        }

        public void Validate()
        {
        }
        /// <summary>
        /// Sets each long field to 0 and each string field to "", so a reused instance carries
        /// nothing from the previous task.
        /// </summary>
        public void Reset()
        {
            tarhKarPK = 0;
            FpCode = 0;
            contactPK = 0;
            levelPK = 0;
            userPK = 0;
            description = "";
            startDateTime = "";
            createDateTime = "";
            finished = 0;
            fori = 0;
            deadTime = "";
            etmamPK = 0;
            erjaDateTime = "";
            erjaDescription = "";
            erjaLevelPK = 0;
            erjaUserPK = 0;
            erjaTarhkarPK = 0;
            copiedOrMoved = "";
        }

        public void Insert(string ConnectionString)
        {
            if (fori == 1)
            {
                // A new Class1 is created on each Insert that needs a dead time.
                Class1 c = new Class1();
                // With FpCode left at 0, as after Reset, the lookup uses PublicVars.fpCode
                // instead; the row itself still stores FpCode as 0. For example, FpCode 0 looks up
                // with PublicVars.fpCode, and FpCode 5 looks up with 5.
                if (FpCode == 0)
                {
                    deadTime = c.GetCRMForiDeadTime(startDateTime, PublicVars.fpCode);
                }
                else
                {
                    deadTime = c.GetCRMForiDeadTime(startDateTime, FpCode);
                }

                // If the computed value is the same string as startDateTime, an ordinal
                // comparison, deadTime is cleared so the row holds '' instead of a copy of the
                // start time.
                if (deadTime == startDateTime)
                {
                    deadTime = "";
                }
            }

            // Columns and values line up one-to-one in this order, so a new column must be added
            // to both lists at the same position. SqlText.Escape turns any null string field into
            // ''.
            MainAction.PublicIUD
            ("insert into CRMTasks(tarhKarPK , FpCode , contactPK , levelPK , userPK , description , startDateTime , createDateTime , finished , fori , deadTime , etmamPK , erjaDateTime , erjaDescription , erjaLevelPK , erjaUserPK , erjaTarhkarPK , copiedOrMoved ) " +
            "values" +
            "(" + tarhKarPK + "," + FpCode + "," + contactPK + "," + levelPK + "," + userPK + ",'" + SqlText.Escape(description) + "','" + SqlText.Escape(startDateTime) + "','" + SqlText.Escape(createDateTime) + "'," + finished + "," + fori + ",'" + SqlText.Escape(deadTime) + "'," + etmamPK + ",'" + SqlText.Escape(erjaDateTime) + "','" + SqlText.Escape(erjaDescription) + "'," + erjaLevelPK + "," + erjaUserPK + "," + erjaTarhkarPK + ",'" + SqlText.Escape(copiedOrMoved) + "')");
        }
    }
}
