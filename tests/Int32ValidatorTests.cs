using UsefulClasses;
using Xunit;

namespace UsefulClasses.Tests
{
    public class Int32ValidatorTests
    {
        [Fact]
        public void ValidatesAsTheReadmeShows() {
            Int32Validator validator = new Int32Validator();
            Assert.True(validator.validate("-2147483648"));
            Assert.False(validator.validate("2147483648"));
        }

        [Theory]
        [InlineData("123", true)]           // shorter than 10 characters
        [InlineData("2147483647", true)]    // 10 digits, at Int32.MaxValue
        [InlineData("2147483648", false)]   // 10 digits, over Int32.MaxValue
        [InlineData("1999999999", true)]    // 10 digits, first differing digit smaller
        [InlineData("-123456789", true)]    // 10 characters with a minus
        [InlineData("-2147483648", true)]   // 11 characters with a minus, at Int32.MinValue
        [InlineData("-2147483649", false)]  // 11 characters with a minus, past Int32.MinValue
        [InlineData("00000000001", true)]   // leading zeros are not counted
        [InlineData("12345678901", false)]  // too long
        [InlineData("12a", false)]          // not matching the pattern
        [InlineData("", false)]
        [InlineData("-", false)]
        public void ValidateFollowsEachBranch(string input, bool expected) {
            Assert.Equal(expected, new Int32Validator().validate(input));
        }
    }
}
