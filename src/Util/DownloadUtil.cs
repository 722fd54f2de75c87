/*
 * Declares callback signatures for reporting download progress and completion.
 */
using System.Web;

namespace braletec.Util
{
    public delegate void DownloadCompleteHandler(string filename, byte[] data);
    public delegate void DownloadProgressHandler(string filename, int totalBytes, int bytesRead);
}
