/*
 * A plain list of tracks, kept in the order the iTunesDB lists them.
 */
using System.Collections.Generic;

namespace SharePodLib.Parsers.iTunesDB
{
    public class TrackList : List<Track>
    {
    }
}
