/*
 * Fade settings for the intro, source and end card, each with IN and OUT parts holding Status,
 * Time and Color. All parts start non-null.
 */
namespace IxreNix
{
    class kQueueAdvanceTransitionFade
    {
        public kQueueAdvanceTransitionFadeIntro Intro { get; set; } = new kQueueAdvanceTransitionFadeIntro();
        public kQueueAdvanceTransitionFadeSource Source { get; set; } = new kQueueAdvanceTransitionFadeSource();
        public kQueueAdvanceTransitionFadeEndCard EndCard { get; set; } = new kQueueAdvanceTransitionFadeEndCard();
    }
}
