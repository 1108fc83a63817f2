using System;

namespace Welletec.Plm.AppServer.Contracts.Core
{
    /// <summary>
    /// Names the out parameters of a method that carry the error code and the error message for the COM export.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class ComExportErrorParametersAttribute : Attribute
    {
        /// <summary>
        /// Creates the mark.
        /// </summary>
        /// <param name="errorCodeParameter">Name of the out parameter with the error code.</param>
        /// <param name="errorMessageParameter">Name of the out parameter with the error message.</param>
        public ComExportErrorParametersAttribute(string errorCodeParameter, string errorMessageParameter)
        {
            ErrorCodeParameter = errorCodeParameter;
            ErrorMessageParameter = errorMessageParameter;
        }

        /// <summary>
        /// Name of the out parameter with the error code.
        /// </summary>
        public string ErrorCodeParameter { get; }

        /// <summary>
        /// Name of the out parameter with the error message.
        /// </summary>
        public string ErrorMessageParameter { get; }
    }
}
