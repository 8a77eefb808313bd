/*
 * Drives the web shops' setting screens through their own controls and checks what reaches the
 * program's database, the shop's database and the shop's FTP server. The constructor points the
 * shared session in Public.PublicVars at the fixture's database before each test, and Dispose
 * disposes every open window and puts back the session values captured when the instance was
 * built. Screens that open modal windows are driven from timers, whose ticks find the newest modal
 * form and fill, press or answer it while the call that opened it is still waiting. EmptyShop
 * truncates the tables of the dalririadb database, so the tests that write there start and end
 * with it empty.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests
{
    // The web shops' setting screens (src/Customization): their settings saved and read back. The DalriRia shop's
    // and the web shop's are opened from the main window after the login; nothing in the program opens the
    // WordPress shop's (Customization.WordPress.Setting), which its tests make themselves.
    [Collection("PublicVars")]
    public class WebShopSettingTests : IClassFixture<FreshDatabase>, IDisposable
    {
        /// <summary>
        /// The fixture's database, shared by all tests of this class; its Name is what the
        /// constructor puts into the session's connection string.
        /// </summary>
        private readonly FreshDatabase db;
        /// <summary>
        /// A new one is made for each test, as xUnit builds the class once per test. Tests that
        /// answer dialogs with timers of their own dispose it first, and the invoice test uses its
        /// Shown list as the failure message.
        /// </summary>
        private readonly MessageBoxAnswer answer = new MessageBoxAnswer();
        // Other test classes set the session once for all their tests: it is given back after each test.
        private readonly string conString = Public.PublicVars.publicConString, dbName = Public.PublicVars.publicDBName, userPK = Public.PublicVars.userPK, databaseType = Public.PublicVars.databaseType;
        /// <summary>
        /// The constructor sets fpCode to 1, and the rows inserted and filtered below use fpCode 1
        /// to match.
        /// </summary>
        private readonly long fpCode = Public.PublicVars.fpCode;

        /// <summary>
        /// Runs before each test: the database type, a connection string and database name for the
        /// fixture's database, fpCode 1 and single-user mode.
        /// </summary>
        public WebShopSettingTests(FreshDatabase db)
        {
            this.db = db;
            Public.PublicVars.databaseType = "Microsoft SQL Server 2005";
            // The connection string is the server part with the database name appended, the same
            // form used below for master and dalririadb.
            Public.PublicVars.publicConString = FreshDatabase.Server + db.Name;
            Public.PublicVars.publicDBName = db.Name;
            Public.PublicVars.fpCode = 1;
            Public.PublicVars.multiUserOrSingleUser = "singleuser";
        }

        /// <summary>
        /// xUnit calls this after each test, failed or not, so the session is put back even when an
        /// assertion throws.
        /// </summary>
        public void Dispose()
        {
            // Disposed before the windows, so nothing more is answered for windows that are being
            // torn down.
            answer.Dispose();
            // Disposed, not closed: closing the main window asks whether to leave the program.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            // The values captured by the field initialisers are written back, so the other test
            // classes see their own session again.
            Public.PublicVars.publicConString = conString;
            Public.PublicVars.publicDBName = dbName;
            Public.PublicVars.userPK = userPK;
            Public.PublicVars.databaseType = databaseType;
            Public.PublicVars.fpCode = fpCode;
        }

        /// <summary>The web shop's database (made by the SQL Server stand-in) emptied, as a new shop's.</summary>
        private static void EmptyShop()
        {
            // Works on the dalririadb database on the same server, not on the fixture's database.
            string web = FreshDatabase.Server + "dalririadb";
            // Every table that information_schema lists is truncated, which also resets identity
            // counters, so rows inserted afterwards are numbered again from the first value.
            foreach (DataRow table in Public.DBManagement.MainAction.PublicSelectWithConString("select table_name from information_schema.tables", web).Rows)
                Public.DBManagement.MainAction.PublicIUDWithConString("truncate table " + table[0], web);
        }

        /// <summary>The DalriRia shop's settings, opened as the user opens them: Ctrl+L on the main window.</summary>
        private static Customization.DalriRia.Setting OpenDalriRia(MainForm.MainForm main)
        {
            // Ctrl+L is sent to the main window. The newest DalriRia Setting is taken, so a screen
            // left open earlier in the same test is not returned. If no such window opened, Last
            // throws InvalidOperationException and the test fails there.
            Hand.Key(main, Keys.Control | Keys.L);
            return Application.OpenForms.OfType<Customization.DalriRia.Setting>().Last();
        }

        [Fact]
        public void The_WordPress_shops_database_setting_is_saved_once_per_period_and_read_back_on_opening()
        {
            // Made directly, because nothing in the program opens it. Show runs its Load, and
            // DoEvents lets pending messages run before the boxes are written.
            var setting = new Customization.WordPress.Setting();
            setting.Show();
            Application.DoEvents();
            // Searches all nested controls and takes the first match; a name that is not found
            // throws IndexOutOfRangeException.
            Control Find(Form f, string name) => f.Controls.Find(name, true)[0];
            Find(setting, "textBox4").Text = "shop";
            Find(setting, "textBox3").Text = "secret";
            Find(setting, "textBox5").Text = db.Name;
            Find(setting, "ipAddressInput1").Text = "127.0.0.1";
            ((DevComponents.DotNetBar.ButtonX)Find(setting, "buttonX1")).PerformClick();
            // The second save, with only the password changed, must update the one row for fpCode
            // 1 rather than add a second. Single checks the row count, and the password must be
            // the second one.
            Find(setting, "textBox3").Text = "secret2";
            ((DevComponents.DotNetBar.ButtonX)Find(setting, "buttonX1")).PerformClick();
            setting.Close();

            // PublicSelect uses the session's connection string, so this reads the fixture's
            // database.
            DataTable saved = Public.DBManagement.MainAction.PublicSelect("select * from settingWP where fpCode = 1");
            Assert.Single(saved.Rows);
            Assert.Equal("shop", saved.Rows[0]["username"].ToString());
            Assert.Equal("secret2", saved.Rows[0]["password"].ToString());

            // A fresh window has to fill its boxes from the saved row when it is opened.
            var again = new Customization.WordPress.Setting();
            again.Show();
            Application.DoEvents();
            Assert.Equal("secret2", Find(again, "textBox3").Text);
            Assert.Equal(db.Name, Find(again, "textBox5").Text);
            Assert.Equal("127.0.0.1", Find(again, "ipAddressInput1").Text);
            again.Close();
        }

        [Fact]
        public void The_site_update_puts_the_files_of_the_programs_WebSiteUpdate_folder_on_the_shops_FTP_folder()
        {
            // Disposed first, so from here on the test's own timers below deal with the modal
            // windows.
            answer.Dispose();
            // The site's files beside the running program (here the test runner), as the build puts them beside the program.
            string site = System.IO.Path.Combine(Application.StartupPath, "WebSiteUpdate");
            // Files are copied from the test's base directory into a WebSiteUpdate folder under
            // Application.StartupPath, where the update screen reads them.
            string built = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WebSiteUpdate");
            foreach (string file in System.IO.Directory.GetFiles(built, "*", System.IO.SearchOption.AllDirectories))
            {
                // The part of the path after built is kept: built\wwwroot\site.css becomes
                // site\wwwroot\site.css.
                string copy = site + file.Substring(built.Length);
                // File.Copy does not create folders, so each file's folder is made first.
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(copy));
                System.IO.File.Copy(file, copy, true);
            }
            string host = System.Configuration.ConfigurationManager.AppSettings["webShopFtpHost"];
            // The site folder is made on the server before the update writes into it, with user
            // webshop and an empty password.
            Public.Class1.CreateFolderFtp("ftp://" + host + "/site", "webshop", "");
            MainForm.MainForm main = Hand.LogIn();

            // From the main window: the web shop's settings (its FTP server), their site update, and its press.
            // Each window is driven by a timer of its own, as a timer does not tick again while its tick waits on a window.
            var driven = new System.Collections.Generic.HashSet<Form>();
            // Takes the newest visible modal form not yet handled. The form is added to driven
            // before anything is pressed, so a tick of another timer that runs while this one
            // waits inside PerformClick does not drive the same window twice.
            EventHandler drive = (s, e) =>
            {
                // OpenForms lists forms in the order they opened, so LastOrDefault gives the
                // innermost dialog.
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !driven.Contains(f));
                if (form == null)
                    return;
                driven.Add(form);
                // The settings window gets its FTP host, folder and user. The button found by its
                // text is then pressed; a window it opens modally is left to the next free timer.
                if (form is Customization.Web.Setting)
                {
                    foreach (var box in new[] { new[] { "ftpIP", host }, new[] { "ftpFolder", "site" }, new[] { "ftpUserName", "webshop" } })
                        form.Controls.Find(box[0], true)[0].Text = box[1];
                    Descendants(form).OfType<Button>().First(b => b.Text == "بروزرسانی سایت").PerformClick();
                }
                // In the update window, buttonX3 is pressed to send the files.
                if (form is Customization.Web.Update)
                    ((DevComponents.DotNetBar.ButtonX)form.Controls.Find("buttonX3", true)[0]).PerformClick();
                // Every driven form is closed whatever its kind, so an unexpected dialog is
                // dismissed too. For the settings window this happens only after its button's
                // click has returned.
                form.Close();
            };
            // Three timers at 200 ms let up to three windows nested inside one another be driven,
            // each timer blocked in one of them.
            var timers = Enumerable.Range(0, 3).Select(i => new Timer { Interval = 200 }).ToList();
            timers.ForEach(t => { t.Tick += drive; t.Start(); });
            // The timers are stopped only when the press returns, after the whole chain of windows
            // has run and closed.
            Hand.Press(main, "bubbleButton17");
            timers.ForEach(t => t.Stop());

            // Two files, one in a subfolder, are downloaded back and compared byte for byte with
            // the built copies.
            foreach (string file in new[] { "index.html", "wwwroot/site.css" })
            {
                byte[] sent = new Public.Class1().DownloadFileFTPToByteArray("ftp://" + host + "/site/" + file, "webshop", "");
                Assert.Equal(System.IO.File.ReadAllBytes(System.IO.Path.Combine(built, file)), sent);
                // The URL is split into folder and name. For wwwroot/site.css the folder is
                // site/wwwroot; for index.html GetDirectoryName gives an empty string, so the
                // folder is site/. Deleting them leaves the server as it was.
                new Public.Class1().DeleteFileFTP("ftp://" + host + "/site/" + System.IO.Path.GetDirectoryName(file), System.IO.Path.GetFileName(file), "webshop", "");
            }
        }

        /// <summary>
        /// Depth first, each child before its own children. Controls.Find matches names only, so
        /// this is what lets buttons be found by their text anywhere inside a window.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control control)
        {
            foreach (Control child in control.Controls)
            {
                yield return child;
                foreach (Control c in Descendants(child))
                    yield return c;
            }
        }

        [Fact]
        public void The_DalriRia_shops_login_is_saved_once_per_period_and_read_back_after_a_restart()
        {
            Control Find(Form f, string name) => f.Controls.Find(name, true)[0];
            var main = Hand.LogIn();
            var setting = OpenDalriRia(main);
            ((DevComponents.DotNetBar.ButtonX)Find(setting, "buttonX1")).PerformClick();
            // Saving with nothing filled in must not write a row.
            Assert.Empty(Public.DBManagement.MainAction.PublicSelect("select * from settingDalriRia").Rows);

            ((Telerik.WinControls.UI.RadDropDownList)Find(setting, "radDropDownList2")).SelectedIndex = 0;
            // radDropDownList2's first item has been chosen; its Tag is what is saved as senf,
            // caryadaki as checked below.
            Find(setting, "textBox1").Text = "owner";
            Find(setting, "textBox2").Text = "pw";
            ((DevComponents.DotNetBar.ButtonX)Find(setting, "buttonX1")).PerformClick();
            // A second save with a changed password must replace the row, not add one.
            Find(setting, "textBox2").Text = "pw2";
            ((DevComponents.DotNetBar.ButtonX)Find(setting, "buttonX1")).PerformClick();
            setting.Close();
            // The main window is disposed so that the next login builds a new one, as a restart
            // would.
            main.Dispose();

            // Read with fpCode 1, which is the session's value set in the constructor.
            DataTable saved = Public.DBManagement.MainAction.PublicSelect("select * from settingDalriRia where fpCode = 1");
            Assert.Single(saved.Rows);
            Assert.Equal("caryadaki", saved.Rows[0]["senf"].ToString());
            Assert.Equal("owner", saved.Rows[0]["username"].ToString());
            Assert.Equal("pw2", saved.Rows[0]["password"].ToString());

            // Opened again after a restart (the login passed again), the screen shows what was saved, its shop's database at hand.
            main = Hand.LogIn();
            var again = OpenDalriRia(main);
            // The screen must still be open after loading the saved row.
            Assert.False(again.IsDisposed);
            Assert.Equal("owner", Find(again, "textBox1").Text);
            Assert.Equal("pw2", Find(again, "textBox2").Text);
            // The list item is compared by its Tag, the value that was stored, not by its text.
            Assert.Equal("caryadaki", ((Telerik.WinControls.UI.RadDropDownList)Find(again, "radDropDownList2")).SelectedItem.Tag);
            again.Close();
            main.Dispose();
            // The row is removed because later tests in this class share this database and insert
            // their own settings row.
            Public.DBManagement.MainAction.PublicIUD("delete from settingDalriRia");
        }

        [Fact]
        public void The_period_s_products_are_sent_to_the_WordPress_shop_once()
        {
            // A unique name per run: wpshop_ followed by the first 12 of the Guid's 32 hex digits,
            // so databases from other runs do not clash.
            string shopName = "wpshop_" + Guid.NewGuid().ToString("N").Substring(0, 12);
            // The database is created through master, since it does not exist yet.
            FreshDatabase.Execute(FreshDatabase.Server + "master", "create database " + shopName);
            try
            {
                // The shop's tables as the program makes them for a web shop (UpdateDalriRia).
                Public.UpdateDalriRia.conString = FreshDatabase.Server + shopName;
                // DoUpdate works on the connection string set on the line before it, so that line
                // must come first.
                Public.UpdateDalriRia.DoUpdate();
                // Two products of type 1 and one of type 2 with an empty serial. Only the two of
                // type 1 are expected in the shop below.
                Public.DBManagement.MainAction.PublicIUD("insert into products (fpCode, code, name, serialNo, minForooshPrice, type) values (1, 101, N'فیلتر روغن', 'S-1', 0, 1)");
                Public.DBManagement.MainAction.PublicIUD("insert into products (fpCode, code, name, serialNo, minForooshPrice, type) values (1, 102, N'لنت ترمز', 'S-2', 0, 1)");
                Public.DBManagement.MainAction.PublicIUD("insert into products (fpCode, code, name, serialNo, minForooshPrice, type) values (1, 103, N'نصب', '', 0, 2)");
                // Cleared first, so the only settingWP row is the one pointing at the new
                // database.
                Public.DBManagement.MainAction.PublicIUD("delete from settingWP");
                // The shop's database is reached as root with an empty password on 127.0.0.1.
                Public.DBManagement.MainAction.PublicIUD("insert into settingWP (fpCode, username, password, dbName, ip) values (1, 'root', '', '" + shopName + "', '127.0.0.1')");

                var setting = new Customization.WordPress.Setting();
                setting.Show();
                Application.DoEvents();
                var send = (DevComponents.DotNetBar.ButtonX)setting.Controls.Find("buttonX4", true)[0];
                // Pressed twice: the exact list of names below checks that the second send adds no
                // duplicate rows.
                send.PerformClick();
                send.PerformClick();
                setting.Close();

                DataTable shop = Public.DBManagement.MainAction.PublicSelectWithConString("select * from Products order by code", FreshDatabase.Server + shopName);
                Assert.Equal(new[] { "فیلتر روغن", "لنت ترمز" }, shop.Rows.Cast<DataRow>().Select(r => r["Name"].ToString()).ToArray());
                // Rows are ordered by code, so row 1 is product 102 and row 0 is product 101.
                Assert.Equal("S-2", shop.Rows[1]["serial"].ToString());
                // pkHesabdari in the shop holds the program's own pk for the product.
                Assert.Equal(Public.DBManagement.MainAction.PublicSelect("select pk from products where code = 102").Rows[0][0].ToString(), shop.Rows[1]["pkHesabdari"].ToString());
                Assert.Equal("1", shop.Rows[1]["active"].ToString());

                // A price changed in the program reaches the shop's row on the next send.
                Public.DBManagement.MainAction.PublicIUD("update products set minForooshPrice = 250000 where code = 102");
                setting = new Customization.WordPress.Setting();
                setting.Show();
                Application.DoEvents();
                ((DevComponents.DotNetBar.ButtonX)setting.Controls.Find("buttonX4", true)[0]).PerformClick();
                setting.Close();
                shop = Public.DBManagement.MainAction.PublicSelectWithConString("select * from Products order by code", FreshDatabase.Server + shopName);
                Assert.Equal(250000.0, Convert.ToDouble(shop.Rows[1]["Price"]));
                Assert.Equal(0.0, Convert.ToDouble(shop.Rows[0]["Price"]));
            }
            finally
            {
                // Dropped in finally, so a failed assertion still removes the database.
                FreshDatabase.Execute(FreshDatabase.Server + "master", "drop database " + shopName);
            }
        }

        [Fact]
        public void A_picture_added_to_a_product_on_the_DalriRia_screen_is_sent_to_the_shops_FTP_folder()
        {
            // Disposed first, so only this test's timer answers the dialogs.
            answer.Dispose();
            string shop = "dalririadb";
            EmptyShop();
            // A unique file in the temp folder, deleted in finally.
            string picture = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "product-" + Guid.NewGuid().ToString("N") + ".png");
            // A 40 by 30 picture; its size is checked again after it has been downloaded from the
            // FTP server.
            using (var bitmap = new System.Drawing.Bitmap(40, 30))
            {
                using (var g = System.Drawing.Graphics.FromImage(bitmap)) g.Clear(System.Drawing.Color.Red);
                bitmap.Save(picture, System.Drawing.Imaging.ImageFormat.Png);
            }
            // Collects each message answered, and becomes the failure message if no image row
            // appears.
            var shown = new System.Collections.Generic.List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Each tick handles every modal form open at that moment. ToList is taken first,
                // because answering a form removes it from OpenForms while the loop is running.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // The file picker: the picture's path typed into its name box and its Open button pressed.
                    if (Hand.ChooseFile(form, picture))
                        continue;
                    // A form whose type has a private msgbox_text field has its message read from
                    // it; any other form has its title recorded.
                    var text = form.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    shown.Add(form.GetType().Name + ": " + (text != null ? text.GetValue(form) : form.Text));
                    // Setting DialogResult on a modal form closes it, so each dialog is answered
                    // Yes on the first tick that finds it.
                    form.DialogResult = DialogResult.Yes;
                }
            };
            timer.Start();
            try
            {
                // The shop's own lists (made on the shop's site): its owner, a country, a product type and a brand.
                foreach (string row in new[] { "insert into customers (type, username, password, active) values ('owner', 'owner', 'pw', 1)",
                    "insert into ProductCountry (name, code) values (N'ایران', 1)", "insert into ProductType (name, code) values (N'قطعه', 1)", "insert into ProductBrand (name, code) values (N'سایپا', 1)" })
                    Public.DBManagement.MainAction.PublicIUDWithConString(row, FreshDatabase.Server + shop);
                // The settings row's owner and password match the owner row inserted into the shop
                // just above.
                Public.DBManagement.MainAction.PublicIUD("delete from settingDalriRia");
                Public.DBManagement.MainAction.PublicIUD("insert into settingDalriRia (fpCode, senf, username, password) values (1, 'caryadaki', 'owner', 'pw')");
                // The product that the screen is to send to the shop, with code 201.
                Public.DBManagement.MainAction.PublicIUD("insert into products (fpCode, code, name, serialNo, minForooshPrice, type) values (1, 201, N'چراغ جلو', 'H-1', 0, 1)");
                // The shop site's picture folder on its FTP server.
                string ftp = "ftp://" + System.Configuration.ConfigurationManager.AppSettings["webShopFtpHost"] + "/httpdocs";
                // Made parent first, as each folder must exist before a folder inside it can be
                // made.
                foreach (string folder in new[] { ftp, ftp + "/wwwroot", ftp + "/wwwroot/products" })
                    Public.Class1.CreateFolderFtp(folder, "webshop", "");

                var setting = OpenDalriRia(Hand.LogIn());
                // Unlike Controls.Find with [0], a missing control throws an exception naming it.
                Control Find(string n) => setting.Controls.Find(n, true).FirstOrDefault() ?? throw new Exception("no " + n);
                ((DevComponents.DotNetBar.ButtonX)Find("buttonX4")).PerformClick();
                // grid1 is filled by the buttonX4 press before this line.
                var grid1 = (DataGridView)Find("grid1");
                // The product's row clicked.
                Hand.Click(grid1, 0, "code");
                ((DevComponents.DotNetBar.ButtonX)Find("buttonX7")).PerformClick();
                ((DevComponents.DotNetBar.ButtonX)Find("buttonX5")).PerformClick();
                // Closed before the checks, which read the shop's database and FTP folder
                // directly.
                setting.Close();

                DataTable images = Public.DBManagement.MainAction.PublicSelectWithConString("select * from ProductImages", FreshDatabase.Server + shop);
                // Exactly one image row is expected; otherwise the messages answered by the timer
                // are shown.
                Assert.True(images.Rows.Count == 1, string.Join(" | ", shown));
                // The stored file name is the image row's pk with .png appended, so a pk of 1
                // gives 1.png.
                string file = images.Rows[0]["pk"] + ".png";
                Assert.Equal(file, images.Rows[0]["fileName"].ToString());
                // productPK refers to the shop's own Products row for code 201, not to the
                // program's pk.
                Assert.Equal(Public.DBManagement.MainAction.PublicSelectWithConString("select pk from Products where code = 201", FreshDatabase.Server + shop).Rows[0][0].ToString(), images.Rows[0]["productPK"].ToString());
                byte[] sent = new Public.Class1().DownloadFileFTPToByteArray(ftp + "/wwwroot/products/" + file, "webshop", "");
                Assert.NotNull(sent);
                // The file is removed from the server before its size is checked, so a failed size
                // check still leaves the folder clean.
                new Public.Class1().DeleteFileFTP(ftp + "/wwwroot/products/", file, "webshop", "");
                using (var image = System.Drawing.Image.FromStream(new System.IO.MemoryStream(sent)))
                    Assert.Equal(new System.Drawing.Size(40, 30), image.Size);
            }
            finally
            {
                // The timer is stopped first, so it answers nothing while the cleanup runs.
                timer.Stop();
                // Both statements are sent in one batch, separated by a semicolon.
                Public.DBManagement.MainAction.PublicIUD("delete from settingDalriRia; delete from products where code = 201");
                EmptyShop();
                System.IO.File.Delete(picture);
            }
        }

        [Fact]
        public void A_property_named_after_one_is_deleted_on_the_web_shops_property_screen_is_added_beside_the_rest()
        {
            // Disposed first, and the DialogResult given to Hand.Driving is Yes.
            answer.Dispose();
            EmptyShop();
            try
            {
                // Hand.Driving is given what to do with a window, the action that opens it, and a
                // DialogResult. The settings window comes from bubbleButton17, and the properties
                // window from the button with that text inside it.
                MainForm.MainForm main = Hand.LogIn();
                // From the main window: the web shop's settings (its database), their product properties.
                Hand.Driving<Customization.Web.Setting>(setting =>
                {
                    Hand.Write(setting.Controls.Find("dbIP", true)[0], "127.0.0.1");
                    Hand.Write(setting.Controls.Find("dbName", true)[0], "dalririadb");
                    Hand.Driving<Customization.Web.ProductProperty>(property =>
                    {
                        // The same box is used for every name; buttonX1 saves it, and
                        // toolStripButton1 is pressed between the two saves.
                        var box = Hand.Find<TextBox>(property, "textBox1");
                        Hand.Write(box, "رنگ");
                        Hand.Press(property, "buttonX1");
                        Hand.Press(property, "toolStripButton1");
                        Hand.Write(box, "وزن");
                        Hand.Press(property, "buttonX1");
                        // The first property chosen and deleted, then a new one typed and saved.
                        Hand.Click(Hand.Find<DataGridView>(property, "grid1"), 0, "name");
                        Hand.Press(property, "toolStripButton3");
                        Hand.Write(box, "جنس");
                        Hand.Press(property, "buttonX1");
                        // Each window is closed by its own handler, so the press that opened it
                        // can return.
                        property.Close();
                    }, () => Descendants(setting).OfType<Button>().First(b => b.Text == "ویژگی کالاها").PerformClick(), DialogResult.Yes);
                    setting.Close();
                }, () => Hand.Press(main, "bubbleButton17"), DialogResult.Yes);

                // Ordered by name: after the first property is deleted, the two that remain must
                // be exactly the second and third names saved.
                DataTable saved = Public.DBManagement.MainAction.PublicSelectWithConString("select name from ProductProperty order by name", FreshDatabase.Server + "dalririadb");
                Assert.Equal(new[] { "جنس", "وزن" }, saved.Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());
            }
            finally
            {
                // Emptied again even on failure, so the properties do not reach the tests that
                // follow.
                EmptyShop();
            }
        }

        [Fact]
        public void The_DalriRia_screens_alt_text_set_with_no_picture_chosen_changes_nothing_and_shows_no_error()
        {
            // No picture is chosen before the alt text is typed and buttonX8 is pressed.
            var setting = OpenDalriRia(Hand.LogIn());
            Hand.Write(setting.Controls.Find("textBox8", true)[0], "نمای جلو");
            // Hand.Answering returns the messages shown during the press; none may appear, and the
            // screen must stay open.
            var shown = Hand.Answering(() => Hand.Press(setting, "buttonX8"));
            Assert.Empty(shown);
            Assert.False(setting.IsDisposed);
            setting.Close();
        }

        [Fact]
        public void A_picture_placed_on_the_product_picture_of_a_new_web_shop_is_resized_without_an_error()
        {
            answer.Dispose();
            EmptyShop();
            string picture = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "logo-" + Guid.NewGuid().ToString("N") + ".png");
            // A blank 40 by 30 PNG is enough for the resize.
            using (var bitmap = new System.Drawing.Bitmap(40, 30))
                bitmap.Save(picture, System.Drawing.Imaging.ImageFormat.Png);
            // Captures an exception from the resize menu item, which runs inside a queued action
            // where a throw would not reach the test.
            Exception error = null;
            var shown = new System.Collections.Generic.List<string>();
            // driven.Add returns false for a form already seen, so each window's work is queued
            // only once.
            var driven = new System.Collections.Generic.HashSet<Form>();
            // Kept so that the width dialog can give focus back to the AddImages window when it is
            // done.
            Customization.Web.AddImages addImages = null;
            // Each window is driven from its own queue, so that the timer ticks on while a window it opened waits.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    // The file picker is tried before driven.Add, so it is never marked and can be
                    // answered on any later tick.
                    if (Hand.ChooseFile(form, picture) || !driven.Add(form))
                        continue;
                    if (form is Customization.Web.Setting setting)
                        form.BeginInvoke(new Action(() =>
                        {
                            Hand.Write(setting.Controls.Find("dbIP", true)[0], "127.0.0.1");
                            Hand.Write(setting.Controls.Find("dbName", true)[0], "dalririadb");
                            // The picture is chosen first, then the button that opens the window
                            // where pictures are added onto a picture.
                            Descendants(setting).OfType<Button>().First(b => b.Text == "انتخاب عکس").PerformClick();
                            Descendants(setting).OfType<Button>().First(b => b.Text == "افزودن عکس به عکس").PerformClick();
                            setting.Close();
                        }));
                    else if (form is Customization.Web.AddImages)
                        form.BeginInvoke(new Action(() =>
                        {
                            addImages = (Customization.Web.AddImages)form;
                            Hand.Press(form, "toolStripButton21");
                            // The picture placed on the main one: its menu's resize chosen.
                            var placed = Hand.Find<PictureBox>(form, "pictureBox3").Controls.OfType<PictureBox>().Single();
                            try { placed.ContextMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == "تغییر اندازه").PerformClick(); }
                            catch (Exception ex) { error = ex; }
                            // buttonX30 is pressed after the resize, whether or not the resize
                            // threw.
                            Hand.Press(form, "buttonX30");
                        }));
                    else if (form is Public.GetDoubleValue)
                        form.BeginInvoke(new Action(() =>
                        {
                            // A width of 20 is typed and confirmed with Enter, then AddImages is
                            // activated again.
                            var width = Hand.Find<Control>(form, "nTextBox1");
                            Hand.Write(width, "20");
                            Hand.Key(width, Keys.Return);
                            Hand.Activate(addImages);
                        }));
                    else
                    {
                        // The message text comes from the private field when there is one,
                        // otherwise from the title; any such window counts as a failure through
                        // the Empty check below.
                        shown.Add(form.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.GetValue(form) as string ?? form.Text);
                        form.DialogResult = DialogResult.OK;
                    }
                }
            };
            try
            {
                MainForm.MainForm main = Hand.LogIn();
                // Started after the login, so the windows of the login are not driven by this
                // timer.
                timer.Start();
                // The press returns once the settings window it opened has closed.
                Hand.Press(main, "bubbleButton17");
                timer.Stop();
                // A null here means the chain never reached the AddImages window.
                Assert.NotNull(addImages);
                Assert.Null(error);
                Assert.Empty(shown);
            }
            finally
            {
                // Disposed in finally, so the timer does not tick on into later tests.
                timer.Dispose();
                EmptyShop();
                System.IO.File.Delete(picture);
            }
        }

        [Fact]
        public void An_order_placed_on_the_DalriRia_shop_is_listed_and_taken_into_the_program_as_a_sales_invoice_for_its_customer()
        {
            string shop = "dalririadb";
            string web = FreshDatabase.Server + shop;
            EmptyShop();
            try
            {
                // The settings and both invoice tables are cleared, so the single-row checks below
                // see only this test's invoice.
                Public.DBManagement.MainAction.PublicIUD("delete from settingDalriRia; delete from factorHeader; delete from factorBody");
                Public.DBManagement.MainAction.PublicIUD("insert into settingDalriRia (fpCode, senf, username, password) values (1, 'caryadaki', 'owner', 'pw')");
                Public.DBManagement.MainAction.PublicIUD("insert into products (fpCode, code, name, serialNo, minForooshPrice, type) values (1, 301, N'آینه بغل', 'M-1', 0, 1)");
                // A depo row exists before the invoice is taken into the program.
                Public.DBManagement.MainAction.PublicIUD("insert into depo (fpCode, code, name) values (1, 1, N'انبار')");
                // The program's pk for product 301 is written into the shop's Products row.
                // EmptyShop's truncate restarts the numbering, so the owner is customer 1, the
                // buyer is customer 2, and the order and product are 1 each; the shop rows below
                // depend on these numbers.
                string product = Public.DBManagement.MainAction.PublicSelect("select pk from products where code = 301").Rows[0][0].ToString();
                // On the shop: its owner, the product sent to it, a customer and the customer's
                // order of two mirrors paid through the bank gateway.
                foreach (string row in new[] { "insert into customers (type, username, password, active) values ('owner', 'owner', 'pw', 1)",
                    "insert into Products (name, code, pkHesabdari, active) values (N'آینه بغل', 301, " + product + ", 1)",
                    "insert into customers (type, name, mobile, address) values ('customer', N'علی محمدی', '09120000001', N'تهران')",
                    "insert into FactorHeader (date, factorType, code, customerPK, finalPrice, fish) values ('1403/03/10 12:00:00', 'dargah', 1, 2, 900000, 'F-77')",
                    "insert into FactorBody (headerPK, productPK, quantity, uniqPrice, totalPrice1, totalPrice2, totalPrice3) values (1, 1, 2, 450000, 900000, 900000, 900000)" })
                    Public.DBManagement.MainAction.PublicIUDWithConString(row, web);

                // The date range covers the order's date, radDropDownList9's second item is
                // chosen, and buttonX15 lists the orders into grid6.
                var setting = OpenDalriRia(Hand.LogIn());
                Control Find(string n) => setting.Controls.Find(n, true)[0];
                ((WindowsFormsControlLibrary1.Calendar)Find("calendar1")).SetDate("1403/03/01");
                ((WindowsFormsControlLibrary1.Calendar)Find("calendar2")).SetDate("1403/03/31");
                ((Telerik.WinControls.UI.RadDropDownList)Find("radDropDownList9")).SelectedIndex = 1;
                ((DevComponents.DotNetBar.ButtonX)Find("buttonX15")).PerformClick();
                var orders = (DataGridView)Find("grid6");
                // The order's row must show its customer and its fish value.
                Assert.Equal("علی محمدی", orders["customer6", 0].Value);
                Assert.Equal("F-77", orders["fish6", 0].Value);
                // The order's tik6 box is ticked, and a cell of the row is made current before
                // toolStripButton8 is pressed.
                Hand.Tick(orders, "tik6", r => r.Index == 0);
                orders.CurrentCell = orders["date6", 0];
                Hand.Press(setting, "toolStripButton8");
                setting.Close();

                // The invoice is joined to its contact so that the buyer's details can be checked
                // in the same row.
                DataTable invoice = Public.DBManagement.MainAction.PublicSelect("select h.pk, h.factorType, h.webSiteFactorPK, c.haName, c.haMobile from factorHeader h join contacts c on c.pk = h.customerPK");
                // Exactly one invoice is expected; otherwise the messages that answer showed are
                // given.
                Assert.True(invoice.Rows.Count == 1, string.Join(" | ", answer.Shown));
                Assert.Equal("foroosh", invoice.Rows[0]["factorType"]);
                // webSiteFactorPK holds the shop order's pk, 1 here.
                Assert.Equal("1", invoice.Rows[0]["webSiteFactorPK"].ToString());
                Assert.Equal("09120000001", invoice.Rows[0]["haMobile"]);
                // Lines are found by headerCode, which holds the invoice header's pk.
                DataTable lines = Public.DBManagement.MainAction.PublicSelect("select productPK, quantity, totalPrice3 from factorBody where headerCode = " + invoice.Rows[0]["pk"]);
                // The line must hold the program's product pk, quantity 2 and the order's total of
                // 900000, each compared as text.
                Assert.Equal(new object[] { product, "2", "900000" }, lines.Rows[0].ItemArray.Select(v => v.ToString()).ToArray());
                // The order is marked as taken, so it is no longer listed as not transferred.
                Assert.Equal(invoice.Rows[0]["pk"].ToString(), Public.DBManagement.MainAction.PublicSelectWithConString("select winfactorPK from FactorHeader", web).Rows[0][0].ToString());
            }
            finally
            {
                // Removes this test's settings row and product 301; the shop is emptied again by
                // EmptyShop.
                Public.DBManagement.MainAction.PublicIUD("delete from settingDalriRia; delete from products where code = 301");
                EmptyShop();
            }
        }
    }
}
