/*
 * Checks StartInfo's change detection, padded retailer number, space-free thumbprint, block-size
 * lookup and printer width code, using a builder for a record with its string settings filled.
 */
using ModelInsideData;
using Xunit;

namespace ModelInsideData.Tests {
    public class StartInfoTests {
        /// <summary>
        /// Each call returns a new record with identical values, so two calls make an equal pair.
        /// </summary>
        private static StartInfo Settings() {
            return new StartInfo {
                RetailerNumber = 12345, PrintDescription = "", Address = "localhost", AddressBackUp = "",
                PrinterWidth = "M"
            };
        }

        [Fact]
        public void CompareTo_GivesZeroWhenEverySettingMatchesAndOneWhenOneDiffers() {
            var changed = Settings();
            changed.PrintFontSize = 10;

            Assert.Equal(0, Settings().CompareTo(Settings()));
            Assert.Equal(1, Settings().CompareTo(changed));
        }

        [Fact]
        public void CompareTo_UnsetStringSettingsMatchEachOtherButNotASetOne_NullOtherGivesOne() {
            Assert.Equal(0, new StartInfo().CompareTo(new StartInfo()));
            // A fresh record's unset strings match another fresh record's but not filled ones, so
            // this gives 1.
            Assert.Equal(1, new StartInfo().CompareTo(Settings()));
            Assert.Equal(1, Settings().CompareTo(null));
        }

        [Fact]
        public void RetailerNumber_s_PadsToTenDigits() {
            // 12345 becomes 0000012345: zeros are added on the left up to ten digits.
            Assert.Equal("0000012345", Settings().RetailerNumber_s);
        }

        [Fact]
        public void ThumbPrint_DropsSpaces() {
            Assert.Equal("abcdef", new StartInfo { Thumb = "ab cd ef" }.ThumbPrint);
        }

        [Theory]
        [InlineData(SizeOfNegBlock.Block50, 50)]
        [InlineData(SizeOfNegBlock.Block100, 100)]
        [InlineData(SizeOfNegBlock.Block200, 200)]
        [InlineData(SizeOfNegBlock.Block400, 400)]
        [InlineData(SizeOfNegBlock.Block800, 800)]
        [InlineData((SizeOfNegBlock)7, 800)]
        public void GetNegBlockValue_MapsEachBlockAndFallsBackTo800(SizeOfNegBlock block, int size) {
            Assert.Equal(size, new StartInfo { SizeOfNegBlock = block }.GetNegBlockValue());
        }

        [Theory]
        [InlineData(" m ", "M")]
        [InlineData("2", "N")]
        [InlineData("wide", " ")]
        [InlineData(null, " ")]
        public void GetPrinterWidthCode_GivesTheLetterOrASpace(string width, string code) {
            // The cases expect " m " to give "M", "2" to give "N", and any other input, null
            // included, a single space.
            Assert.Equal(code, new StartInfo { PrinterWidth = width }.GetPrinterWidthCode);
        }
    }
}
