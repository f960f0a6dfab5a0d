/*
 * Declares a single lookup that turns an Int64 mall id into a string.
 */
using System;
namespace IClient
{
    public interface IExportAndImportConfig
    {
        String GetImportPlatInfoName(Int64 mallid);
    }
}
