/*
 * Records, per retailer, dates and generation numbers for a set of items, plus eight repeated
 * pairs of a manpik number and a date. Every field is tagged for StructSerializer by Size, or by
 * Occurs=8 for the array. The constructor sets all dates to DateTime.MinValue and fills the array
 * with eight new RepetitionsTkefimManpik objects. JENRInfo.CompareTo checks the scalar fields and
 * passes the array to CompareRepeats, which calls each element's CompareTo. Every level answers
 * only 0 for equal or 1 for different.
 */
using System;
using StructSerializer;

namespace ModelInsideData {

    [Serializable]
    [StructElement(Description="ניהול דורות במסוף")]
    public class JENRInfo : IComparable<JENRInfo> {
        public JENRInfo() {
            Retailer = 0;
            ParmTerm = DateTime.MinValue;
            ParmUpd  = DateTime.MinValue;
            ParmTourist = DateTime.MinValue;
            TkefimIsra = DateTime.MinValue;
            TkefimCal = DateTime.MinValue;
            MoadonIsra = DateTime.MinValue;
            MoadonLeumi = DateTime.MinValue;
            MoadonCal = DateTime.MinValue;
            FloorPl = DateTime.MinValue;
            FloorNonPl0  = DateTime.MinValue;
            FloorNonPl1  = DateTime.MinValue;
            FloorTourist = DateTime.MinValue;
            // Creates the array at the length Occurs declares and fills every slot. As a result,
            // two default-constructed objects compare as eight equal pairs with no null element.
            repeatTkefimManpik = new RepetitionsTkefimManpik[8];
            for(int i=0;i<repeatTkefimManpik.Length;i++) {
                repeatTkefimManpik[i] = new RepetitionsTkefimManpik();
            }
        }
        [StructElement(Size=10)]
        public long Retailer;

        [StructElement(Size=4)]
        public int BlackListGen;

        [StructElement(Size=8)]
        public DateTime ParmTerm;             // פרמטורים למסוף
        
        [StructElement(Size=8)]
        public DateTime ParmUpd;

        [StructElement(Size=8)]
        public DateTime ParmTourist;

        [StructElement(Size=8)]
        public DateTime TkefimIsra;           // טבלת תקפים ישראכרט

        [StructElement(Size=8)]
        public DateTime TkefimCal;            // טבלת תקפים כרטיס

        /// <summary>
        /// Meant to hold exactly eight elements to match Occurs. An array of any other length makes
        /// CompareTo report a difference against a default-constructed instance.
        /// </summary>
        [StructElement(Occurs=8)]
        public RepetitionsTkefimManpik[] repeatTkefimManpik;

        [StructElement(Size=8)]
        public DateTime MoadonIsra;           // טבלת מועדון ישראכרט

        [StructElement(Size=8)]
        public DateTime MoadonLeumi;

        [StructElement(Size=8)]
        public DateTime MoadonCal;

        [StructElement(Size=8)]
        public DateTime FloorPl;

        [StructElement(Size=8)]
        public DateTime FloorNonPl0;

        [StructElement(Size=8)]
        public DateTime FloorNonPl1;

        [StructElement(Size=8)]
        public DateTime FloorTourist;

        /// <summary>
        /// Unlike the neighbouring dates, this field is a string compared with the instance
        /// CompareTo. A null here on this object throws, and the comparison then returns 1.
        /// </summary>
        [StructElement(Size=8)]
        public string DelekUPpd = "";

        [StructElement(Size=4)]
        public int IsraVecGen;   // File generation number

        [StructElement(Size=4)]
        public int CaalVecGen;   // File generation number

        [StructElement(Size=4)]
        public int LeumiVecGen;   // File generation number

        [StructElement(Size=4)]
        public int GeneralVecGen;   // File generation number

        [StructElement(Size=4)]
        public int Vec90Updt;   // File generation number

        [StructElement(Size=4)]
        public int VecFutureManpik;   // File generation number

        /// <summary>
        /// Declared with Size 1 although it is an int. It stays 0 because the constructor never
        /// sets it.
        /// </summary>
        [StructElement(Size=1)]
        public int NegRestartCode;

