/*
 * Keeps a .bak copy of the iPod's iTunesSD file, then rewrites that file from an ITunesSdDatabase
 * built from the same iPod at construction. Call BackupITunesDb before WriteDatabase to keep the
 * prior contents.
 */
using System.IO;
using SharePodLib;
using SharePodLib.Parsers;
using SharePodLib.Parsers.iTunesDB;
using SharePodLib.Parsers.PlayCounts;
using SharePodLib.DataTypes;

namespace PlayCountsBackup
{
    class ITunesDbBackup
    {
        IPod iPod;
        ITunesSdDatabase iTunesSD;
        public ITunesDbBackup(IPod iPod) {
            this.iPod = iPod;
            iTunesSD = new ITunesSdDatabase(iPod);
        }
        public void BackupITunesDb() {
            string fPath = iPod.FileSystem.ITunesSDPath;
            if (iPod.FileSystem.FileExists(fPath))
                File.Copy(fPath, fPath + ".bak", true);
        }
        public void WriteDatabase() {
            string fPath = iPod.FileSystem.ITunesSDPath;
            // FileMode.Create truncates an existing file or creates a new one, so the old contents
            // are gone from here on.
            FileStream file = new FileStream(fPath, FileMode.Create, FileAccess.Write);
            BinaryWriter bw = new BinaryWriter(file);
            iTunesSD.Write(bw);
            bw.Flush();
            bw.Close();

        }

    }
}
