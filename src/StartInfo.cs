/*
 * Carries start-up settings: a retailer number, print and logging switches, primary and backup
 * connection endpoints, and printer options. Computed members derive a zero-padded retailer
 * number, a space-free thumbprint, a block count from SizeOfNegBlock, and a printer width code
 * from PrinterWidthCodes. CompareTo returns only 0 or 1 and tells whether two sets of settings
 * differ in any listed field.
 */
using System;


namespace ModelInsideData {
    public class StartInfo : IComparable<StartInfo> {

        public long RetailerNumber;

        /// <summary>
        /// Pads with zeros on the left to ten characters, so 1234 gives "0000001234". A number of
        /// ten or more digits comes back unchanged.
        /// </summary>
        public string RetailerNumber_s {
            get {
                return RetailerNumber.ToString().PadLeft(10, '0');
            }
        }
        public int BackUpTran;
        
		public int MsgBxTimeOut = 30000;

        public bool PrintOnScreen;
        
		public bool PrintOnPrinter;
        
		public bool PrintNote;
        
		public bool DynamicPrint;
        
		public bool BackupLine;
        
		public bool ExistsPin;
        
		public bool SaveTransmit;
        
		/// <summary>
		/// Until assigned it holds Block50, the enum's first value, so GetNegBlockValue returns 50
		/// by default.
		/// </summary>
		public SizeOfNegBlock SizeOfNegBlock;
        
		public bool ShowError;
        
		public bool DuplicateDeal;

        public string PrintDescription;

        public ConnectType ConnectByType;

        public string Address;

        public int TcpipPort;

        public ConnectType ConnectByTypeBackUp;

        public string AddressBackUp;

        public int TcpipPortBackUp;

        public bool AutoSetDateTime;

        public string PrinterName = "";

        public string Thumb = "";

        /// <summary>
        /// Removes only space characters, so "AB CD EF" becomes "ABCDEF" while tabs stay. Thumb
        /// starts empty, so this throws only if Thumb is set to null.
        /// </summary>
        public string ThumbPrint {
            get { 
                return Thumb.Replace(" ", ""); 
            }
        }

        public bool ReceiptHebrewReverse;

        public bool ReceiptAll;

        public bool WriteLog;

        public bool WriteLogMulti;

        public bool DuplicateDealAuth;

        public bool Intot;

        public int MaxLogSize;


        public string Encoding = "";

        public string PinpadType = "";

