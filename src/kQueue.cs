/*
 * Data model for a processing-queue entry. kQueue carries the file's name, path, type and output
 * settings. It also holds one settings object per feature, each created when a kQueue is
 * constructed. kSystem adds machine and preview fields, along with helpers that open a file with
 * MediaInfo and read the first video stream. Those helpers return its scan type, scan store method
 * and scan order, with an empty result turned into the text "NULL". They also compute a display
 * width from the display aspect ratio, rounded up to an even number, or "0" when the values cannot
 * be parsed.
 */
using Newtonsoft.Json;
using System;

namespace IxreNix
{
    class kQueue
    {
        public bool Checked { get; set; }
        public string File { get; set; }
        public string Fullpath { get; set; }
        public string Type { get; set; }
        public string Output { get; set; }
        public bool IsOutput { get; set; }
        /// <summary>
        /// Nested settings start as new instances, so code reading a fresh kQueue can access them
        /// without null checks.
        /// </summary>
        public kQueueSubtitle Subtitle { get; set; } = new kQueueSubtitle();
        public kQueueIntro Intro { get; set; } = new kQueueIntro();
        public kQueueEndcard Endcard { get; set; } = new kQueueEndcard();
        public kQueueDetails Details { get; set; } = new kQueueDetails();
        public kQueueVideo Video { get; set; } = new kQueueVideo();
        public kQueueAudio Audio { get; set; } = new kQueueAudio();
        public kQueueKaraoke Karaoke { get; set; } = new kQueueKaraoke();
        public kQueueAdvance Advance { get; set; } = new kQueueAdvance();
        public kSystem System { get; set; } = new kSystem();
    }

    class kQueueAdvanceTransition
    {
        public int Status { get; set; }
        public kQueueAdvanceTransitionFade Fade { get; set; } = new kQueueAdvanceTransitionFade();
        public kQueueAdvanceTransitionDisslove Disslove { get; set; } = new kQueueAdvanceTransitionDisslove();
        public kQueueAdvanceTransitionCustom Custom { get; set; } = new kQueueAdvanceTransitionCustom();
    }

    class kQueueVideo
    {
        public int Raw { get; set; }
        public int Encoder { get; set; }
        public int Preset { get; set; }
        public int Quality { get; set; }
    }

    class kSystem
    {
        public string MainPath { get; set; }
        public string Cores { get; set; }
        public string Threads { get; set; }
        public string Ram { get; set; }
        public int Preview { get; set; }
        public int EncodeStatus { get; set; }

        public string ScanType { get; set; }
        public string ScanMethod { get; set; }
        public string ScanOrder { get; set; }
        public string DAR { get; set; }

        /// <summary>
        /// Each call creates and opens its own MediaInfo instance; an empty value, as when the file
        /// has no video stream or the field is absent, becomes "NULL".
        /// </summary>
        public string getScanType(string filename)
        {
            MediaInfoLib.MediaInfo MI = new MediaInfoLib.MediaInfo();
            MI.Open(filename);
            if (MI.Get(MediaInfoLib.StreamKind.Video, 0, "ScanType/String") == "")
                return "NULL";
            else
                return MI.Get(MediaInfoLib.StreamKind.Video, 0, "ScanType/String");

        }
        /// <summary>
        /// Same pattern as getScanType, for the field storing how interlaced fields are stored.
        /// </summary>
        public string getScanMethod(string filename)
        {
            MediaInfoLib.MediaInfo MI = new MediaInfoLib.MediaInfo();
            MI.Open(filename);
            if (MI.Get(MediaInfoLib.StreamKind.Video, 0, "ScanType_StoreMethod/String") == "")
                return "NULL";
            else
                return MI.Get(MediaInfoLib.StreamKind.Video, 0, "ScanType_StoreMethod/String");
        }
        /// <summary>
        /// Same pattern as getScanType, for the field order.
        /// </summary>
        public string getScanOrder(string filename)
        {
            MediaInfoLib.MediaInfo MI = new MediaInfoLib.MediaInfo();
            MI.Open(filename);
            if (MI.Get(MediaInfoLib.StreamKind.Video, 0, "ScanOrder/String") == "")
                return "NULL";
            else
                return MI.Get(MediaInfoLib.StreamKind.Video, 0, "ScanOrder/String");
        }
        public string getDAR(string filename)
        {
            try
            {
                MediaInfoLib.MediaInfo MI = new MediaInfoLib.MediaInfo();
                MI.Open(filename);
                // Width = floor(Height / ratio denominator × numerator). Example: Height 1080 and
                // "16:9" give 1080 / 9 × 16 = 1920; Height 100 and "16:9" give floor(177.78) =
                // 177.
                double param = Math.Floor(float.Parse(MI.Get(MediaInfoLib.StreamKind.Video, 0, "Height")) / float.Parse(MI.Get(MediaInfoLib.StreamKind.Video, 0, "DisplayAspectRatio/String").Split(':')[1]) * float.Parse(MI.Get(MediaInfoLib.StreamKind.Video, 0, "DisplayAspectRatio/String").Split(':')[0]));
                // An odd result is raised by one to the next even number, so 177 becomes "178"
                // while 1920 stays "1920".
                return param % 2 == 0 ? param.ToString() : (param + 1).ToString();
            }
            catch
            {

            }
            // Reached when any Get or parse step throws, such as a ratio string without ':' or a
            // non-numeric height.
            return "0";
        }
    }
}
