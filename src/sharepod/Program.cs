using System;
using PlayCountsBackup;
using PlayCountsSync;
using SharePodLib;
using SharePodLib.Parsers.iTunesDB;

static class Program
{
    // SharePod <iPod folder>: merges the iPod's Play Counts into its tracks, backs up and writes
    // its iTunesSD, and prints the tracks.
    [STAThread]
    static int Main(string[] args)
    {
        // Exit code 1 means wrong usage; 0 means the whole job ran.
        if (args.Length != 1)
        {
            Console.Error.WriteLine("usage: SharePod <iPod folder>");
            return 1;
        }
        IPod iPod = new IPod(args[0]);
        // The track list is already loaded by the IPod constructor; counts are merged before the
        // iTunesSD is written from it.
        new PlayCountsImporter(iPod.TrackListContainer).ApplyPlayCounts();
        ITunesDbBackup backup = new ITunesDbBackup(iPod);
        // Must come before WriteDatabase, which truncates the file.
        backup.BackupITunesDb();
        backup.WriteDatabase();
        foreach (Track track in iPod.TrackListContainer.Tracks)
            Console.WriteLine("{0}\t{1} plays\t{2} stars\tlast played {3:yyyy-MM-dd HH:mm}",
                track.Title, track.PlayCount, track.Rating.StarRating, track.DateLastPlayed.DateTime);
        return 0;
    }
}
