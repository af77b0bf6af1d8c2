/*
 * Loads all tracks of an iPod's iTunesDB when constructed. While the licence check fails, a splash
 * form stays open during the load. The constructor reads the whole file into memory and walks the
 * top-level mhsd chunks by their total lengths. It passes the body of each type-1 mhsd to
 * ReadTracks, which appends tracks carrying title, location, play count, last-played date and
 * rating.
 */
using System;
using System.IO;
using System.Text;
using AboutForms;
using SharePodLib.DataTypes;

namespace SharePodLib.Parsers.iTunesDB
{
    // The tracks read from an iPod's iTunesDB. Every number in it is little-endian; each chunk has
    // a 4-byte tag, its header length at +4 and its total length at +8.
    public class TrackListContainer
    {
        public readonly IPod iPod;
        public readonly TrackList Tracks = new TrackList();

        public TrackListContainer(IPod iPod)
        {
            this.iPod = iPod;
            AboutForm splash = null;
            // With no licence the splash opens before the read and closes through WaitAndClose
            // after it. The tests show WaitAndClose keeps it up at least two seconds, so opening
            // an iPod takes at least that long.
            if (!global::SharePodLib.SharePodLib.si0jBi2LM7())
            {
                splash = new AboutForm();
                splash.Show();
                AboutForm.ProcessPendingEvents();
            }
            byte[] db = File.ReadAllBytes(iPod.FileSystem.ITunesDBPath);
            // The mhbd's header length at +4, so the first mhsd starts right after it.
            int offset = BitConverter.ToInt32(db, 4);
            // The mhbd's child count is at +20. Stepping by each mhsd's total length skips the
            // types not read here.
            for (int i = BitConverter.ToInt32(db, 20); i > 0; i--)
            {
                // mhsd of type 1: the track list
                if (BitConverter.ToInt32(db, offset + 12) == 1)
                    ReadTracks(db, offset + BitConverter.ToInt32(db, offset + 4));
                offset += BitConverter.ToInt32(db, offset + 8);
            }
            if (splash != null)
                splash.WaitAndClose();
        }

        // mhlt, then one mhit a track, each followed by its mhods
        void ReadTracks(byte[] db, int offset)
        {
            int count = BitConverter.ToInt32(db, offset + 8);
            offset += BitConverter.ToInt32(db, offset + 4);
            for (int i = 0; i < count; i++)
            {
                Track track = new Track();
                // The byte at 0x1F holds 20 per star, and integer division rounds down: 60 gives 3
                // stars, 70 also gives 3.
                track.Rating = new IPodRating(db[offset + 0x1F] / 20);
                track.PlayCount = BitConverter.ToInt32(db, offset + 0x50);
                track.DateLastPlayed = new IPodDateTime(BitConverter.ToUInt32(db, offset + 0x58));
                int mhods = BitConverter.ToInt32(db, offset + 12);
                // Skips the mhit header, after which its mhods follow one after another.
                offset += BitConverter.ToInt32(db, offset + 4);
                for (int j = 0; j < mhods; j++)
                {
                    int type = BitConverter.ToInt32(db, offset + 12);
                    if (type == 1 || type == 2)
                    {
                        // String mhods hold UTF-16 text starting at +40, with its length in bytes
                        // at +28.
                        string text = Encoding.Unicode.GetString(db, offset + 40, BitConverter.ToInt32(db, offset + 28));
                        if (type == 1)
                            track.Title = text;
                        else
                            track.Location = text;
                    }
                    offset += BitConverter.ToInt32(db, offset + 8);
                }
                Tracks.Add(track);
            }
        }
    }
}
