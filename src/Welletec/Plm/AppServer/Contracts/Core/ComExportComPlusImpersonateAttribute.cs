using System;

namespace Welletec.Plm.AppServer.Contracts.Core
{
    /// <summary>
    /// Marks a method that the COM export runs under COM+ impersonation of the caller.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class ComExportComPlusImpersonateAttribute : Attribute
    {
    }
}
