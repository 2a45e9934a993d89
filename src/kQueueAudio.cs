/*
 * Integer Format and Quality values plus a Volume part created up front.
 */
namespace IxreNix
{
    class kQueueAudio
    {
        public int Format { get; set; }
        public int Quality { get; set; }
        public kQueueAudioVolume Volume { get; set; } = new kQueueAudioVolume();
    }
}
