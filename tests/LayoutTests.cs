/*
 * Reads StructElementAttribute values off the record types by reflection and checks declared
 * sizes, a repeat count and a description against the records.
 */
using System;
using System.Linq;
using System.Reflection;
using ModelInsideData;
using StructSerializer;
using Xunit;

namespace ModelInsideData.Tests {
    public class LayoutTests {
        private static StructElementAttribute[] Layout(Type record) {
            // GetFields promises no order, so fields are sorted by metadata token to follow
            // declaration order; a field without the attribute yields null here.
            return record.GetFields().OrderBy(f => f.MetadataToken)
                .Select(f => f.GetCustomAttribute<StructElementAttribute>()).ToArray();
        }

        [Fact]
        public void StructElements_ReadByReflectionInFieldOrder() {
            var repeat = typeof(JENRInfo).GetField("repeatTkefimManpik").GetCustomAttribute<StructElementAttribute>();

            Assert.Equal(46, Layout(typeof(DataInfo)).Sum(e => e.Size));
            Assert.Equal(new[] { 2, 8 }, Layout(typeof(RepetitionsTkefimManpik)).Select(e => e.Size));
            // The declared repeat count must match the length a fresh JENRInfo allocates.
            Assert.Equal(new JENRInfo().repeatTkefimManpik.Length, repeat.Occurs);
            Assert.False(string.IsNullOrEmpty(typeof(JENRInfo).GetCustomAttribute<StructElementAttribute>().Description));
        }
    }
}
