using System;

namespace Welletec.Plm.AppServer.Contracts.Core
{
    /// <summary>
    /// Marks a method that is left out of the COM export.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class ComExportIgnoreAttribute : Attribute
    {
    }
}
