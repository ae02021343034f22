/*
 * Holds one fixed-layout record of dates, a cycling file number and short text flags, each field
 * tagged for StructSerializer with a declared Size. The constructor sets the three dates to
 * DateTime.MinValue. IncrementFileNumber steps the file number through 1 to 99. CompareTo answers
 * only 0 for equal or 1 for different, so it works as an equality test rather than an ordering.
 */
using System;
using StructSerializer;

namespace ModelInsideData {
    [StructElement]
    public class DataInfo : BaseClass, IComparable<DataInfo> {

        public DataInfo() {
            FileOpenDate = DateTime.MinValue;
            LastTransmitTransaction = DateTime.MinValue;
            LastTransmitBlock = DateTime.MinValue;
        }

        [StructElement(Size=8)]
        public DateTime FileOpenDate;

        [StructElement(Size=8)]
        public DateTime LastTransmitTransaction;

        [StructElement(Size=8)]
        public DateTime LastTransmitBlock;

        /// <summary>
        /// Starts at 1 and IncrementFileNumber keeps it within 1 to 99, matching its Size of 2.
        /// </summary>
        [StructElement(Size=2)]
        public int FileNumber = 1;

        [StructElement(Size=1)]
        public string PrevTran = "";

        [StructElement(Size=1)]
        public string CanTransmit = "";

        [StructElement(Size=4)]
        public int DiffJenr;

        [StructElement(Size=1)]
        public int TransmitContinue;

        [StructElement(Size=1)]
        public string FinishTransac = "";

        [StructElement(Size=1)]
        public string Parm = "";

        [StructElement(Size=1)]
        public string Transaction = "";

        [StructElement(Size=1)]
        public string Negativ = "";

        [StructElement(Size=3)]
        public string VerPin = "";

        [StructElement(Size=1)]
        public string CiunDateGersa = "";

        [StructElement(Size=5)]
        public string Filler = "";

        /// <summary>
        /// Wraps 99 back to 1 and otherwise adds one, so 98 becomes 99 and 99 becomes 1. Only
        /// exactly 99 wraps, so a value already above it, such as 120, keeps growing.
        /// </summary>
        public void IncrementFileNumber() {
            if(FileNumber == 99) {
                FileNumber = 1;
            } else {
                FileNumber++;
            }
        }

        /// <summary>
        /// Returns 0 only when every field matches. A null other, or a null string field on this
        /// instance, throws inside the try, and the catch makes the result 1.
        /// </summary>
        public int CompareTo(DataInfo other) {
            try {
                if(FileOpenDate.CompareTo(other.FileOpenDate) == 0 &&
                    LastTransmitTransaction.CompareTo(other.LastTransmitTransaction) == 0 &&
                    LastTransmitBlock.CompareTo(other.LastTransmitBlock) == 0 &&
                    FileNumber.CompareTo(other.FileNumber) == 0 &&
                    PrevTran.CompareTo(other.PrevTran) == 0 &&
                    DiffJenr.CompareTo(other.DiffJenr) == 0 &&
                    CanTransmit.CompareTo(other.CanTransmit) == 0 &&
                    FinishTransac.CompareTo(other.FinishTransac) == 0 &&
                    Parm.CompareTo(other.Parm) == 0 &&
                    Transaction.CompareTo(other.Transaction) == 0 &&
                    Negativ.CompareTo(other.Negativ) == 0 &&
                    TransmitContinue.CompareTo(other.TransmitContinue) == 0 &&
                    VerPin.CompareTo(other.VerPin) == 0 &&
                    CiunDateGersa.CompareTo(other.CiunDateGersa) == 0 &&
                    Filler.CompareTo(other.Filler) == 0) {
                    return 0;
                }
            } catch { }
            return 1;

        }
    }
}
