/*
 * Enable flag with Title and Author text.
 */
namespace IxreNix
{
    class kQueueDetails
    {
        public bool Enable { get; set; }
        public string Title { get; set; }
        public string Author { get; set; }
    }
}
