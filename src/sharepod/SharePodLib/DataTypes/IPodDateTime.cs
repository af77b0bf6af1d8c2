using System;

namespace SharePodLib.DataTypes
{
    // A date as the iPod keeps it: seconds since 1904-01-01.
    public class IPodDateTime
    {
        public readonly DateTime DateTime;

        public IPodDateTime(uint macTime)
        {
            // No time zone is applied. For example, macTime 86400 gives 1904-01-02 00:00.
            DateTime = new DateTime(1904, 1, 1).AddSeconds(macTime);
        }
    }
}
