/*
 * Video settings in two parts, Enhancer and Color, each created with the object.
 */
namespace IxreNix
{
    class kQueueAdvanceVideo
    {
        public kQueueAdvanceVideoEnhancer Enhancer { get; set; } = new kQueueAdvanceVideoEnhancer();
        public kQueueAdvanceVideoColor Color { get; set; } = new kQueueAdvanceVideoColor();
    }
}
