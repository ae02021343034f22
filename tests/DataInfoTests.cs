/*
 * Checks that the file counter steps by one and wraps from 99 to 1, and that CompareTo gives 0
 * only for matching records.
 */
using ModelInsideData;
using Xunit;

namespace ModelInsideData.Tests {
    public class DataInfoTests {
        [Theory]
        [InlineData(1, 2)]
        [InlineData(99, 1)]
        public void IncrementFileNumber_StepsAndWraps99ToOne(int number, int next) {
            var data = new DataInfo { FileNumber = number };
            data.IncrementFileNumber();
            Assert.Equal(next, data.FileNumber);
        }

        [Fact]
        public void CompareTo_GivesZeroOnlyForEqualRecords() {
            Assert.Equal(0, new DataInfo().CompareTo(new DataInfo()));
            // A differing field and a null record both give 1, so the result serves as a changed
            // flag.
            Assert.Equal(1, new DataInfo().CompareTo(new DataInfo { VerPin = "123" }));
            Assert.Equal(1, new DataInfo().CompareTo(null));
        }
    }
}
