/*
 * Media categories; paired names share values, so Subtitle equals Karaoke and Intro equals
 * EndCard.
 */
namespace IxreNix
{
    enum MediaType
    {
        Source = 0, Subtitle = 1, Karaoke = 1, Intro = 2, EndCard = 2, IntroMusic = 3, EndCardMusic = 3, Logo = 4, Transition = 5, Project = 6
    }
}
