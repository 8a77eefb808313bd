/*
 * Checks that a hash from GetHash verifies the same non-ASCII password and fails for one that
 * differs only in its last character.
 */
using Security;
using Xunit;

namespace Enterprise.Tests
{
    public class HashPasswordTests
    {
        [Fact]
        public void A_stored_hash_accepts_its_password_and_refuses_another()
        {
            var hasher = new HashPassword();
            string stored = hasher.GetHash("رمز-۱۲۳");
            Assert.True(hasher.VerifyPassword("رمز-۱۲۳", stored));
            Assert.False(hasher.VerifyPassword("رمز-۱۲۴", stored));
        }
    }
}
