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
            var closer = new Timer { Interval = 200 };
            closer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.Modal)
                        f.DialogResult = DialogResult.OK;
            };
            closer.Start();
            form.GetType().GetMethod("Save", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
            closer.Stop();
            form.Close();

            DataTable dt = Public.ParamSql.Select("select pk, type, code, moeen from contacts where HAFamily = @p0", "رضایی");
            Assert.Single(dt.Rows);
            Assert.Equal("customer", dt.Rows[0]["type"].ToString());
            Assert.Equal(1L, Convert.ToInt64(dt.Rows[0]["code"]));
            Assert.Equal(7L, Convert.ToInt64(dt.Rows[0]["moeen"]));

            Dossiers.Contacts.ContactsSimple1.contactPK = Convert.ToInt64(dt.Rows[0]["pk"]);
            var again = new Dossiers.Contacts.ContactsSimple1("customer");
            again.Show();
            Assert.Equal("علی", Boxes(again, "fieldBoxes")[0].Text);

            // The identification list holds contacts of its own type only.
            var shenasaee = new Dossiers.Contacts.ContactsSimple1("shenasaee");
            shenasaee.Show();
            var grid = (DataGridView)shenasaee.GetType().GetField("grid1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(shenasaee);
            Assert.Equal(0, grid.Rows.Count);
        }
    }
}
