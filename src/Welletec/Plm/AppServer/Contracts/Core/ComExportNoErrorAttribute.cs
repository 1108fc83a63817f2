using System;

namespace Welletec.Plm.AppServer.Contracts.Core
{
    /// <summary>
    /// Marks a method whose errors are not raised to COM callers.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class ComExportNoErrorAttribute : Attribute
    {
    }
}
