/*
 * A karaoke switch, separate OP and ED switches and paths, and an integer VSFilter setting.
 */
namespace IxreNix
{
    class kQueueKaraoke
    {
        public bool Enable { get; set; }
        public bool OPEnable { get; set; }
        public bool EDEnable { get; set; }
        public int VSFilter { get; set; }
        public string OP { get; set; }
        public string ED { get; set; }
    }
}
