/*
 * CrossInterlace level plus sub-remover settings, which start non-null.
 */
namespace IxreNix
{
    class kQueueAdvanceSpecial
    {
        public int CrossInterlace { get; set; }
        public kQueueAdvanceSpecialSubRemover SubRemover { get; set; } = new kQueueAdvanceSpecialSubRemover();
    }
}
