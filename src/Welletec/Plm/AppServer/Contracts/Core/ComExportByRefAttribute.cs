using System;

namespace Welletec.Plm.AppServer.Contracts.Core
{
    /// <summary>
    /// Marks a parameter that the COM export passes by reference. The WCF contract is not affected.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class ComExportByRefAttribute : Attribute
    {
    }
}