        /// <summary>
        /// Returns 0 only when all scalar fields and all array pairs match. The checks run in a
        /// different order from the declarations, but every field is included. A null other throws
        /// on the first field access, and the catch turns that into 1.
        /// </summary>
        public int CompareTo(JENRInfo other) {
            try {
                if(Retailer.CompareTo(other.Retailer) == 0 &&
                    BlackListGen.CompareTo(other.BlackListGen) == 0 &&
                    ParmTerm.CompareTo(other.ParmTerm) == 0 &&
                    ParmUpd.CompareTo(other.ParmUpd) == 0 &&
                    ParmTourist.CompareTo(other.ParmTourist) == 0 &&
                    TkefimIsra.CompareTo(other.TkefimIsra) == 0 &&
                    TkefimCal.CompareTo(other.TkefimCal) == 0 &&
                    CompareRepeats(repeatTkefimManpik,other.repeatTkefimManpik) == 0 &&
                    MoadonIsra.CompareTo(other.MoadonIsra) == 0 &&
                    MoadonLeumi.CompareTo(other.MoadonLeumi) == 0 &&
                    MoadonCal.CompareTo(other.MoadonCal) == 0 &&
                    DelekUPpd.CompareTo(other.DelekUPpd) == 0 &&
                    FloorPl.CompareTo(other.FloorPl) == 0 &&
                    FloorNonPl0.CompareTo(other.FloorNonPl0) == 0 &&
                    FloorNonPl1.CompareTo(other.FloorNonPl1) == 0 &&
                    FloorTourist.CompareTo(other.FloorTourist) == 0 &&
                    IsraVecGen.CompareTo(other.IsraVecGen) == 0 &&
                    CaalVecGen.CompareTo(other.CaalVecGen) == 0 &&
                    LeumiVecGen.CompareTo(other.LeumiVecGen) == 0 &&
                    GeneralVecGen.CompareTo(other.GeneralVecGen) == 0 &&
                    Vec90Updt.CompareTo(other.Vec90Updt) == 0 &&
                    VecFutureManpik.CompareTo(other.VecFutureManpik) == 0 &&
                    NegRestartCode.CompareTo(other.NegRestartCode) == 0) {
                    return 0;
                }
            } catch { }
            return 1;
            
        }

        /// <summary>
        /// Arrays of different length count as different; a null element in own throws here and is
        /// caught by the caller's try, so the caller returns 1.
        /// </summary>
        private int CompareRepeats(RepetitionsTkefimManpik[] own,RepetitionsTkefimManpik[] others) {
            // A null others array fails here on Length, and the caller's catch returns 1.
            if(own.Length != others.Length) {
                return 1;
            }
            // Stops at the first unequal pair. For example, if only element 3 differs, elements 0
            // to 2 are checked and 1 is returned without looking at 4 to 7.
            for(int i = 0;i < own.Length;i++) {
                if(own[i].CompareTo(others[i]) != 0)
                    return 1;
            }
            return 0;
        }
    }

    /// <summary>
    /// One repeated pair of a manpik number (Size 2) and a future date; eight of these make up
    /// JENRInfo.repeatTkefimManpik.
    /// </summary>
    [StructElement]
    public class RepetitionsTkefimManpik : IComparable<RepetitionsTkefimManpik> {

        public RepetitionsTkefimManpik() {
            manpik = 0;
            TkefimFutureManpik = DateTime.MinValue;
        }

        [StructElement(Size=2)]
        public int manpik;

        [StructElement(Size=8)]
        public DateTime TkefimFutureManpik;

        /// <summary>
        /// Returns 0 when both the number and the date match and 1 otherwise. A null other throws,
        /// is caught, and also gives 1.
        /// </summary>
        public int CompareTo(RepetitionsTkefimManpik other) {
            try {
                if(manpik.CompareTo(other.manpik) == 0 &&
                    TkefimFutureManpik.CompareTo(other.TkefimFutureManpik) == 0) {
                    return 0;
                }
            } catch { }
            return 1;

        }
    }

}
