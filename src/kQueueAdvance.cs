/*
 * Groups a queue item's advanced settings into video, transition, logo and special parts, each
 * created with the instance so none starts null.
 */
namespace IxreNix
{
    class kQueueAdvance
    {
        public kQueueAdvanceVideo Video { get; set; } = new kQueueAdvanceVideo();
        public kQueueAdvanceTransition Transition { get; set; } = new kQueueAdvanceTransition();
        public kQueueAdvanceLogo Logo { get; set; } = new kQueueAdvanceLogo();
        public kQueueAdvanceSpecial Special { get; set; } = new kQueueAdvanceSpecial();
    }
}
