using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Public.DBManagement;
using Xunit;

namespace Enterprise.Tests
{
    // The accounting screens (Hesabdari, Dossiers.Mali) on a fresh database, driven through their own handlers.
    [Collection("PublicVars")]
    public class HesabdariTests : IClassFixture<FreshDatabase>, IDisposable
    {
        public HesabdariTests(FreshDatabase db)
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
        }

        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static void Call(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        [Fact]
        public void The_kol_screen_defines_a_kol_account_in_its_group_and_renames_it_under_the_same_code()
        {
            MainAction.PublicIUD("insert into groups (code, fpCode, name) values (1, 1, N'دارایی های جاری')");
            var kol = new Dossiers.Mali.Kol();
            kol.Show();
            Call(kol, "buttonX2_Click");
            string code = Field<NumericTextBox.NTextBox>(kol, "textBox1").Text;
            Field<TextBox>(kol, "textBox2").Text = "صندوق";
            Field<ComboBox>(kol, "comboBox1").SelectedIndex = 0;
            Call(kol, "buttonX1_Click");

            Field<NumericTextBox.NTextBox>(kol, "textBox1").Text = code;
            Field<TextBox>(kol, "textBox2").Text = "بانک";
            Call(kol, "buttonX1_Click");

            var rows = MainAction.PublicSelect("select kol.name from kol inner join groups on kol.groupPK = groups.pk where kol.fpCode = 1 and kol.code = " + code + " and groups.code = 1");
            Assert.Equal("بانک", Assert.Single(rows.Rows.Cast<System.Data.DataRow>())["name"]);
            Assert.Equal("بانک", Field<DevComponents.DotNetBar.Controls.DataGridViewX>(kol, "grid1")["name", 0].Value);
        }
    }
}