        /// <summary>
        /// Returns 0 when every listed setting matches and 1 otherwise. Description, addresses and
        /// printer width start null and compare equal when both are null; a null other throws and
        /// the result is 1. A setting added to the class must also be added here, or a change to
        /// it goes unnoticed.
        /// </summary>
        public int CompareTo(StartInfo other) {
            try {
                // PrinterName, Thumb, Encoding, PinpadType and PrintFontName use the instance
                // CompareTo. If any of them is null on this object, the call throws and the result
                // is 1, even against an identical object.
                if(RetailerNumber.CompareTo(other.RetailerNumber) == 0 &&
                    BackUpTran.CompareTo(other.BackUpTran) == 0 &&
                    PrintOnScreen.CompareTo(other.PrintOnScreen) == 0 &&
                    PrintOnPrinter.CompareTo(other.PrintOnPrinter) == 0 &&
                    PrintNote.CompareTo(other.PrintNote) == 0 &&
                    DynamicPrint.CompareTo(other.DynamicPrint) == 0 &&
                    BackupLine.CompareTo(other.BackupLine) == 0 &&
                    ExistsPin.CompareTo(other.ExistsPin) == 0 &&
                    SaveTransmit.CompareTo(other.SaveTransmit) == 0 &&
                    SizeOfNegBlock.CompareTo(other.SizeOfNegBlock) == 0 &&
                    ShowError.CompareTo(other.ShowError) == 0 &&
                    DuplicateDeal.CompareTo(other.DuplicateDeal) == 0 &&
                    string.Compare(PrintDescription, other.PrintDescription) == 0 &&
                    ConnectByType.CompareTo(other.ConnectByType) == 0 &&
                    string.Compare(Address, other.Address) == 0 &&
                    TcpipPort.CompareTo(other.TcpipPort) == 0 &&
                    ConnectByTypeBackUp.CompareTo(other.ConnectByTypeBackUp) == 0 &&
                    string.Compare(AddressBackUp, other.AddressBackUp) == 0 &&
                    TcpipPortBackUp.CompareTo(other.TcpipPortBackUp) == 0 &&
                    AutoSetDateTime.CompareTo(other.AutoSetDateTime) == 0 &&
                    MsgBxTimeOut.CompareTo(other.MsgBxTimeOut)==0 &&
                    PrinterName.CompareTo(other.PrinterName)==0 &&
                    Thumb.CompareTo(other.Thumb)==0 &&
                    ReceiptHebrewReverse.CompareTo(other.ReceiptHebrewReverse) == 0 &&
                    ReceiptAll.CompareTo(other.ReceiptAll) == 0 &&
                    WriteLog.CompareTo(other.WriteLog) == 0 &&
                    WriteLogMulti.CompareTo(other.WriteLogMulti) == 0 &&
                    DuplicateDealAuth.CompareTo(other.DuplicateDealAuth) == 0 &&
                    Intot.CompareTo(other.Intot) == 0 &&
                    MaxLogSize.CompareTo(other.MaxLogSize) == 0 &&
                    Encoding.CompareTo(other.Encoding) == 0 &&
                    PinpadType.CompareTo(other.PinpadType) == 0 &&
                    string.Compare(PrinterWidth, other.PrinterWidth) == 0 &&
                    PrintFontName.CompareTo(other.PrintFontName) == 0 &&
                    PrintFontSize.CompareTo(other.PrintFontSize) == 0) {
                    return 0;
                }
            } catch { }
            return 1;

        }

        /// <summary>
        /// Maps each member to its count, for example Block200 to 200. A value outside the five
        /// members, such as one cast from an integer, falls through to 800.
        /// </summary>
        public int GetNegBlockValue() {
            switch(SizeOfNegBlock) {
                case SizeOfNegBlock.Block50:
                    return 50;
                case SizeOfNegBlock.Block100:
                    return 100;
                case SizeOfNegBlock.Block200:
                    return 200;
                case SizeOfNegBlock.Block400:
                    return 400;
                case SizeOfNegBlock.Block800:
                    return 800;
            }
            return 800;
        }

        /// <summary>
        /// Free text that GetPrinterWidthCode reduces to a PrinterWidthCodes name; it is null until
        /// assigned.
        /// </summary>
        public string PrinterWidth;
        
        public int PrintFontSize;
        
        public string PrintFontName="";
        
        /// <summary>
        /// Trims and upper-cases PrinterWidth before parsing, so " m " yields "M". Text that names
        /// no member yields a single space. A null PrinterWidth throws inside the try and also
        /// yields a single space.
        /// </summary>
        public string GetPrinterWidthCode { get
            {
                try
                {
                    PrinterWidthCodes code;
                    // Enum.TryParse also accepts digits, so "2" yields "N". A number with no
                    // matching member, such as "7", still parses and comes back as "7".
                    if (Enum.TryParse<PrinterWidthCodes>(PrinterWidth.Trim().ToUpper(), out code))
                    {
                        return code.ToString();
                    }
                    else
                    {
                        return " ";
                    }
                }
                catch {
                    return " ";
                }
                
            } }
    }

    public enum ConnectType {
        Tcpip,
        Https
    }

    public enum SizeOfNegBlock {
        Block50,
        Block100,
        Block200,
        Block400,
        Block800
    }
    /// <summary>
    /// A numeric PrinterWidth string is mapped to a member through these explicit values 0 to 3.
    /// </summary>
    public enum PrinterWidthCodes
    {
        L = 0,
        M = 1,
        N = 2,
        X = 3
    }
}
