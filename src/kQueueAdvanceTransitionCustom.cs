/*
 * Custom transition settings split into Intro and EndCard parts, both created up front.
 */
namespace IxreNix
{
    class kQueueAdvanceTransitionCustom
    {
        public kQueueAdvanceTransitionCustomIntro Intro { get; set; } = new kQueueAdvanceTransitionCustomIntro();
        public kQueueAdvanceTransitionCustomEndCard EndCard { get; set; } = new kQueueAdvanceTransitionCustomEndCard();
    }
}
