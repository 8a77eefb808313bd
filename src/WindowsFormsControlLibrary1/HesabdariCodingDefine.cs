using System;
using System.Data;
using System.Windows.Forms;
using Public;

namespace WindowsFormsControlLibrary1
{
    /// <summary>
    /// The account code (kol to tafsili4) a screen keeps for one of its items, stored in
    /// HesabdariCodingDefine per fiscal period under sourceForm and sourceItem. The host sets both
    /// names; the button opens Public.CodesSelect("hesabdaricodingdefine"), which hands the code
    /// picked back through the static PK fields, and the code is saved at once.
    /// </summary>
    public partial class HesabdariCodingDefine : UserControl
    {
        public static long kolPK;
        public static long moeenPK;
        public static long tafsili1PK;
        public static long tafsili2PK;
        public static long tafsili3PK;
        public static long tafsili4PK;
        public string sourceForm = string.Empty;
        public string sourceItem = string.Empty;

        public HesabdariCodingDefine()
        {
            InitializeComponent();
        }

        /// <summary>The stored code of the item, or an empty table when none is defined.</summary>
        public DataTable GetCode()
        {
            return ParamSql.Select("select * from HesabdariCodingDefine where fpCode = @p0 and sourceForm = @p1 and sourceItem = @p2",
                PublicVars.fpCode, sourceForm, sourceItem);
        }

        public void ShowCode()
        {
            DataTable dt = GetCode();
            label1.Text = dt.Rows.Count == 0 ? "تعریف نشده" : CodeText(Convert.ToInt64(dt.Rows[0]["kolPK"]), Convert.ToInt64(dt.Rows[0]["moeenPK"]),
                Convert.ToInt64(dt.Rows[0]["tafsili1PK"]), Convert.ToInt64(dt.Rows[0]["tafsili2PK"]), Convert.ToInt64(dt.Rows[0]["tafsili3PK"]), Convert.ToInt64(dt.Rows[0]["tafsili4PK"]));
            dt.Dispose();
        }

        private static string CodeText(long kol, long moeen, long tafsili1, long tafsili2, long tafsili3, long tafsili4)
        {
            string text = Class1.GetKolDescription(kol, PublicVars.fpCode);
            if (moeen != 0) text += " / " + Class1.GetMoeenDescription(moeen, kol, PublicVars.fpCode);
            if (tafsili1 != 0) text += " / " + Class1.GetTafsili1Description(tafsili1, PublicVars.fpCode);
            if (tafsili2 != 0) text += " / " + Class1.GetTafsili2Description(tafsili2, PublicVars.fpCode);
            if (tafsili3 != 0) text += " / " + Class1.GetTafsili3Description(tafsili3, PublicVars.fpCode);
            if (tafsili4 != 0) text += " / " + Class1.GetTafsili4Description(tafsili4, PublicVars.fpCode);
            return text;
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            kolPK = 0; moeenPK = 0; tafsili1PK = 0; tafsili2PK = 0; tafsili3PK = 0; tafsili4PK = 0;
            CodesSelect codesSelect = new CodesSelect("hesabdaricodingdefine");
            codesSelect.ShowDialog();
            codesSelect.Dispose();
            // A kol of 0 means the dialog was closed without a choice.
            if (kolPK == 0)
                return;
            ParamSql.Execute("delete from HesabdariCodingDefine where fpCode = @p0 and sourceForm = @p1 and sourceItem = @p2", PublicVars.fpCode, sourceForm, sourceItem);
            ParamSql.Execute("insert into HesabdariCodingDefine(fpCode,sourceForm,sourceItem,kolPK,moeenPK,tafsili1PK,tafsili2PK,tafsili3PK,tafsili4PK) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8)",
                PublicVars.fpCode, sourceForm, sourceItem, kolPK, moeenPK, tafsili1PK, tafsili2PK, tafsili3PK, tafsili4PK);
            ShowCode();
        }

        private void HesabdariCodingDefine_Load(object sender, EventArgs e)
        {
            if (sourceForm != string.Empty)
                ShowCode();
        }
    }
}
