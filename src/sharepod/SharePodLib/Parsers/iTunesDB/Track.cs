using SharePodLib.DataTypes;

namespace SharePodLib.Parsers.iTunesDB
{
    public class Track
    {
        /// <summary>
        /// Title and Location stay null when the track has no such mhod.
        /// </summary>
        public string Title;
        // as the iTunesDB writes it, such as ":iPod_Control:Music:F00:ABCD.mp3"
        public string Location;
        public int PlayCount;
        public IPodDateTime DateLastPlayed;
        public IPodRating Rating;
    }
}
