// Stand-in for the media engine's player, which these parts don't include. The theme only tests
// it for null, so it has no members.
namespace LibVLCSharp.Shared
{
    public class MediaPlayer
    {
    }
}
