// Replacement for jSLCore's jSLCore.Utility.Error: the text an ErrorBox shows for a failed call,
// the message the back end gave in its fault, else the exception's own.
using System;
using System.ServiceModel;
using jSLCore.Client.Presentation.AuthorizeService;

namespace jSLCore.Utility.Error
{
    internal static class ErrorMessage
    {
        public static string Of(Exception error)
        {
            var fault = error as FaultException<jWorkflowException>;
            return fault != null && fault.Detail != null ? fault.Detail.Message : error.Message;
        }
    }
}
