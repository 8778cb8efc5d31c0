// Stand-in for the carrier's FTP server, an outside server: an upload copies the file into the
// folder that the address names.
using System.IO;

namespace FtpServer
{
    public static class FtpClient
    {
        public static void Upload(string address, string user, string password, string file)
        {
            Directory.CreateDirectory(address);
            File.Copy(file, Path.Combine(address, Path.GetFileName(file)), true);
        }
    }
}
