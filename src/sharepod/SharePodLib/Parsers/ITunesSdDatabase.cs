using System.IO;
using System.Text;
using SharePodLib.Parsers.iTunesDB;

namespace SharePodLib.Parsers
{
    // The iPod shuffle's iTunesSD, written from the tracks that the iPod loaded. Every number in it
    // is a 3-byte big-endian integer.
    public class ITunesSdDatabase
    {
        readonly IPod iPod;

        public ITunesSdDatabase(IPod iPod)
        {
            this.iPod = iPod;
        }

        public void Write(BinaryWriter writer)
        {
            TrackList tracks = iPod.TrackListContainer.Tracks;
            // Header: track count, 0x010600, then header length 0x12. That is 3 numbers of 3 bytes
            // plus 9 zero bytes, 18 in all.
            WriteInt24(writer, tracks.Count, 0x010600, 0x12);
            writer.Write(new byte[9]);
            foreach (Track track in tracks)
            {
                string path = track.Location.Replace(':', '/');
                string extension = Path.GetExtension(path).ToLowerInvariant();
                // The extension match ignores case; anything but .wav, .m4a or .aac is type 1.
                int fileType = extension == ".wav" ? 4 : extension == ".m4a" || extension == ".aac" ? 2 : 1;
                // entry size, start time, stop time, volume (0x64: no change), file type
                WriteInt24(writer, 0x22E, 0x5AA501, 0, 0, 0, 0, 0, 0, 0x64, fileType, 0x200);
                // Each entry is 0x22E = 558 bytes: 11 numbers × 3 = 33, name 522, flags 3.
                byte[] name = new byte[522];
                // Paths over 261 characters don't fit the 522 bytes, and GetBytes throws.
                Encoding.Unicode.GetBytes(path, 0, path.Length, name, 0);
                writer.Write(name);
                // shuffle flag, bookmark flag
                writer.Write(new byte[] { 1, 0, 0 });
            }
        }

        static void WriteInt24(BinaryWriter writer, params int[] values)
        {
            foreach (int value in values)
                writer.Write(new byte[] { (byte)(value >> 16), (byte)(value >> 8), (byte)value });
        }
    }
}
