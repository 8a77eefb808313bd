using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests
{
    // The persons screen (Dossiers.Contacts.ContactsSimple1) on a fresh database.
    [Collection("PublicVars")]
    public class ContactsTests : IClassFixture<FreshDatabase>, IDisposable
    {
        public ContactsTests(FreshDatabase db)
        {
            Public.PublicVars.databaseType = "Microsoft SQL Server 2005";
            Public.PublicVars.publicConString = FreshDatabase.Server + db.Name;
            Public.PublicVars.publicDBName = db.Name;
            Public.PublicVars.fpCode = 1;
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Close();
            Dossiers.Contacts.ContactsSimple1.contactPK = 0;
        }

        private static TextBox[] Boxes(Form form, string name)
        {
            return (TextBox[])form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>The VIP groups' list (one of the contacts screen's lists of names) adds a name in the current fiscal period, lists only that period's, and deletes the chosen one.</summary>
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

        /// <summary>A customer added on the screen is saved with its type and codes and shown again when a caller opens it by contactPK.</summary>
        [Fact]
        public void AddedCustomerIsSavedAndReopened()
        {
            var form = new Dossiers.Contacts.ContactsSimple1("customer");
            form.Show();
            Boxes(form, "fieldBoxes")[0].Text = "علی";
            Boxes(form, "fieldBoxes")[1].Text = "رضایی";
            Boxes(form, "codeBoxes")[1].Text = "7";
            Save(form);
            form.Close();

            DataTable dt = Public.ParamSql.Select("select pk, type, code, moeen from contacts where HAFamily = @p0", "رضایی");
            Assert.Single(dt.Rows);
            Assert.Equal("customer", dt.Rows[0]["type"].ToString());
            Assert.Equal(1L, Convert.ToInt64(dt.Rows[0]["code"]));
            Assert.Equal(7L, Convert.ToInt64(dt.Rows[0]["moeen"]));

            // Opened again from the desk's list of people, with a double click on its row.
            Public.PublicVars.userPK = "1";
            var desk = new CRM.MizKar();
            desk.Show();
            Application.DoEvents();
            var people = Hand.Find<DataGridView>(desk, "grid1");
            string shown = null;
            Hand.Driving<Dossiers.Contacts.ContactsSimple1>(again => { shown = Boxes(again, "fieldBoxes")[0].Text; again.Close(); },
                () => Hand.Click(people, people.Rows.Cast<DataGridViewRow>().First(r => r.Cells["pk1"].Value.ToString() == dt.Rows[0]["pk"].ToString()).Index, "name1", 2));
            desk.Close();
            Assert.Equal("علی", shown);

            // The identification list holds contacts of its own type only.
            var shenasaee = new Dossiers.Contacts.ContactsSimple1("shenasaee");
            shenasaee.Show();
            var grid = (DataGridView)shenasaee.GetType().GetField("grid1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(shenasaee);
            Assert.Equal(0, grid.Rows.Count);
        }

        // Presses the save button, closing the message it shows.
        private static void Save(Form form)
        {
            var closer = new Timer { Interval = 200 };
            closer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.Modal)
                        f.DialogResult = DialogResult.OK;
            };
            closer.Start();
            form.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().Single(b => b.Text == "ثبت").PerformClick();
            closer.Stop();
        }

        /// <summary>
        /// A person added on the screen of a fresh fiscal year (its default contact codes: kol 17) gets an account of its own
        /// under them, its code and name, and a receipt from it posts its side to that account; the list is captioned in Persian.
        /// </summary>
        [Fact]
        public void An_added_person_gets_an_account_under_the_default_contact_codes_that_a_receipt_posts_to()
        {
            Public.ParamSql.Execute("insert into companyFp (name, code, companyid, dateStart, dateEnd) values (N'1407', 4, 9, N'1407/01/01', N'1407/12/29')");
            Public.CreateDefaultCodes.fpc = 4;
            Public.CreateDefaultCodes.Create();
            Public.PublicVars.fpCode = 4;
            Public.PublicVars.userPK = "1";
            Public.ParamSql.Execute("insert into evbera (fpCode, name, kol, moeen, tafsili1, priority) values (4, N'صندوق مرکزی', 1, 1, 1, 1)");

            var form = new Dossiers.Contacts.ContactsSimple1("customer");
            form.Show();
            Boxes(form, "fieldBoxes")[0].Text = "مریم";
            Boxes(form, "fieldBoxes")[1].Text = "احمدی";
            Save(form);

            DataRow contact = Public.ParamSql.Select("select contacts.pk, contacts.code, contacts.kol, contacts.tafsili1, moeen.pk as account, moeen.code as accountCode, moeen.name, moeen.kolPK" +
                " from contacts left join moeen on moeen.pk = contacts.moeen where contacts.HAFamily = @p0 and contacts.fpCode = 4", "احمدی").Rows.Cast<DataRow>().Single();
            long kol = Convert.ToInt64(Public.ParamSql.Scalar("select kol from contactsDefCodes where fpCode = 4"));
            Assert.Equal(17L, Convert.ToInt64(Public.ParamSql.Scalar("select code from kol where pk = @p0", kol)));
            Assert.Equal(new object[] { kol, kol, contact["code"].ToString(), "مریم احمدی", 0L },
                new object[] { Convert.ToInt64(contact["kol"]), Convert.ToInt64(contact["kolPK"]), contact["accountCode"].ToString(), contact["name"], Convert.ToInt64(contact["tafsili1"]) });
            var grid = (DataGridView)form.GetType().GetField("grid1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            Assert.Equal(new[] { "کد", "نام", "نام خانوادگی", "نام شرکت", "موبایل", "تلفن منزل", "کد ملی", "آدرس منزل", "کل", "معین", "تفصیلی 1", "تفصیلی 2", "تفصیلی 3", "تفصیلی 4" },
                grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Select(c => c.HeaderText).ToArray());
            form.Close();

            // A cash receipt from the person, its voucher issued as the receipt screen issues it.
            Public.ParamSql.Execute("insert into daryaft (fpCode, code, date, time, naqd, customerPK, evberaPK, relatedFactorPK) values (4, 1, N'1407/02/10', N'10:00', 500000, @p0, (select max(pk) from evbera), 0)", contact["pk"]);
            Public.SodooreAsnad.DaryaftNaqd(Convert.ToInt64(Public.ParamSql.Scalar("select max(pk) from daryaft")), new DataTable(), 4);

            DataTable lines = Public.ParamSql.Select("select kol, moeen, bestankar from shBody where fpCode = 4 and bestankar > 0");
            Assert.Equal(new object[] { kol, Convert.ToInt64(contact["account"]), 500000.0 },
                lines.Rows.Cast<DataRow>().Select(r => new object[] { Convert.ToInt64(r["kol"]), Convert.ToInt64(r["moeen"]), Convert.ToDouble(r["bestankar"]) }).Single());
        }
    }
}
