/*
 * Three service states, NotInit, Work and Alarm, valued 0, 1 and 2.
 */
namespace Telsavel.ZalreRixServer.Services
{
    public enum eServiceStatus
    {
        NotInit,
        Work,
        Alarm,
    }
}
