/*
 * Runs the splash form, the Play Counts import, and the iTunesSD backup and write against scratch
 * copies of the sample iPod folder. The tests check the resulting tracks, which files remain and
 * exact bytes.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using AboutForms;
using PlayCountsBackup;
using PlayCountsSync;
using SharePodLib;
using SharePodLib.Parsers.iTunesDB;
using Xunit;

public class SharePodTests
{
    // a scratch copy of the stand-in iPod (stubs/ipod): the jobs change what they are pointed at
    static string CopyOfIPod()
    {
        // The ipod folder beside the test assembly is the source. Each call copies it to a fresh
        // GUID-named temp folder, so no test sees another's changes.
        string source = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ipod");
        string copy = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        foreach (string file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
        {
            // Keeps each file's path relative to the source, which rebuilds the same tree under
            // the copy.
            string target = copy + file.Substring(source.Length);
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            File.Copy(file, target);
        }
        return copy;
    }

    [Fact]
    public void SplashShowsVersionAndStaysTwoSeconds()
    {
        Stopwatch watch = Stopwatch.StartNew();
        AboutForm form = new AboutForm();
        form.Show();
        Assert.Equal("v" + typeof(AboutForm).Assembly.GetName().Version, form.Controls["versionLabel"].Text);
        // Just after Show the minimum time has not run out, so WaitAndClose has to wait.
        Assert.False(form.IsMinimumDisplayTimeElapsed());
        form.WaitAndClose();
        Assert.True(watch.Elapsed.TotalSeconds >= 2);
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void PlayCountsAreMergedAndTheFileDeleted()
    {
        IPod iPod = new IPod(CopyOfIPod());
        new PlayCountsImporter(iPod.TrackListContainer).ApplyPlayCounts();

        TrackList tracks = iPod.TrackListContainer.Tracks;
        Assert.Equal(new[] { "First Song", "Second Song", "Third Song" }, tracks.Select(t => t.Title));
        // The iTunesDB starts at 5, 2, 1, as the next test shows, so the merge added 3, 0 and 1
        // plays.
        Assert.Equal(new[] { 8, 2, 2 }, tracks.Select(t => t.PlayCount));
        // The ratings start at 3, 4, 1, so only the second track's rating changes.
        Assert.Equal(new[] { 3, 5, 1 }, tracks.Select(t => t.Rating.StarRating));
        Assert.Equal(new DateTime(2026, 6, 1, 12, 0, 0), tracks[0].DateLastPlayed.DateTime);
        Assert.Equal(new DateTime(2026, 4, 2, 18, 0, 0), tracks[1].DateLastPlayed.DateTime);
        // A successful merge removes the Play Counts file.
        Assert.False(File.Exists(iPod.FileSystem.PlayCountsPath));
    }

    [Fact]
    public void UnusablePlayCountsChangeNothingAndAreKept()
    {
        string root = CopyOfIPod();
        string playCounts = Path.Combine(root, "iPod_Control", "iTunes", "Play Counts");
        byte[] wrongCount = File.ReadAllBytes(playCounts);
        // Offset 12 is the little-endian entry count, and changing its low byte makes it disagree
        // with the three tracks.
        wrongCount[12] = 2;
        // The second case has 15 bytes, one short of the 16 header bytes PlayCountList reads.
        foreach (byte[] content in new[] { wrongCount, new byte[15] })
        {
            File.WriteAllBytes(playCounts, content);
            IPod iPod = new IPod(root);
            new PlayCountsImporter(iPod.TrackListContainer).ApplyPlayCounts();
            // Same values as the iTunesDB alone, so neither bad file changed any track.
            Assert.Equal(new[] { 5, 2, 1 }, iPod.TrackListContainer.Tracks.Select(t => t.PlayCount));
            Assert.Equal(new[] { 3, 4, 1 }, iPod.TrackListContainer.Tracks.Select(t => t.Rating.StarRating));
            // An unusable file is kept rather than deleted.
            Assert.True(File.Exists(playCounts));
        }
    }

    [Fact]
    public void ITunesSdIsBackedUpAndWritten()
    {
        IPod iPod = new IPod(CopyOfIPod());
        string path = iPod.FileSystem.ITunesSDPath;
        byte[] old = File.ReadAllBytes(path);
        ITunesDbBackup backup = new ITunesDbBackup(iPod);
        backup.BackupITunesDb();
        backup.WriteDatabase();

        // The .bak holds the bytes from before the write, so the backup has to run first.
        Assert.Equal(old, File.ReadAllBytes(path + ".bak"));
        byte[] sd = File.ReadAllBytes(path);
        // Track count 3 as 00 00 03, then 0x010600 and 0x12, each as three big-endian bytes.
        Assert.Equal(new byte[] { 0, 0, 3, 1, 6, 0, 0, 0, 0x12 }, sd.Take(9));
        // The header takes 18 bytes: three 3-byte numbers and 9 zeros. Each track takes 558:
        // eleven 3-byte numbers, 522 name bytes and 3 flag bytes.
        Assert.Equal(18 + 3 * 558, sd.Length);
        int[] fileTypes = { 1, 2, 4 };
        string[] names = { "/iPod_Control/Music/F00/AAAA.mp3", "/iPod_Control/Music/F01/BBBB.m4a", "/iPod_Control/Music/F02/CCCC.wav" };
        for (int i = 0; i < 3; i++)
        {
            int entry = 18 + i * 558;
            // Entry size 0x22E, which is 558.
            Assert.Equal(new byte[] { 0, 2, 0x2E }, sd.Skip(entry).Take(3));
            // File type is the tenth 3-byte number, so its low byte is at entry+29: mp3 gives 1,
            // m4a 2, wav 4.
            Assert.Equal(fileTypes[i], sd[entry + 29]);
            // The name follows the 33 bytes of numbers. Colons in Location have become slashes,
            // and zero bytes pad the rest.
            string name = Encoding.Unicode.GetString(sd, entry + 33, 522).TrimEnd('\0');
            Assert.Equal(names[i], name);
            // The shuffle flag is the first trailing byte, at 33 + 522.
            Assert.Equal(1, sd[entry + 555]);
        }
    }

    [Fact]
    public void NoITunesSdMeansNoBackup()
    {
        IPod iPod = new IPod(CopyOfIPod());
        File.Delete(iPod.FileSystem.ITunesSDPath);
        new ITunesDbBackup(iPod).BackupITunesDb();
        // Without an iTunesSD the backup creates no .bak, and the call must not throw.
        Assert.False(File.Exists(iPod.FileSystem.ITunesSDPath + ".bak"));
    }
}
