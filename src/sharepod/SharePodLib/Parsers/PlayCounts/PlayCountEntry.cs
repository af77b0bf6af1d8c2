/*
 * Holds one decoded Play Counts record: the plays, the last-played time in iPod seconds and the
 * rating in stars. It is fixed at construction and read back only through getters.
 */
namespace SharePodLib.Parsers.PlayCounts
{
    public class PlayCountEntry
    {
        readonly int playCount;
        readonly uint lastPlayed;
        /// <summary>
        /// Zero when the record's entry length is under 16 bytes, so it carries no rating.
        /// </summary>
        readonly int rating;

        public PlayCountEntry(int playCount, uint lastPlayed, int rating)
        {
            this.playCount = playCount;
            this.lastPlayed = lastPlayed;
            this.rating = rating;
        }

        public int GetPlayCount()
        {
            return playCount;
        }

        // seconds since 1904-01-01
        public uint GetLastPlayed()
        {
            return lastPlayed;
        }

        // in stars
        public int GetRating()
        {
            return rating;
        }
    }
}
