/*
 * Plain property bag: Frame, Fps, Size and Speed are kept as text, while Duration, Time, Bitrate,
 * Percent and TimeRemaining are numbers.
 */
namespace IxreNix
{
    class kFileDetails
    {
        public string Frame { get; set; }
        public double Duration { get; set; }
        public string Fps { get; set; }
        public string Size { get; set; }
        public double Time { get; set; }
        public double Bitrate { get; set; }
        public string Speed { get; set; }

        public double Percent { get; set; }
        public double TimeRemaining { get; set; }
    }
}
