/*
 * Single-character option; isNeedParameter decides whether getOpt passes the next argument to
 * action.
 */
using System;

namespace JalneVel {
public interface OptItem
{
    char getOptCharacter();
    Boolean isNeedParameter();
    void action(String parameter);
}
}
