using System.Data;
using Public;
using Public.DBManagement;
using Public.DBManagement.MainDB;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The program's databases on the SQL Server stand-in: made by AttachDatabase from the shipped
    /// schema (the main one with its first period's defaults), then written and read the way
    /// MainAction and the MainDB classes do.
    /// </summary>
    [Collection("PublicVars")]
    public class DatabaseTests
    {
        // The backup database as the program's settings name it (App.config).
        const string SGBack = "Data Source=127.0.0.1,13306;Initial Catalog=SGBack.mdf;User ID=root;Password=";

        [Fact]
        public void AttachDatabase_makes_the_missing_database_and_its_rows_keep_Persian_text()
        {
            var action = new MainAction();
            action.PublicIUDThread("drop database if exists [SGBack.mdf]", "Data Source=127.0.0.1,13306;Initial Catalog=master;User ID=root;Password=");
            action.PublicIUDThread("drop database if exists [sg.mdf]", "Data Source=127.0.0.1,13306;Initial Catalog=master;User ID=root;Password=");
            PublicVars.GetDatabaseType(); // as the program's start does before it
            Assert.True(DatabaseManager.AttachDatabase());
            // The main database gets the default accounts and sales settings an invoice's save reads.
            string sg = SGBack.Replace("SGBack.mdf", "sg.mdf");
            Assert.Single(action.PublicSelectThread("select pk from settingSelleTra where fpCode = 1", sg).Rows);
            Assert.NotEmpty(action.PublicSelectThread("select pk from kol where fpCode = 1", sg).Rows);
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
