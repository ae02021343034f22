/*
 * Builds sample settings, file-number and table-version records and prints labelled results, each
 * showing one behaviour the tests also check: change detection through CompareTo, derived settings
 * strings and values, and the file counter's wrap.
 */
using System;
using ModelInsideData;

// Each call returns a new record with the same values, so the two records below start equal and
// differ only in the port changed next.
static StartInfo Settings() => new StartInfo {
    RetailerNumber = 12345, Thumb = "ab cd ef", SizeOfNegBlock = SizeOfNegBlock.Block200,
    PrinterWidth = " m ", PrintDescription = "", Address = "localhost", AddressBackUp = ""
};
var settings = Settings();
var changed = Settings();
changed.TcpipPort = 443;
Console.WriteLine($"J1 settings changed: {settings.CompareTo(changed)}");
Console.WriteLine($"J2 retailer number: {settings.RetailerNumber_s}");
Console.WriteLine($"J3 thumbprint: {settings.ThumbPrint}");
Console.WriteLine($"J4 blacklist block size: {settings.GetNegBlockValue()}");
Console.WriteLine($"J5 printer width code: {settings.GetPrinterWidthCode}");

var data = new DataInfo { FileNumber = 99 };
// The tests expect 99 to wrap round to 1 here rather than reach 100.
data.IncrementFileNumber();
Console.WriteLine($"J6 next file number after 99: {data.FileNumber}");
Console.WriteLine($"J7 transmit state changed: {data.CompareTo(new DataInfo())}");

var versions = new JENRInfo();
var other = new JENRInfo();
other.repeatTkefimManpik[3].manpik = 6;
Console.WriteLine($"J8 table versions changed: {versions.CompareTo(other)}");
