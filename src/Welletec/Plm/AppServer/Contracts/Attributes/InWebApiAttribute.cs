using System;

namespace Welletec.Plm.AppServer.Contracts.Attributes
{
    /// <summary>
    /// Marks an operation (a method or a property getter) that is also published through the web API.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class InWebApiAttribute : Attribute
    {
    }
}
