// Stand-in for the StructSerializer library, which no package registry serves. It holds only the
// attribute that the records use to declare their fixed byte layout; there is no serializer here.
using System;

namespace StructSerializer {
    /// <summary>
    /// Marks a record class or one of its fields as part of a fixed byte layout. The values given
    /// as named arguments are kept, so a serializer reads them back by reflection.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Field)]
    public class StructElementAttribute : Attribute {
        /// <summary>Bytes the field takes in the layout.</summary>
        public int Size { get; set; }

        /// <summary>How many times an array field's element repeats in the layout.</summary>
        public int Occurs { get; set; }

        /// <summary>What the record or field holds.</summary>
        public string Description { get; set; }
    }
}
