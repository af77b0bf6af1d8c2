/*
 * Maps fixed integer offsets to texts: control names, font names, labels and messages. One text
 * can sit at several offsets, and the offset is the only key, so callers must use exactly these
 * numbers.
 */
using System;

namespace SharePodLib
{
    // The product's string table: the texts that the forms and the library ask for by offset.
    internal static class StringTable
    {
        internal static string GetString(int offset)
        {
            switch (offset)
            {
                // Three offsets give the same font name.
                case 1682: case 1770: case 1932: return "Tahoma";
                case 1992: return "Microsoft Sans Serif";
                case 1698: return "secondLineLabel";
                case 1786: return "firstLineLabel";
                case 1868: return "bannerPanel";
                case 1884: return "separatorGroupBox";
                case 1906: return "logoPictureBox";
                case 1948: return "versionLabel";
                case 2036: return "AboutForm";
                case 1802: return "Copyright (c) SharePodLib";
                case 1714: return "SharePodLib, for iPod databases";
                case 1976: return "v1.0";
                case 2062: return "Loading...";
                case 2086: return "v";
                case 43170: return "Listening for iPhone connections failed.";
                // An offset without a case throws, so any new text needs its own case here.
                default: throw new ArgumentOutOfRangeException("offset");
            }
        }
    }
}
