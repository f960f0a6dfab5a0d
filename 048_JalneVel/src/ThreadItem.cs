/*
 * Declares one parameterless void method, threadProc, for implementers to supply.
 */
namespace JalneVel {
public interface ThreadItem
{
    void threadProc();
}
}
