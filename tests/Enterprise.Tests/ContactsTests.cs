using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests
{
    // The persons screen (Dossiers.Contacts.ContactsSimple1), opened from the main window after the login, on a fresh
    // database seeded as the program's first start seeds it (its first period's default codes).
    [Collection("PublicVars")]
    public class ContactsTests : IClassFixture<FreshDatabase>, IDisposable
    {
        private readonly MainForm.MainForm main;
        // Other test classes set the session once for all their tests: it is given back after each test.
        private readonly string conString = Public.PublicVars.publicConString, dbName = Public.PublicVars.publicDBName, userPK = Public.PublicVars.userPK, databaseType = Public.PublicVars.databaseType;
        private readonly long fpCode = Public.PublicVars.fpCode;

        public ContactsTests(FreshDatabase db)
        {
            Public.PublicVars.databaseType = "Microsoft SQL Server 2005";
            Public.PublicVars.publicConString = FreshDatabase.Server + db.Name;
            Public.PublicVars.publicDBName = db.Name;
            Public.PublicVars.multiUserOrSingleUser = "singleuser";
            if (Convert.ToInt64(Public.ParamSql.Scalar("select count(*) from kol")) == 0)
            {
                Public.CreateDefaultCodes.fpc = 1;
                Public.CreateDefaultCodes.Create();
            }
            // The tests of this class share one database: each starts with no persons.
            Public.ParamSql.Execute("delete from contacts");
            main = Hand.LogIn();
        }

        public void Dispose()
        {
            // Disposed, not closed: closing the main window asks whether to leave the program.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            Dossiers.Contacts.ContactsSimple1.contactPK = 0;
            Public.PublicVars.publicConString = conString;
            Public.PublicVars.publicDBName = dbName;
            Public.PublicVars.userPK = userPK;
            Public.PublicVars.databaseType = databaseType;
            Public.PublicVars.fpCode = fpCode;
        }

        private static TextBox[] Boxes(Form form, string name)
        {
            return Hand.Find<TextBox[]>(form, name);
        }

        /// <summary>The persons screen opened from the main window's item, its name, family and moeen (when given) typed and saved.</summary>
        private Dossiers.Contacts.ContactsSimple1 AddPerson(string name, string family, string moeen = null)
        {
            var form = Hand.Open<Dossiers.Contacts.ContactsSimple1>(main, "buttonItem10");
            Hand.Write(Boxes(form, "fieldBoxes")[0], name);
            Hand.Write(Boxes(form, "fieldBoxes")[1], family);
            if (moeen != null)
            {
                // The code box shows 0: its text is selected and typed over.
                Boxes(form, "codeBoxes")[1].SelectAll();
                Hand.Write(Boxes(form, "codeBoxes")[1], moeen);
            }
            Hand.Answering(() => form.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().Single(b => b.Text == "ثبت").PerformClick());
            return form;
        }

        /// <summary>The VIP groups' list (one of the contacts screen's lists of names) adds a name in the current fiscal period, lists only that period's, and deletes the chosen one.</summary>
        /// <remarks>Only CylaNo's persons screen opens the list, and that screen only for the CylaNo customization, which no test sets: the list is made here.</remarks>
        [Fact]
        public void A_VIP_group_is_added_in_the_period_listed_with_its_own_period_only_and_deleted()
        {
            Public.ParamSql.Execute("insert into contactsVIP (fpCode, name) values (2, N'گروه دوره دیگر')");
            var form = new Dossiers.Contacts.ContactsVIP();
            form.Show();
            form.Controls.OfType<TextBox>().Single().Text = "مشتریان طلایی";
            form.Controls.OfType<Button>().Single(b => b.Text == "ثبت").PerformClick();
            DataGridView grid = form.Controls.OfType<DataGridView>().Single();
            Assert.Equal(new[] { "مشتریان طلایی" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["name"].Value.ToString()).ToArray());

            form.Controls.OfType<Button>().Single(b => b.Text == "حذف").PerformClick();
            Assert.Equal(0, grid.Rows.Count);
            Assert.Single(Public.ParamSql.Select("select pk from contactsVIP").Rows);
        }

        /// <summary>A customer added on the screen is saved with its type and codes and shown again when the desk opens it.</summary>
        [Fact]
        public void AddedCustomerIsSavedAndReopened()
        {
            AddPerson("علی", "رضایی", "7").Close();

            DataTable dt = Public.ParamSql.Select("select pk, type, code, moeen from contacts where HAFamily = @p0", "رضایی");
            Assert.Single(dt.Rows);
            Assert.Equal("customer", dt.Rows[0]["type"].ToString());
            Assert.Equal(1L, Convert.ToInt64(dt.Rows[0]["code"]));
            Assert.Equal(7L, Convert.ToInt64(dt.Rows[0]["moeen"]));

            // Opened again from the desk's list of people (beside an identified person, the desk's other kind), with a double click on its row.
            Public.ParamSql.Execute("insert into contacts (fpCode, code, type, HAName, HAFamily) values (1, 50, 'shenasaee', N'نرگس', N'شناسا')");
            var desk = Hand.Open<CRM.MizKar>(main, "buttonItem158");
            var people = Hand.Find<DataGridView>(desk, "grid1");
            Func<string, int> row = family => people.Rows.Cast<DataGridViewRow>().First(r => r.Cells["name1"].Value.ToString().Contains(family)).Index;
            string shown = null;
            Hand.Driving<Dossiers.Contacts.ContactsSimple1>(again => { shown = Boxes(again, "fieldBoxes")[0].Text; again.Close(); }, () => Hand.Click(people, row("رضایی"), "name1", 2));
            Assert.Equal("علی", shown);

            // The identified person opens in the identification list, which holds contacts of its own type only.
            int listed = -1;
            Hand.Driving<Dossiers.Contacts.ContactsSimple1>(shenasaee => { listed = Hand.Find<DataGridView>(shenasaee, "grid1").Rows.Count; shenasaee.Close(); }, () => Hand.Click(people, row("شناسا"), "name1", 2));
            Assert.Equal(1, listed);
        }

        /// <summary>
        /// A person added on the screen of a period with the default contact codes (kol 17) gets an account of its own
        /// under them, its code and name; the list is captioned in Persian. (The receipt screen posting to a person's account is AccountingJobsTests'.)
        /// </summary>
        [Fact]
        public void An_added_person_gets_an_account_under_the_default_contact_codes()
        {
            var form = AddPerson("مریم", "احمدی");

            DataRow contact = Public.ParamSql.Select("select contacts.pk, contacts.code, contacts.kol, contacts.tafsili1, moeen.pk as account, moeen.code as accountCode, moeen.name, moeen.kolPK" +
                " from contacts left join moeen on moeen.pk = contacts.moeen where contacts.HAFamily = @p0 and contacts.fpCode = 1", "احمدی").Rows.Cast<DataRow>().Single();
            long kol = Convert.ToInt64(Public.ParamSql.Scalar("select kol from contactsDefCodes where fpCode = 1"));
            Assert.Equal(17L, Convert.ToInt64(Public.ParamSql.Scalar("select code from kol where pk = @p0", kol)));
            Assert.Equal(new object[] { kol, kol, contact["code"].ToString(), "مریم احمدی", 0L },
                new object[] { Convert.ToInt64(contact["kol"]), Convert.ToInt64(contact["kolPK"]), contact["accountCode"].ToString(), contact["name"], Convert.ToInt64(contact["tafsili1"]) });
            var grid = Hand.Find<DataGridView>(form, "grid1");
            Assert.Equal(new[] { "کد", "نام", "نام خانوادگی", "نام شرکت", "موبایل", "تلفن منزل", "کد ملی", "آدرس منزل", "کل", "معین", "تفصیلی 1", "تفصیلی 2", "تفصیلی 3", "تفصیلی 4" },
                grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Select(c => c.HeaderText).ToArray());
        }
    }
}
