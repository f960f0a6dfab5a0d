/*
 * Long option for GetOptLong: getOpt runs action when "--" plus getOptName() matches.
 */
using System;

namespace JalneVel {
public interface MutiOptItem
{
    String getOptName();
    void action();
}
}
