/*
 * Checks the folder-listing and file-download addresses that BulkDownload builds, comparing each
 * against a complete expected string. A shared factory fixes the base and version, so only the
 * type code and segment vary. Together the cases show how each code shapes the path and the query.
 */
using exapi2;
using Xunit;

public class BulkDownloadTests
{
    /// <summary>
    /// The base and version stay fixed so each expected address can be written out in full.
    /// </summary>
    static BulkDownload Make(string ftype, string segment) =>
        new BulkDownload { Baseurl = "https://h/api", Ftype = ftype, ver = "1.0", Segment = segment };

    [Fact]
    public void UrlDownloadGivesTheFileAddress() =>
        Assert.Equal("https://h/api/common/file/download/1.0?segment=FO&folderPath=/Reports&filename=a.csv",
            Make("COMMON", "FO").UrlDownload("Reports", "a.csv"));

    [Fact]
    public void UrllistGivesTheFolderAddress() =>
        Assert.Equal("https://h/api/member/content/1.0?segment=CM&folderPath=/Reports",
            Make("MEMBER", "CM").Urllist("Reports"));

    /// <summary>
    /// Each row pairs a type code with the lowercase path word it should produce, for example
    /// COMMON gives common.
    /// </summary>
    [Theory]
    [InlineData("COMMON", "common", "FO")]
    [InlineData("MEMBER", "member", "CM")]
    [InlineData("COMMON", "common", "CD")]
    [InlineData("MEMBER", "member", "CO")]
    [InlineData("COMMON", "common", "MFSS")]
    [InlineData("MEMBER", "member", "SLB")]
    public void EachSegmentGoesIntoBothAddresses(string ftype, string path, string segment)
    {
        var download = Make(ftype, segment);
        Assert.Equal($"https://h/api/{path}/file/download/1.0?segment={segment}&folderPath=/R&filename=a.csv",
            download.UrlDownload("R", "a.csv"));
        Assert.Equal($"https://h/api/{path}/content/1.0?segment={segment}&folderPath=/R", download.Urllist("R"));
    }

    /// <summary>
    /// OTHER drops the base and path, leaving only the query, while lowercase fo drops the query,
    /// so segments match case-sensitively.
    /// </summary>
    [Theory]
    [InlineData("OTHER", "FO", "?segment=FO&folderPath=/R&filename=a.csv", "?segment=FO&folderPath=/R")]
    [InlineData("COMMON", "fo", "https://h/api/common/file/download/1.0", "https://h/api/common/content/1.0")]
    public void UnmatchedCodesLeaveTheirPartOut(string ftype, string segment, string file, string list)
    {
        var download = Make(ftype, segment);
        Assert.Equal(file, download.UrlDownload("R", "a.csv"));
        Assert.Equal(list, download.Urllist("R"));
    }

    [Fact]
    public void NamesAreEscapedAsQueryValues()
    {
        var download = Make("COMMON", "SLB");
        // A space becomes +, # becomes %23, + becomes %2B and & becomes %26, and the folder still
        // gets its leading slash.
        Assert.Equal("https://h/api/common/file/download/1.0?segment=SLB&folderPath=/My+Reports%231&filename=b%2Bc%26d.csv",
            download.UrlDownload("My Reports#1", "b+c&d.csv"));
        Assert.Equal("https://h/api/common/content/1.0?segment=SLB&folderPath=/My+Reports%231", download.Urllist("My Reports#1"));
    }
}
