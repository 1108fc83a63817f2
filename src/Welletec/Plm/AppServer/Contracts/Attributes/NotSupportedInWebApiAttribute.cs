using System;

namespace Welletec.Plm.AppServer.Contracts.Attributes
{
    /// <summary>
    /// Marks an operation that is explicitly kept out of the web API.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class NotSupportedInWebApiAttribute : Attribute
    {
    }
}
