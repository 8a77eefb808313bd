/*
 * Holds nine ImagesProperty values in static fields and writes them as one row. Unlike the static
 * PublicIUD calls in the Takhfifat classes, Insert creates a MainAction and passes the statement
 * together with the caller's connection string to PublicIUDThread. The fields are process-wide, so
 * a caller is expected to Reset, assign and then Insert without interleaving another caller's
 * values.
 */
namespace Public.DBManagement.MainDB.Web
{
    public class ImagesProperty
    {

        private static long imagePK;
        public static long ImagesProperty_imagePK
        {
            get { return ImagesProperty.imagePK; }
            set { ImagesProperty.imagePK = value; }
        }

        private static string sourceInForm;
        public static string ImagesProperty_sourceInForm
        {
            get { return ImagesProperty.sourceInForm; }
            set { ImagesProperty.sourceInForm = value; }
        }

        private static string sanadType;
        public static string ImagesProperty_sanadType
        {
            get { return ImagesProperty.sanadType; }
            set { ImagesProperty.sanadType = value; }
        }

        private static long sanadPK;
        public static long ImagesProperty_sanadPK
        {
            get { return ImagesProperty.sanadPK; }
            set { ImagesProperty.sanadPK = value; }
        }

        private static long imageLinkPK;
        public static long ImagesProperty_imageLinkPK
        {
            get { return ImagesProperty.imageLinkPK; }
            set { ImagesProperty.imageLinkPK = value; }
        }

        private static long brur;
        public static long ImagesProperty_brur
        {
            get { return ImagesProperty.brur; }
            set { ImagesProperty.brur = value; }
        }

        private static long brul;
        public static long ImagesProperty_brul
        {
            get { return ImagesProperty.brul; }
            set { ImagesProperty.brul = value; }
        }

        private static long brbl;
        public static long ImagesProperty_brbl
        {
            get { return ImagesProperty.brbl; }
            set { ImagesProperty.brbl = value; }
        }

        private static long brbr;
        public static long ImagesProperty_brbr
        {
            get { return ImagesProperty.brbr; }
            set { ImagesProperty.brbr = value; }
        }

        public static void Validate()
        {
        }

        /// <summary>
        /// Sets the seven longs to 0 and the two strings to empty. Until this runs, sourceInForm
        /// and sanadType are null, which Escape then writes as ''.
        /// </summary>
        public static void Reset()
        {
            ImagesProperty.imagePK = 0;
            ImagesProperty.sanadPK = 0;
            ImagesProperty.imageLinkPK = 0;
            ImagesProperty.sourceInForm = "";
            ImagesProperty.sanadType = "";
            ImagesProperty.brbl = 0;
            ImagesProperty.brbr = 0;
            ImagesProperty.brul = 0;
            ImagesProperty.brur = 0;
        }

        /// <summary>
        /// Replaces null with an empty string and doubles every single quote for use inside a
        /// quoted literal.
        /// </summary>
        private static string Escape(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Makes a new MainAction for each call and forwards the statement along with
        /// ConnectionString to PublicIUDThread.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction action = new MainAction();

            // The column order imagePK, sanadPK, imageLinkPK, sourceInForm, sanadType, brbl, brbr,
            // brul, brur differs from the declarations. The values follow that list, with the two
            // strings escaped and quoted. For example, imagePK 4, sanadPK 6, imageLinkPK 2, "a",
            // "b" and zeros give values(4,6,2,'a','b',0,0,0,0).
            action.PublicIUDThread("insert into ImagesProperty(imagePK,sanadPK,imageLinkPK,sourceInForm,sanadType,brbl,brbr,brul,brur) values(" + ImagesProperty.imagePK.ToString() + "," + ImagesProperty.sanadPK.ToString() + "," + ImagesProperty.imageLinkPK.ToString() + ",'" + Escape(ImagesProperty.sourceInForm) + "','" + Escape(ImagesProperty.sanadType) + "'," + ImagesProperty.brbl.ToString() + "," + ImagesProperty.brbr.ToString() + "," + ImagesProperty.brul.ToString() + "," + ImagesProperty.brur.ToString() + ")", ConnectionString);

        }


    }
}
