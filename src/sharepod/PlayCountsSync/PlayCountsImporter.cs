/*
 * Reads the iPod's PlayCounts file when the importer is built and merges its entries into the
 * container's tracks. Entries are matched to tracks by position, so ApplyPlayCounts does nothing
 * unless the two counts agree. After merging, it deletes the PlayCounts file, so a later importer
 * finds no file and leaves entries null.
 */
using System;
using SharePodLib;
using SharePodLib.Parsers;
using SharePodLib.Parsers.iTunesDB;
using SharePodLib.Parsers.PlayCounts;
using SharePodLib.DataTypes;
using System.IO;

namespace PlayCountsSync
{
    class PlayCountsImporter
    {
        PlayCountList entries;
        TrackListContainer trackListContainer;
        public PlayCountsImporter(TrackListContainer trackListContainer) {
            this.trackListContainer = trackListContainer;
            String fPath = trackListContainer.iPod.FileSystem.PlayCountsPath;

            if (trackListContainer.iPod.FileSystem.FileExists(fPath) == false)
                return;


            Stream file = trackListContainer.iPod.FileSystem.OpenFile(fPath, FileAccess.Read);
            BinaryReader reader = new BinaryReader(file);

            // A file shorter than 16 bytes is not parsed, and entries stays null, which makes
            // ApplyPlayCounts return early.
            if (reader.BaseStream.Length >= 16) {
                entries = new PlayCountList();
                entries.Read(trackListContainer.iPod, reader);
            }
            reader.Close();
        }
        /// <summary>
        /// this function syncronizes the playcount list with the current track list.
        /// </summary>
        /// <remarks>
        /// should be called after loading an iTunesDB
        /// </remarks>
        public void ApplyPlayCounts(){
            int i = 0;
            TrackList allTracks;
            Track track;

            if (this.entries == null)
                return;

            allTracks = trackListContainer.Tracks;
            if (this.entries.GetEntryCount() != allTracks.Count)
                return;

            foreach (PlayCountEntry entry in this.entries.GetEntries()) {
                track = allTracks[i];
                if (entry.GetPlayCount() > 0) {
                    // Plays are added to the stored count: a track with 10 plays and an entry of 3
                    // ends at 13. The last-played date is replaced only when the entry has plays.
                    track.PlayCount = track.PlayCount + entry.GetPlayCount();
                    track.DateLastPlayed = new IPodDateTime(entry.GetLastPlayed());
                }
                // The rating is copied from each entry whose value differs, even when that entry
                // has no plays.
                if (track.Rating.StarRating != entry.GetRating())
                    track.Rating = new IPodRating(entry.GetRating());
                i++;
            }

            String fPath = trackListContainer.iPod.FileSystem.PlayCountsPath;
            trackListContainer.iPod.FileSystem.DeleteFile(fPath);
        }
    }
}
