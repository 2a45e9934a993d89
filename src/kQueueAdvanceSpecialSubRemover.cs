/*
 * A Status switch, four decimal edge values (Top, Bottom, Left, Right) and two integer levels.
 */
namespace IxreNix
{
    class kQueueAdvanceSpecialSubRemover
    {
        public bool Status { get; set; }
        public decimal Top { get; set; }
        public decimal Bottom { get; set; }
        public decimal Left { get; set; }
        public decimal Right { get; set; }
        public int Level1 { get; set; }
        public int Level2 { get; set; }
    }
}
