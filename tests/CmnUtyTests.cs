/*
 * These xUnit cases pin the CmnUty helpers: digit and number checks, full-width digit conversion,
 * byte offsets under a code page, and nested folder creation.
 */
using System;
using System.IO;
using Xunit;

namespace DoValveUty
{
    public class CmnUtyTests
    {
        [Theory]
        [InlineData("0123", true)]
        [InlineData("", false)]
        [InlineData("１２", false)]
        public void IsNumeric(string str, bool expected)
        {
            Assert.Equal(expected, CmnUty.IsNumeric(str));
        }

        [Theory]
        [InlineData("-.5", true)]
        [InlineData("3", true)]
        [InlineData("5.", false)]
        [InlineData("1.2.3", false)]
        public void IsFloatingPoint(string str, bool expected)
        {
            Assert.Equal(expected, CmnUty.IsFloatingPoint(str));
        }

        [Fact]
        public void NumericToHankakuChangesOnlyFullWidthDigits()
        {
            Assert.Equal("2026年09月", CmnUty.NumericToHankaku("２０２６年０9月"));
        }

        [Fact]
        public void GetFirstBytePosCountsTwoBytesForDoubleByteCharacters()
        {
            // Under code page 932 the letter takes one byte and the kanji two, so the comma sits
            // at zero-based byte 3.
            Assert.Equal(3, CmnUty.GetFirstBytePos("a日,b", ',', 932));
        }

        [Fact]
        public void CreateFolderMakesNestedFolders()
        {
            string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            string path = Path.Combine(Path.Combine(root, "a"), "b");
            try
            {
                CmnUty.CreateFolder(path);
                Assert.True(Directory.Exists(path));
            }
            finally
            {
                Directory.Delete(root, true);
            }
        }
    }
}
