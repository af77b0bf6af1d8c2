using SharePodLib.Parsers.iTunesDB;

namespace SharePodLib
{
    // An iPod, opened on the folder that is its disk; it loads its iTunesDB when opened.
    public class IPod
    {
        public readonly IPodFileSystem FileSystem;
        public readonly TrackListContainer TrackListContainer;

        public IPod(string driveRoot)
        {
            FileSystem = new IPodFileSystem(driveRoot);
            // FileSystem must be set first, because this reads the iTunesDB and may show the
            // splash.
            TrackListContainer = new TrackListContainer(this);
        }
    }
}
