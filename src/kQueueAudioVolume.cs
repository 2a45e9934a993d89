/*
 * Integer volume values for Source, Intro and Endcard.
 */
namespace IxreNix
{
    class kQueueAudioVolume
    {
        public int Source { get; set; }
        public int Intro { get; set; }
        public int Endcard { get; set; }
    }
}
