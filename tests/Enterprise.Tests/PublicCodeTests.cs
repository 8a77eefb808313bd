/*
 * Saves two record keys under the products table through WindowsFormsControlLibrary1.PublicCode,
 * directly against the fixture's database with no screen open, and checks the codes it hands out.
 * Each PublicCode object gets setNewNumber before SavePublicCode.
 */
using Xunit;

namespace Enterprise.Tests
{
    // The public code that ties a product, contact, ... together across fiscal periods
    // (WindowsFormsControlLibrary1.PublicCode, stored through MainDB.PublicCode).
    [Collection("PublicVars")]
    public class PublicCodeTests : IClassFixture<FreshDatabase>
    {
        private readonly string conString;

        public PublicCodeTests(FreshDatabase db)
        {
            conString = FreshDatabase.Server + db.Name;
            Public.PublicVars.databaseType = "Microsoft SQL Server 2005";
            Public.PublicVars.publicConString = conString;
        }

        [Fact]
        public void The_same_record_saved_in_another_period_gets_its_code_and_a_new_one_the_next()
        {
            var first = new WindowsFormsControlLibrary1.PublicCode();
            first.setNewNumber();
            long code = first.SavePublicCode("پیچ%A1", "products", conString);

            var again = new WindowsFormsControlLibrary1.PublicCode();
            again.setNewNumber();
            var other = new WindowsFormsControlLibrary1.PublicCode();
            other.setNewNumber();

            // A key saved again gets back its first code, and a new key gets the next one. For
            // example, if the first code is 5, the other key gets 6, and GetPublicCode on that
            // object then reports 6 as well.
            Assert.Equal(code, again.SavePublicCode("پیچ%A1", "products", conString));
            Assert.Equal(code + 1, other.SavePublicCode("مهره%B2", "products", conString));
            Assert.Equal(code + 1, other.GetPublicCode());
        }
    }
}
