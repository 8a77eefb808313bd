using System.Data;
using Public;
using Public.DBManagement;
using Public.DBManagement.MainDB;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The program's backup database on the SQL Server stand-in: made by AttachDatabase from the
    /// shipped schema, then written and read the way MainAction and the MainDB classes do.
    /// </summary>
    public class DatabaseTests
    {
        // The backup database as the program's settings name it (App.config).
        const string SGBack = "Data Source=127.0.0.1,13306;Initial Catalog=SGBack.mdf;User ID=root;Password=";

        [Fact]
        public void AttachDatabase_makes_the_missing_database_and_its_rows_keep_Persian_text()
        {
            var action = new MainAction();
            action.PublicIUDThread("drop database if exists [SGBack.mdf]", "Data Source=127.0.0.1,13306;Initial Catalog=master;User ID=root;Password=");
            Assert.True(DatabaseManager.AttachDatabase());
            Assert.Equal("admin", action.PublicSelectThread("select UserName from users where fpCode = 1", SGBack).Rows[0]["UserName"]);

            new TelegramAccounts { apiID = "۱۲۳۴", apiHash = "a'b", mobile = "09120000000", dbName = "فروشگاه مرکزی", fpCode = 1 }.Insert(SGBack);
            DataTable rows = action.PublicSelectThread("select top 1 * from TelegramAccounts where dbName = N'فروشگاه مرکزی' order by pk desc", SGBack);
            Assert.Equal("a'b", rows.Rows[0]["apiHash"]);
            string pk = rows.Rows[0]["pk"].ToString();

            action.PublicIUDThread("update TelegramAccounts set dbName = dbName + N' - شعبه ۲' where pk = " + pk, SGBack);
            Assert.Equal("فروشگاه مرکزی - شعبه ۲", action.PublicSelectThread("select dbName from TelegramAccounts where pk = " + pk, SGBack).Rows[0]["dbName"]);

            action.PublicIUDThread("delete from TelegramAccounts where pk = " + pk, SGBack);
            Assert.Empty(action.PublicSelectThread("select * from TelegramAccounts where pk = " + pk, SGBack).Rows);
        }
    }
}
