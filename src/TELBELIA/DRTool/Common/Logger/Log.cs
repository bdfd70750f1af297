using System;
using System.Configuration;
using System.Diagnostics;
using TELBELIA.DRTool.Common.Logger.Abstract;
using TELBELIA.DRTool.Common.Logger.Wrappers;
using log4net.Config;

namespace TELBELIA.DRTool.Common.Logger {
    /// <summary>
    /// provide useful functionality for logging
    /// </summary>
    public static class Log {
        #region fields

        /// <summary>
        /// Stays null when initialization failed, so every public method checks it before use.
        /// </summary>
        private static ILogger _logger;

        private static bool _isLoggerInitialized;

        #endregion

        #region properties

        /// <summary>
        /// gets (if not initialized, then tries to initialize) current logger 
        /// </summary>
        private static ILogger Logger {
            get {
                // Initialization is tried only once; after a failure the logger stays null and
                // messages are dropped.
                if (!_isLoggerInitialized) {
                    InitLogger();
                }
                return _logger;
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// logs debug message
        /// </summary>
        /// <param name="message">
        /// text message
        /// </param>
        public static void Debug(string message) {
            if (Logger != null) {
                Logger.Debug(message);
            }
        }
        
        /// <summary>
        /// logs debug message
        /// </summary>
        /// <param name="message">
        /// text message
        /// </param>
        /// <param name="exception">
        /// exception
        /// </param>
        public static void Debug(string message, Exception exception) {
            if (Logger != null) {
                Logger.Debug(message, exception);
            }
        }
        
        /// <summary>
        /// logs debug message
        /// </summary>
        /// <param name="format">
        /// message format
        /// </param>
        /// <param name="args">
        /// parameters for format
        /// </param>
        public static void DebugFormat(string format, params object[] args) {
            if (Logger != null) {
                Logger.DebugFormat(format, args);
            }
        }
        
        /// <summary>
        /// logs debug message
        /// </summary>
        /// <param name="type">
        /// the calling object type
        /// </param>
        /// <param name="message">
        /// text message
        /// </param>
        public static void Debug(Type type, string message) {
            if (Logger != null) {
                Logger.Debug(type, message);
            }
        }
        
        /// <summary>
        /// logs debug message
        /// </summary>
        /// <param name="type">
        /// the calling object type
        /// </param>
        /// <param name="message">
        /// text message
        /// </param>
        /// <param name="exception">
        /// exception
        /// </param>
        public static void Debug(Type type, string message, Exception exception) {
            if (Logger != null) {
                Logger.Debug(type, message, exception);
            }
        }
        
        /// <summary>
        /// logs debug message
        /// </summary>
        /// <param name="type">
        /// the calling object type
        /// </param>
        /// <param name="format">
        /// message format
        /// </param>
        /// <param name="args">
        /// parameters for format
        /// </param>
        public static void DebugFormat(Type type, string format, params object[] args) {
            if (Logger != null) {
                Logger.DebugFormat(type, format, args);
            }
        }
        
        /// <summary>
        /// logs error message
        /// </summary>
        /// <param name="message">
        /// text message
        /// </param>
        public static void Error(string message) {
            if (Logger != null) {
                Logger.Error(message);
            }
        }
        
        /// <summary>
        /// logs error message
        /// </summary>
        /// <param name="message">
        /// text message
        /// </param>
        /// <param name="exception">
        /// exception
        /// </param>
        public static void Error(string message, Exception exception) {
            if (Logger != null) {
                Logger.Error(message, exception);
            }
        }

        /// <summary>
        /// logs error message
        /// </summary>
        /// <param name="message">
        /// text message
        /// </param>
        /// <param name="exception">
        /// exception
        /// </param>
        public static void InnerException(string message, Exception exception) {
            // Logs each exception in the InnerException chain under the same message, outermost
            // first.
            if (Logger != null) {
                Logger.Error(message, exception);
                if (exception.InnerException != null) {
                    InnerException(message, exception.InnerException);
                }
            }
        }

        /// <summary>
        /// logs error message
        /// </summary>
        /// <param name="format">
        /// message format
        /// </param>
        /// <param name="args">
        /// parameters for format
        /// </param>
        public static void ErrorFormat(string format, params object[] args) {
            if (Logger != null) {
                Logger.ErrorFormat(format, args);
            }
        }
        
        /// <summary>
        /// logs error message
        /// </summary>
        /// <param name="type">
        /// the calling object type
        /// </param>
        /// <param name="message">
        /// text message
        /// </param>
        public static void Error(Type type, string message) {
            if (Logger != null) {
                Logger.Error(type, message);
            }
        }
        
        /// <summary>
        /// logs error message
        /// </summary>
        /// <param name="type">
        /// the calling object type
        /// </param>
        /// <param name="message">
        /// text message
        /// </param>
        /// <param name="exception">
        /// exception
        /// </param>
        public static void Error(Type type, string message, Exception exception) {
            if (Logger != null) {
                Logger.Error(type, message, exception);
            }
        }
        
        /// <summary>
        /// logs error message
        /// </summary>
        /// <param name="type">
        /// the calling object type
        /// </param>
        /// <param name="format">
        /// message format
        /// </param>
        /// <param name="args">
        /// parameters for format
        /// </param>
        public static void ErrorFormat(Type type, string format, params object[] args) {
            if (Logger != null) {
                Logger.ErrorFormat(type, format, args);
            }
        }
        
        /// <summary>
        /// logs information message
        /// </summary>
        /// <param name="message">
        /// text message
        /// </param>
        public static void Info(string message) {
            if (Logger != null) {
                Logger.Info(message);
            }
        }
        
        /// <summary>
        /// logs information message
        /// </summary>
        /// <param name="message">
        /// text message
        /// </param>
        /// <param name="exception">
        /// exception
        /// </param>
        public static void Info(string message, Exception exception) {
            if (Logger != null) {
                Logger.Info(message, exception);
            }
        }

        /// <summary>
        /// logs information message
        /// </summary>
        /// <param name="format">
        /// message format
        /// </param>
        /// <param name="args">
        /// parameters for format
        /// </param>
        public static void InfoFormat(string format, params object[] args) {
            if (Logger != null) {
                Logger.InfoFormat(format, args);
            }
        }
        
        /// <summary>
        /// logs information message
        /// </summary>
        /// <param name="type">
        /// the calling object type
        /// </param>
        /// <param name="message">
        /// text message
        /// </param>
        public static void Info(Type type, string message) {
            if (Logger != null) {
                Logger.Info(type, message);
            }
        }
        
        /// <summary>
        /// logs information message
        /// </summary>
        /// <param name="type">
        /// the calling object type
        /// </param>
        /// <param name="message">
        /// text message
        /// </param>
        /// <param name="exception">
        /// exception
        /// </param>
        public static void Info(Type type, string message, Exception exception) {
            if (Logger != null) {
                Logger.Info(type, message, exception);
            }
        }
        
        /// <summary>
        /// logs information message
        /// </summary>
        /// <param name="type">
        /// the calling object type
        /// </param>
        /// <param name="format">
        /// message format
        /// </param>
        /// <param name="args">
        /// parameters for format
        /// </param>
        public static void InfoFormat(Type type, string format, params object[] args) {
            if (Logger != null) {
                Logger.InfoFormat(type, format, args);
            }
        }

        public static string GetLogFilePath() {
            // Returns an empty string instead of throwing when no logger exists.
            if (Logger == null) {
                return string.Empty;
            }
            return Logger.GetLogFilePath();
        }
        #endregion

        #region Private Methods

        private static void InitLogger() {
            // Set before the attempt so a failure is not retried on every call.
            _isLoggerInitialized = true;
            try {
                // Reads the log4net section from the application config file.
                XmlConfigurator.Configure();
                _logger = Log4NetWrapper.GetLogger(ConfigurationManager.AppSettings["LoggerName"]);
            } catch {
                WriteErrorToWindowsLog("Unable to initialize the logger. Double check AppSettings['LoggerName'] in web.config.");
            }
        }

        private static void WriteErrorToWindowsLog(string errorMessage) {
            try {
                const string eventSource = "Tmms Manager";
                // Creating an event source needs administrative rights, so this can throw; the
                // catch keeps logging from ever raising.
                if (!EventLog.SourceExists(eventSource)) {
                    EventLog.CreateEventSource(eventSource, "Application");
                }
                var eventLog = new EventLog { Source = eventSource };
                eventLog.WriteEntry(errorMessage, EventLogEntryType.Error);

            } catch {
                // ignored
            }
        }

        #endregion

    }
}
