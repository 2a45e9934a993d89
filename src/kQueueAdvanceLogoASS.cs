/*
 * Enable flag and File path for the logo's ASS part.
 */
namespace IxreNix
{
    class kQueueAdvanceLogoASS
    {
        public bool Enable { get; set; }
        public string File { get; set; }
    }
}
