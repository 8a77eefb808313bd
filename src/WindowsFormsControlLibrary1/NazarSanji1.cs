/*
 * Lists one customer's survey records in a read-only grid, newest date first. SetCustomerPK must
 * be called before StartGetInfo, which binds the query result directly as the grid's data source;
 * until then the key is 0.
 */
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsControlLibrary1
{
    /// <summary>
    /// A person's survey answers (NazarSanji): each question asked, the answer given, the date and
    /// the notes, newest first.
    /// </summary>
    public class NazarSanji1 : UserControl
    {
        private DataGridView grid1;
        private long customerPK;

        public NazarSanji1()
        {
            InitializeComponent();
        }

        public void SetCustomerPK(long customerPK)
        {
            this.customerPK = customerPK;
        }

        public void StartGetInfo()
        {
            // Rows must match both the stored customer key and the current PublicVars.fpCode. Left
            // joins keep a record even when its type, question or answer lookup has no match.
            grid1.DataSource = Public.ParamSql.Select("select NazarSanji.date, NazarSanjiTypes.name as type, NazarSanjiQuestions.name as question, NazarSanjiAnswers.name as answer, NazarSanji.description" +
                " from NazarSanji left join NazarSanjiTypes on NazarSanjiTypes.pk = NazarSanji.typePK" +
                " left join NazarSanjiQuestions on NazarSanjiQuestions.pk = NazarSanji.questionPK" +
                " left join NazarSanjiAnswers on NazarSanjiAnswers.pk = NazarSanji.answerPK" +
                " where NazarSanji.customerPK = @p0 and NazarSanji.fpCode = @p1 order by NazarSanji.date desc", customerPK, Public.PublicVars.fpCode);
        }

        private void InitializeComponent()
        {
            this.grid1 = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            this.grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RightToLeft = RightToLeft.Yes;
            this.Controls.Add(this.grid1);
            this.Name = "NazarSanji1";
            this.Size = new Size(700, 300);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
