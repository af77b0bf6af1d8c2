/*
 * Builds the iTunesDB, iTunesSD and Play Counts paths under the drive root's iPod_Control/iTunes
 * folder, and wraps the plain file calls made on them. Other code gets a path here, then tests,
 * opens or deletes that file.
 */
using System.IO;

namespace SharePodLib
{
    // The files on an iPod's disk.
    public class IPodFileSystem
    {
        readonly string iTunesFolder;

        public IPodFileSystem(string driveRoot)
        {
            iTunesFolder = Path.Combine(driveRoot, "iPod_Control", "iTunes");
        }

        public string ITunesDBPath { get { return Path.Combine(iTunesFolder, "iTunesDB"); } }
        public string ITunesSDPath { get { return Path.Combine(iTunesFolder, "iTunesSD"); } }
        public string PlayCountsPath { get { return Path.Combine(iTunesFolder, "Play Counts"); } }

        public bool FileExists(string path)
        {
            return File.Exists(path);
        }

        public Stream OpenFile(string path, FileAccess access)
        {
            // FileMode.Open throws on a missing file rather than creating one. The returned stream
            // belongs to the caller.
            return new FileStream(path, FileMode.Open, access);
        }

        public void DeleteFile(string path)
        {
            File.Delete(path);
        }
    }
}
