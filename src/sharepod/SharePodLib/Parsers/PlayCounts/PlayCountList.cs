using System.Collections.Generic;
using System.IO;

namespace SharePodLib.Parsers.PlayCounts
{
    // The iPod's "Play Counts" file (little-endian): "mhdp", header length, entry length, entry count,
    // then the entries from the header length on; entry N belongs to track N of the iTunesDB.
    public class PlayCountList
    {
        readonly List<PlayCountEntry> entries = new List<PlayCountEntry>();

        public void Read(IPod iPod, BinaryReader reader)
        {
            reader.ReadBytes(4);
            int headerLength = reader.ReadInt32();
            int entryLength = reader.ReadInt32();
            int count = reader.ReadInt32();
            for (int i = 0; i < count; i++)
            {
                // Each entry is sought from headerLength, so header and entry bytes this reader
                // doesn't know are passed over.
                reader.BaseStream.Position = headerLength + i * entryLength;
                int playCount = reader.ReadInt32();
                uint lastPlayed = reader.ReadUInt32();
                reader.ReadUInt32(); // bookmark
                // Entries shorter than 16 bytes carry no rating. For example, a stored 60 gives 3
                // stars.
                int rating = entryLength >= 16 ? reader.ReadInt32() / 20 : 0;
                entries.Add(new PlayCountEntry(playCount, lastPlayed, rating));
            }
        }

        public int GetEntryCount()
        {
            return entries.Count;
        }

        public List<PlayCountEntry> GetEntries()
        {
            return entries;
        }
    }
}
