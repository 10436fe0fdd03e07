// Usage: dotnet run --project example -- BASEURL FTYPE VER SEGMENT FOLDER [FILE...]
using exapi2;

var download = new BulkDownload { Baseurl = args[0], Ftype = args[1], ver = args[2], Segment = args[3] };
System.Console.WriteLine(download.Urllist(args[4]));
foreach (var name in args[5..])
{
    var file = new FILES(name, args[4]);
    System.Console.WriteLine(download.UrlDownload(file.folder, file.filename));
}
