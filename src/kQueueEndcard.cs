/*
 * End-card settings, plus getType, which classifies a file as a picture or a video from the
 * container format MediaInfo reports.
 */
using MediaInfoLib;
using System;

namespace IxreNix
{
    class kQueueEndcard
    {
        public bool Enable { get; set; }
        public bool MusicEnable { get; set; }
        public string File { get; set; }
        public string Type { get; set; }
        public string Music { get; set; }
        public decimal Time { get; set; }

        /// <summary>
        /// Matches substrings of the General Format field, testing picture formats first, e.g.
        /// "Matroska" gives "Video". Anything else gives the string "NULL", not a null reference.
        /// </summary>
        public string getType(string filename)
        {
            MediaInfo MI = new MediaInfo();
            MI.Open(filename);
            var f = MI.Get(StreamKind.General, 0, "Format");
            if (f.Contains("Bitmap") || f.Contains("JPEG") || f.Contains("PNG"))
            {
                return "Picture";
            }
            else if (f.Contains("AVI") || f.Contains("BDAV") || f.Contains("Matroska") || f.Contains("MPEG-4"))
            {
                return "Video";
            }
            else
            {
                return "NULL";
            }
        }
    }
}
