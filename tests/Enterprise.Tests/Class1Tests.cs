/*
 * Checks Class1's helpers against a throwaway SQL Server database and fixed inputs: access rights
 * per user, group and fiscal period, contact balances, Shamsi and Miladi date conversion, money
 * formatting, the weighted due date of cheques, and licence levels with no dongle. The access
 * class's static constructor builds and seeds the database once. The balance class creates an
 * access-test instance only so that this constructor runs first. Most tests set the static
 * PublicVars session (connection, user, period) before calling Class1, so their results depend on
 * that shared state.
 */
using System;
using System.Globalization;
using Public;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// Access rights as UserManagement stores them: users in groups (UsersToGroups), groups
    /// holding forms (AccessForms) and insert/edit/delete rights (AccessIUD), per fiscal period.
    /// </summary>
    public class Class1AccessTests
    {
        /// <summary>
        /// Name of the database that the static constructor drops and creates again, so each run
        /// starts from the same seed rows.
        /// </summary>
        const string Db = "enterprise_tests_class1";
        /// <summary>
        /// Connection to that database on the local server with Windows authentication; the balance
        /// tests use it too.
        /// </summary>
        internal const string ConString = "Data Source=.;Initial Catalog=" + Db + ";Integrated Security=True";

        /// <summary>
        /// Runs once, before the first instance is made. It rebuilds the database, then creates the
        /// access and ledger tables and seeds them. In the seeded rights, user 2 is in group 10,
        /// which holds form codingKolMoeen and right hazinehnew. User 3 is in group 11, which holds
        /// form Groups. User 1 has admin set and belongs to no group. Every row is in period 1.
        /// </summary>
        static Class1AccessTests()
        {
            // These two statements run against master because the test database does not exist yet
            // on a first run.
            Run("Data Source=.;Initial Catalog=master;Integrated Security=True",
                "drop database if exists " + Db, "create database " + Db);
            // In the ledger seed, contacts 5 and 6 share kol 1 and moeen 2 and differ in tafsili1
            // (7 and 8). Header 100 is dated 1403/01/05 and header 101 is dated 1403/02/10. The
            // last body line (kol 4) matches no contact, so it must stay out of every balance.
            Run(ConString,
                "create table users (pk bigint primary key, name nvarchar(50), family nvarchar(50), admin int, fpCode bigint)",
                "create table UsersToGroups (pk bigint identity(1,1) primary key, userPK bigint, groupPK bigint, fpCode bigint)",
                "create table AccessForms (pk bigint identity(1,1) primary key, groupPK bigint, form nvarchar(100), fpCode bigint)",
                "create table AccessIUD (pk bigint identity(1,1) primary key, groupPK bigint, name nvarchar(100), fpCode bigint)",
                "insert into users (pk, name, family, admin, fpCode) values (1, N'مدیر', N'سیستم', 1, 1), (2, N'علی', N'رضایی', 0, 1), (3, N'مریم', N'احمدی', 0, 1)",
                "insert into UsersToGroups (userPK, groupPK, fpCode) values (2, 10, 1), (3, 11, 1)",
                "insert into AccessForms (groupPK, form, fpCode) values (10, 'codingKolMoeen', 1), (11, 'Groups', 1)",
                "insert into AccessIUD (groupPK, name, fpCode) values (10, 'hazinehnew', 1)",
                "create table contacts (pk bigint primary key, fpCode bigint, kol bigint, moeen bigint, tafsili1 bigint, tafsili2 bigint, tafsili3 bigint, tafsili4 bigint)",
                "create table shHeader (pk bigint primary key, date nvarchar(20), fpCode bigint)",
                "create table shBody (pk bigint identity(1,1) primary key, headerPK bigint, kol bigint, moeen bigint, tafsili1 bigint, tafsili2 bigint, tafsili3 bigint, tafsili4 bigint, bedehkar float, bestankar float, fpCode bigint)",
                "insert into contacts values (5, 1, 1, 2, 7, 0, 0, 0), (6, 1, 1, 2, 8, 0, 0, 0)",
                "insert into shHeader values (100, '1403/01/05', 1), (101, '1403/02/10', 1)",
                "insert into shBody (headerPK, kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4, bedehkar, bestankar, fpCode) values" +
                " (100, 1, 2, 7, 0, 0, 0, 500000, 0, 1), (101, 1, 2, 7, 0, 0, 0, 0, 200000, 1), (100, 1, 2, 8, 0, 0, 0, 0, 90000, 1), (100, 4, 1, 0, 0, 0, 0, 0, 500000, 1)");
            // Period 1 is the one every seed row belongs to.
            PublicVars.fpCode = 1;
        }

        /// <summary>
        /// Runs the statements in the given order, each through its own PublicIUDThread call on the
        /// given connection; later statements rely on tables made by earlier ones.
        /// </summary>
        static void Run(string conString, params string[] statements)
        {
            var action = new Public.DBManagement.MainAction();
            foreach (string statement in statements)
                action.PublicIUDThread(statement, conString);
        }

        [Fact]
        public void A_user_opens_only_the_forms_of_his_groups_in_this_fiscal_period()
        {
            PublicVars.publicConString = ConString;
            PublicVars.userPK = "2";
            PublicVars.fpCode = 1;
            // Group 10 holds this form, and user 2 is in group 10.
            Assert.True(Class1.HasAccess("codingKolMoeen"));
            // The test expects the form name to match whatever its letter case.
            Assert.True(Class1.HasAccess("CodingKolMoeen"));
            // Groups belongs only to group 11, which user 2 is not in.
            Assert.False(Class1.HasAccess("Groups"));
            Assert.True(Class1.HasAccessIUD("hazinehnew"));
            // No group holds this right, so it is refused.
            Assert.False(Class1.HasAccessIUD("hazinehdelete"));

            // No rights exist in period 2, so the same form is refused. The period is set back to
            // 1 because PublicVars is static and other tests read it.
            PublicVars.fpCode = 2;
            Assert.False(Class1.HasAccess("codingKolMoeen"));
            PublicVars.fpCode = 1;
        }

        [Fact]
        public void The_administrator_opens_every_form_and_an_unknown_user_none()
        {
            PublicVars.publicConString = ConString;
            PublicVars.fpCode = 1;
            PublicVars.userPK = "1";
            // User 1 is in no group, so these grants come from its admin flag alone.
            Assert.True(Class1.ISAdmin());
            Assert.True(Class1.HasAccess("Groups"));
            Assert.True(Class1.HasAccessIUD("hazinehdelete"));

            // No users row has pk 99, so this user is neither admin nor in any group.
            PublicVars.userPK = "99";
            Assert.False(Class1.ISAdmin());
            Assert.False(Class1.HasAccess("Groups"));
        }
    }

    public class Class1BalanceTests
    {
        static Class1BalanceTests()
        {
            // Creating an instance forces Class1AccessTests's static constructor to run, so the
            // database and its ledger rows exist even when these tests run first.
            new Class1AccessTests();
        }

        [Fact]
        public void A_contact_balance_reads_its_own_account_lines_up_to_the_date()
        {
            PublicVars.publicConString = Class1AccessTests.ConString;
            // Contact 5 is tafsili1 7, with a 500000 debit on 1403/01/05 and a 200000 credit on
            // 1403/02/10. Credit minus debit gives -300000.
            Assert.Equal(-300000, Class1.BedBesStatus("5", "1300/01/01", "1450/01/01", 1));
            // Ending on 1403/01/31 leaves out header 101, so only the 500000 debit counts.
            Assert.Equal(-500000, Class1.BedBesStatus("5", "1300/01/01", "1403/01/31", 1));
            // Contact 6 (tafsili1 8) has a single 90000 credit line.
            Assert.Equal(90000, Class1.BedBesStatus("6", "1300/01/01", "1450/01/01", 1));

            // The bounds here carry times, unlike BedBesStatus's dates, and the result is indexed
            // by contact pk as a long.
            var balances = new Class1().BedBesQuickFromRoot(0, 1, Class1AccessTests.ConString, "1300/01/01 00:00:00", "1450/01/01 23:59:59");
            // The sign here is the other way round: debit minus credit. That gives 500000 - 200000
            // = 300000 for contact 5 and -90000 for contact 6.
            Assert.Equal(300000.0, System.Convert.ToDouble(balances[5L]));
            Assert.Equal(-90000.0, System.Convert.ToDouble(balances[6L]));
        }
    }

    public class Class1DateTests
    {
        [Fact]
        public void Today_is_a_padded_Shamsi_date_and_the_time_has_seconds()
        {
            var persian = new PersianCalendar();
            DateTime now = DateTime.Now;
            string today = Class1.GetCurrentDate();
            Assert.Matches(@"^1[34]\d\d/\d\d/\d\d$", today);
            // The expected string pads the year to four digits and the month and day to two, as in
            // 1403/01/05.
            Assert.Equal(string.Format("{0:0000}/{1:00}/{2:00}", persian.GetYear(now), persian.GetMonth(now), persian.GetDayOfMonth(now)), today);
            Assert.Matches(@"^\d\d:\d\d:\d\d$", Class1.GetCurrentTime());
        }

        [Fact]
        public void Shamsi_and_Miladi_dates_convert_both_ways()
        {
            // 2024-03-24 is the 5th day of 1403. The Miladi result is in yyyy-MM-dd form, which
            // Convert.ToDateTime reads back.
            Assert.Equal("1403/01/05", Class1.ConvertMiladiDatetoShamsiDate(new DateTime(2024, 3, 24)));
            Assert.Equal("2024-03-24", Class1.ConvertShamsiDateToMiladiDate("1403/01/05"));
            Assert.Equal(new DateTime(2024, 3, 24), Convert.ToDateTime(Class1.ConvertShamsiDateToMiladiDate("1403/01/05")));
            // With a time part, hours, minutes and seconds are kept and padded to two digits in
            // both directions.
            Assert.Equal("2024-03-24 14:30:00", Class1.ConvertShamsiDateToMiladiDateHMS("1403/01/05 14:30:00"));
            Assert.Equal("1403/01/05 09:05:00", Class1.ConvertMiladiDatetoShamsiDateWithHMS(new DateTime(2024, 3, 24, 9, 5, 0)));
        }

        [Fact]
        public void A_leap_year_ends_on_the_thirtieth_of_Esfand()
        {
            // 1399 is a leap year whose Esfand has 30 days, ending on 2021-03-20. 1402 ends on its
            // 29th, the day before 1403/01/01.
            Assert.Equal("2021-03-20", Class1.ConvertShamsiDateToMiladiDate("1399/12/30"));
            Assert.Equal("1400/01/01", Class1.ConvertMiladiDatetoShamsiDate(new DateTime(2021, 3, 21)));
            Assert.Equal("1402/12/29", Class1.ConvertMiladiDatetoShamsiDate(new DateTime(2024, 3, 19)));
            Assert.Equal("1403/01/01", Class1.ConvertMiladiDatetoShamsiDate(new DateTime(2024, 3, 20)));
        }
    }

    public class Class1NumberTests
    {
        [Fact]
        public void Money_groups_thousands_and_keeps_a_fraction()
        {
            // Commas go every three digits, and the minus sign and the fractional part pass
            // through as given. An empty input yields an empty string.
            Assert.Equal("1,250,000", Class1.money("1250000"));
            Assert.Equal("-300,000", Class1.money("-300000"));
            Assert.Equal("1,234.5", Class1.money("1234.5"));
            Assert.Equal("", Class1.money(""));
            Assert.True(Class1.IsNumber("1403"));
            Assert.False(Class1.IsNumber("14a3"));
        }
    }

    public class Class1ChequeTests
    {
        [Fact]
        public void The_average_due_date_of_cheques_is_weighted_by_their_amounts()
        {
            var cheques = new System.Data.DataTable();
            cheques.Columns.Add("date", typeof(string));
            cheques.Columns.Add("price", typeof(double));
            cheques.Rows.Add("1403/01/11", 1000000.0);
            cheques.Rows.Add("1403/01/31", 3000000.0);
            // The cheques fall 10 and 30 days after 1403/01/01. Weighted by 1,000,000 and
            // 3,000,000, that is (10 + 90) / 4 = 25 days, giving 1403/01/26.
            Assert.Equal("1403/01/26", Class1.GetRasCheque(cheques, "1403/01/01"));
        }
    }

    public class Class1LockTests
    {
        [Fact]
        public void With_no_dongle_the_program_holds_no_licence_level()
        {
            // The lock server is emptied before CheckLock, and the test then expects no lock, no
            // id and no levels.
            PublicVars.lockServer = "";
            Security.Lock.CheckLock();
            Assert.False(PublicVars.hasLock);
            Assert.Equal("", PublicVars.lockID);
            Assert.Empty(PublicVars.lockLevelArray);
            foreach (LockLevels level in Enum.GetValues(typeof(LockLevels)))
            {
                // Each enum level is passed through GetHashCode, and none is granted or counted.
                Assert.False(Class1.DetermineLockLevel(level.GetHashCode()));
                Assert.Equal(0, Class1.DetermineLockLevelCount(level.GetHashCode()));
            }
            Assert.False(Class1.DetermineLockLevel(2));
        }

        [Fact]
        public void A_data_partition_gives_its_levels_in_order()
        {
            // The expected levels keep the order of the text, take only the part before the colon
            // from the first entry, and ignore the space before 21. Empty and null text both give
            // no levels.
            Assert.Equal(new object[] { 7, 2, 21 }, Class1.GetLockLevels("7:5,2, 21").ToArray());
            Assert.Empty(Class1.GetLockLevels(""));
            Assert.Empty(Class1.GetLockLevels(null));
        }
    }
}
