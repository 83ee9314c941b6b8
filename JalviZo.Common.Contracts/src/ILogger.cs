/*
 * Defines a logging contract for informational messages and errors, each optionally carrying extra
 * named column values.
 */
using System;
using System.Collections.Generic;

namespace JalviZo.Common.Contracts
{
    public interface ILogger
    {
        void Info(string message, Dictionary<string, object> additionalColumns = null);
        void Error(string message, Exception exception, Dictionary<string, object> additionalColumns = null);
    }
}
