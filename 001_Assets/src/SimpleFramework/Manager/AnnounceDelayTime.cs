/*
 * Fixed delay values chosen by draw count: one, six or ten.
 */
namespace SimpleFramework.Manager
{
    public enum AnnounceDelayTime
    {
        Draw_one = 8,
        Draw_six = 46,
        Draw_ten = 88
    }
}
