using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests
{
    // The definition screens over one table (Public.TableEditForm), opened from the main window's items after
    // the login, rows typed on the grid's new row as a user types them, on a fresh database.
    [Collection("PublicVars")]
    public class TableEditFormTests : IClassFixture<FreshDatabase>, IDisposable
    {
        private readonly List<string> messages = new List<string>();
        private readonly MainForm.MainForm main;
        // Other test classes set the session once for all their tests: it is given back after each test.
        private readonly string conString = Public.PublicVars.publicConString, dbName = Public.PublicVars.publicDBName, userPK = Public.PublicVars.userPK, databaseType = Public.PublicVars.databaseType;
        private readonly long fpCode = Public.PublicVars.fpCode;

        public TableEditFormTests(FreshDatabase db)
        {
            Public.PublicVars.databaseType = "Microsoft SQL Server 2005";
            Public.PublicVars.publicConString = FreshDatabase.Server + db.Name;
            Public.PublicVars.publicDBName = db.Name;
            Public.PublicVars.multiUserOrSingleUser = "singleuser";
            main = Hand.LogIn();
        }

        public void Dispose()
        {
            // Disposed, not closed: closing the main window asks whether to leave the program.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            Public.PublicVars.publicConString = conString;
            Public.PublicVars.publicDBName = dbName;
            Public.PublicVars.userPK = userPK;
            Public.PublicVars.databaseType = databaseType;
            Public.PublicVars.fpCode = fpCode;
        }

        /// <summary>The screen's grid, where the user types.</summary>
        private static DataGridView Grid(Form screen)
        {
            DataGridView grid = screen.Controls.OfType<DataGridView>().Single();
            grid.Focus();
            return grid;
        }

        /// <summary>Moves to the cell (Tab, Enter or a click) and types the text into its editing control.</summary>
        private static void Type(DataGridView grid, int row, string column, string text)
        {
            grid.CurrentCell = grid[column, row];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
        }

        /// <summary>Moves to the cell and picks the item shown as text in its list.</summary>
        private static void Pick(DataGridView grid, int row, string column, string text)
        {
            grid.CurrentCell = grid[column, row];
            grid.BeginEdit(true);
            var list = (ComboBox)grid.EditingControl;
            list.SelectedIndex = list.FindStringExact(text);
        }

        /// <summary>Presses the screen's button; the message boxes it shows are noted and closed.</summary>
        private void Press(Form screen, string text)
        {
            var closer = new Timer { Interval = 200 };
            closer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    if (form.Modal && form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance) is FieldInfo text)
                    {
                        messages.Add((string)text.GetValue(form));
                        form.Close();
                    }
            };
            closer.Start();
            screen.Controls.Cast<Control>().SelectMany(c => c.Controls.OfType<Button>()).Single(b => b.Text == text).PerformClick();
            closer.Stop();
        }

        private static DataTable Select(string query)
        {
            return Public.DBManagement.MainAction.PublicSelect(query);
        }

        [Fact]
        public void Units_a_unit_ratio_and_a_car_brand_typed_on_the_new_row_are_stored_once_and_a_brand_deleted_is_gone()
        {
            var units = Hand.Open<Dossiers.Product.Units>(main, "buttonItem11");
            DataGridView grid = Grid(units);
            Type(grid, grid.NewRowIndex, "code", "1");
            Type(grid, 0, "name", "کیلوگرم");
            Type(grid, grid.NewRowIndex, "code", "2");
            Type(grid, 1, "name", "گرم");
            grid.CurrentCell = grid["code", grid.NewRowIndex];
            Press(units, "ثبت");
            DataTable stored = Select("select code, name from ProductsUnits where fpCode = 1 order by pk");
            Assert.Equal(new[] { "1 کیلوگرم", "2 گرم" }, stored.Rows.Cast<DataRow>().Select(r => r["code"] + " " + r["name"]));
            units.Close();

            var scale = Hand.Open<Dossiers.Product.ProductsScale>(main, "buttonItem12");
            grid = Grid(scale);
            Pick(grid, grid.NewRowIndex, "bigUnit", "کیلوگرم");
            Type(grid, 0, "bigScale", "1");
            Pick(grid, 0, "littleUnit", "گرم");
            Type(grid, 0, "littleScale", "1000");
            Pick(grid, 0, "thirdUnit", "گرم");
            grid.CurrentCell = grid["bigUnit", grid.NewRowIndex];
            Press(scale, "ثبت");
            stored = Select("select bigUnit, bigScale, littleUnit, littleScale, thirdUnit from ProductsScale");
            Assert.Single(stored.Rows);
            Assert.Equal("1 1 2 1000 2", string.Join(" ", stored.Rows[0].ItemArray.Select(Convert.ToInt64)));
            Assert.Equal("کیلوگرم", grid["bigUnit", 0].FormattedValue);
            scale.Close();
            Assert.Equal(Enumerable.Repeat("عملیات با موفقیت انجام شد", 2), messages);

            // The car brands open from the car service's menu and wait on the user; their messages are answered there.
            DataTable kept = null;
            Hand.Driving<CyleNia.CarDossiers.CarBrand>(brand =>
            {
                grid = Grid(brand);
                Type(grid, grid.NewRowIndex, "description", "پژو");
                grid.CurrentCell = grid["description", grid.NewRowIndex];
                Hand.Press(brand, "saveBtn");
                kept = Select("select description from CarBrand where fpCode = 1");
                grid.CurrentCell = grid["description", 0];
                Hand.Press(brand, "deleteBtn");
                Hand.Press(brand, "saveBtn");
                brand.Close();
            }, () => Hand.Press(main, "defineCarBrandBtn"));
            Assert.Equal("پژو", kept.Rows.Cast<DataRow>().Single()[0]);
            Assert.Empty(Select("select description from CarBrand").Rows);
        }
    }
}
