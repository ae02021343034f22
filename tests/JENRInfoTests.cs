/*
 * Checks that JENRInfo.CompareTo gives 0 for two fresh tables and 1 when an entry's value, the
 * array length or an entry's presence differs.
 */
using ModelInsideData;
using Xunit;

namespace ModelInsideData.Tests {
    public class JENRInfoTests {
        [Fact]
        public void CompareTo_GivesZeroForTwoNewRecordsAndOneForAChangedEntry() {
            var changed = new JENRInfo();
            changed.repeatTkefimManpik[7].manpik = 6;

            Assert.Equal(0, new JENRInfo().CompareTo(new JENRInfo()));
            Assert.Equal(1, new JENRInfo().CompareTo(changed));
        }

        [Fact]
        public void CompareTo_OtherLengthOrNullEntry_GivesOne() {
            // The first test writes index 7, so a fresh table holds at least eight entries and
            // seven differs in length.
            var shorter = new JENRInfo { repeatTkefimManpik = new RepetitionsTkefimManpik[7] };
            var nullEntry = new JENRInfo();
            nullEntry.repeatTkefimManpik[0] = null;

            Assert.Equal(1, new JENRInfo().CompareTo(shorter));
            // The test expects 1 from either side with a null entry, not an exception.
            Assert.Equal(1, nullEntry.CompareTo(new JENRInfo()));
            Assert.Equal(1, new JENRInfo().CompareTo(nullEntry));
        }
    }
}
