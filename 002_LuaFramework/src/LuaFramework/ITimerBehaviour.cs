/*
 * Contract for objects that receive a TimerUpdate call with no arguments.
 */
namespace LuaFramework
{
    public interface ITimerBehaviour
    {
        void TimerUpdate();
    }
}
