/*
 * Contract for a named service; Log.LogService puts this name into its call records.
 */
using System;

namespace Service
{
    public interface IService
    {
        String GetName();
    }
}
