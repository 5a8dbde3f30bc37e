/*
 * Serializable record of a file name and a relative position.
 */
using System;

namespace qualelia
{
    [Serializable]
    public class PlaybackDiag
    {
        public string Filename;

        public long RelativePos;
    }
}
