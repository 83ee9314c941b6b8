/*
 * Sends Info and Error entries to a single log4net logger, folding any extra columns into the
 * message text through Birlestir. The assembly attribute makes log4net read its XML configuration
 * and reload it whenever that file changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JalviZo.Common.Contracts;
using log4net;

[assembly: log4net.Config.XmlConfigurator(Watch = true)]

namespace JalviZo.Common.Logging
{
    /// <summary>
    /// Writes through log4net; the extra columns are appended to the message as name=value pairs.
    /// </summary>
    public class Logger : ILogger
    {
        static readonly ILog log = LogManager.GetLogger(typeof(Logger));

        public void Info(string message, Dictionary<string, object> additionalColumns = null)
        {
            log.Info(Birlestir(message, additionalColumns));
        }

        public void Error(string message, Exception exception, Dictionary<string, object> additionalColumns = null)
        {
            log.Error(Birlestir(message, additionalColumns), exception);
        }

        static string Birlestir(string message, Dictionary<string, object> additionalColumns)
        {
            if (additionalColumns == null || additionalColumns.Count == 0)
                return message;
            // Example: message "Saved" with columns {Id=5, User=null} gives "Saved | Id=5, User=".
            // A null value joins as empty text, and the pairs follow the dictionary's enumeration
            // order.
            return message + " | " + string.Join(", ", additionalColumns.Select(k => k.Key + "=" + k.Value));
        }
    }
}
