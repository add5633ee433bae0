/*
 * Exercises ZenriNia.StringUtil: static methods that insert at, take or delete text around the
 * first marker, and instance methods that add a value to the first, last or every whole number in
 * a string. The cases fix both normal results and the results when a marker is absent, the two
 * markers are equal or reversed, a number lies outside the int range or carries a minus sign. The
 * assembly attribute here turns off parallel test runs, which the form tests depend on because
 * Okno changes the process's current directory and an environment variable.
 */
using Xunit;
using ZenriNia;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MapaUTM.Tests
{
    public class StringUtilTests
    {
        [Fact]
        public void InsertBeforeAndInsteadWorkAtTheFirstMarkerOnly()
        {
            // InsertBefore keeps the first "[" and InsertInstead replaces it; the second "[" is
            // left as it is in both, and text without the marker comes back unchanged.
            Assert.Equal("a<x>[b][c]", StringUtil.InsertBefore("a[b][c]", "[", "<x>"));
            Assert.Equal("a<x>b][c]", StringUtil.InsertInstead("a[b][c]", "[", "<x>"));
            Assert.Equal("abc", StringUtil.InsertBefore("abc", "[", "<x>"));
            Assert.Equal("abc", StringUtil.InsertInstead("abc", "[", "<x>"));
        }

        [Fact]
        public void TextBetweenMarkersIsTakenOrDeleted()
        {
            Assert.Equal("x", StringUtil.SubstringBetween("a[x]b", "[", "]"));
            // DeleteBetween keeps both markers, while DeleteBetweenExt removes them along with the
            // text between.
            Assert.Equal("a[]b", StringUtil.DeleteBetween("a[x]b", "[", "]"));
            Assert.Equal("ab", StringUtil.DeleteBetweenExt("a[x]b", "[", "]"));
        }

        [Fact]
        public void BetweenMethodsKeepTheInputWhenMarkersDoNotFit()
        {
            // marker missing
            Assert.Equal("a[x", StringUtil.SubstringBetween("a[x", "[", "]"));
            Assert.Equal("ax]", StringUtil.DeleteBetween("ax]", "[", "]"));
            Assert.Equal("a[x", StringUtil.DeleteBetweenExt("a[x", "[", "]"));
            // equal markers: only SubstringBetween gives an empty string
            Assert.Equal("", StringUtil.SubstringBetween("a|x|b", "|", "|"));
            Assert.Equal("a|x|b", StringUtil.DeleteBetween("a|x|b", "|", "|"));
            Assert.Equal("a|x|b", StringUtil.DeleteBetweenExt("a|x|b", "|", "|"));
            // right marker before the left one
            Assert.Equal("a]x[b", StringUtil.SubstringBetween("a]x[b", "[", "]"));
            Assert.Equal("a]x[b", StringUtil.DeleteBetween("a]x[b", "[", "]"));
            Assert.Equal("a]x[b", StringUtil.DeleteBetweenExt("a]x[b", "[", "]"));
        }

        [Fact]
        public void FirstLastAndAllNumbersChangeByValue()
        {
            StringUtil util = new StringUtil();
            // Only the leading 5 becomes 15; the later 15 and 5 stay as they are.
            Assert.Equal("a15b15c5", util.ChangeFirstNumberByVal("a5b15c5", 10));
            Assert.Equal("a6b15c5", util.IncreaseFirstNumber("a5b15c5"));
            Assert.Equal("a4b15c5", util.DecreaseFirstNumber("a5b15c5"));
            Assert.Equal("a5b5c15", util.ChangeLastNumberByVal("a5b5c5", 10));
            Assert.Equal("a5b16", util.IncreaseLastNumber("a5b15"));
            Assert.Equal("a5b14", util.DecreaseLastNumber("a5b15"));
            // Zero is counted as a number too, so all three values rise by one.
            Assert.Equal("1 12 2", util.ChangeAllNumbersByVal("0 11 1", 1));
            Assert.Equal("a2b16", util.IncreaseAllNumbers("a1b15"));
            Assert.Equal("a0b14", util.DecreaseAllNumbers("a1b15"));
            // ten-digit numbers beyond the int range
            Assert.Equal("id 10000000000 7", util.IncreaseFirstNumber("id 9999999999 7"));
            Assert.Equal("7 id 4294967295", util.IncreaseLastNumber("7 id 4294967294"));
            Assert.Equal("7 id 2147483647", util.DecreaseAllNumbers("8 id 2147483648"));
        }

        [Fact]
        public void NumberMethodsKeepTextWithoutNumbersAndReadMinusSigns()
        {
            StringUtil util = new StringUtil();
            Assert.Equal("abc", util.ChangeFirstNumberByVal("abc", 1));
            Assert.Equal("abc", util.ChangeLastNumberByVal("abc", 1));
            Assert.Equal("abc", util.ChangeAllNumbersByVal("abc", 1));
            // The minus sign belongs to the number: -1 plus one gives 0, not -2.
            Assert.Equal("x0 y-3", util.IncreaseFirstNumber("x-1 y-3"));
            Assert.Equal("x-1 y-2", util.IncreaseLastNumber("x-1 y-3"));
            // A dash right after a digit is still read as a sign, so -3 rises to -2 while 6
            // becomes 7.
            Assert.Equal("7-2", util.IncreaseAllNumbers("6-3"));
        }
    }
}
