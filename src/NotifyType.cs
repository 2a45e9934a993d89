/*
 * Notification severities, numbered 0 (System) up to 4 (Error).
 */
namespace IxreNix
{
    public enum NotifyType
    {
        System = 0,
        Info = 1,
        Success = 2,
        Warning = 3,
        Error = 4
    }
}
