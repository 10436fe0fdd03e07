/*
 * Holds pairs of file and folder names, and builds download and listing URLs for a remote file
 * service. BulkDownload's four properties must be set before either URL method is called, because
 * both methods read Ftype, Baseurl, ver and Segment at call time. Each method picks a path prefix
 * from Ftype, then appends a query built from Segment and the escaped arguments. FILES and FOLDERS
 * just carry the two names.
 */
namespace exapi2
{
    public class FILES
    {
        public FILES(string fi, string fol)
        {
            filename = fi;
            folder = fol;
        }
        public string filename
        {
            get;
            set;
        }
        public string folder
        {
            get;
            set;
        }
    }
    /// <summary>
    /// Has the same shape as FILES: the constructor also takes the file name first and the folder
    /// second.
    /// </summary>
    public class FOLDERS
    {
        public FOLDERS(string fi, string fol)
        {
            filename = fi;
            folder = fol;
        }
        public string filename
        {
            get;
            set;
        }
        public string folder
        {
            get;
            set;
        }
    }
    public class BulkDownload
    {
        public string ver
        {
            get;
            set;
        }
        public string Baseurl
        {
            get;
            set;
        }
        public string Segment
        {
            get;
            set;
        }
        public string Ftype
        {
            get;
            set;
        }
        /// <summary>
        /// If Ftype is neither COMMON nor MEMBER, the prefix stays empty and the result is just the
        /// query string. If Segment matches no branch, the bare path is returned with no query.
        /// Both comparisons are case-sensitive.
        /// </summary>
        public string UrlDownload(string Folder, string FileName)
    {
        Folder = System.Net.WebUtility.UrlEncode(Folder);
        FileName = System.Net.WebUtility.UrlEncode(FileName);
        string url = string.Empty;
        if (Ftype == "COMMON")
        {
            url = Baseurl + "/common/file/download/" + ver;
        }
        else if (Ftype == "MEMBER")
        {
            url = Baseurl + "/member/file/download/" + ver;
        }
                if (Segment == "FO")
        {
            // Folder and FileName are escaped as query values, so spaces, '&' or '#' in them stay in
            // their own parameter. Folder "Reports" and file "a.csv" give
            // "?segment=FO&folderPath=/Reports&filename=a.csv".
            url = url + "?segment=FO&folderPath=/" + Folder + "&filename=" + FileName;
        }
        else if (Segment == "CM")
        {
            // The other segments repeat the FO pattern with only the segment value changed, and
            // folderPath always gets a leading slash before the escaped folder.
            url = url + "?segment=CM&folderPath=/" + Folder + "&filename=" + FileName;
        }
                else if (Segment == "CD")
                {
                    url = url + "?segment=CD&folderPath=/" + Folder + "&filename=" + FileName;
                }
                else if (Segment == "CO")
                {
                    url = url + "?segment=CO&folderPath=/" + Folder + "&filename=" + FileName;
                }
                else if (Segment == "MFSS")
                        {
                        url = url + "?segment=MFSS&folderPath=/" + Folder + "&filename=" + FileName;
                }
            else if (Segment == "SLB")
            {
            url = url + "?segment=SLB&folderPath=/" + Folder + "&filename=" + FileName;
            }
       return url;
        }
        /// <summary>
        /// Builds the content-listing URL the same way as UrlDownload, but without a filename
        /// parameter. Folder "Reports" with Segment CM gives
        /// "...?segment=CM&amp;folderPath=/Reports".
        /// </summary>
        public string Urllist(string Folder)
{
    // UrlEncode turns a space into '+' and '/' into %2F, so a nested folder path arrives as one
    // escaped value.
    Folder = System.Net.WebUtility.UrlEncode(Folder);
    string url = string.Empty;
    if (Ftype == "COMMON")
    {
        url = Baseurl + "/common/content/" + ver;
    }
    else if (Ftype == "MEMBER")
    {
        url = Baseurl + "/member/content/" + ver;
    }
            if (Segment == "FO")
    {
        url = url + "?segment=FO&folderPath=/" + Folder;
    }
    else if (Segment == "CM")
    {
        url = url + "?segment=CM&folderPath=/" + Folder;
    }
            else if (Segment == "CD")
            {
                url = url + "?segment=CD&folderPath=/" + Folder;
            }
            else if (Segment == "CO")
            {
                url = url + "?segment=CO&folderPath=/" + Folder;
            }
            else if (Segment == "SLB")
            {
                url = url + "?segment=SLB&folderPath=/" + Folder;
            }
            else if (Segment == "MFSS")
            {
                url = url + "?segment=MFSS&folderPath=/" + Folder;
            }
            return url;
}
}
}
