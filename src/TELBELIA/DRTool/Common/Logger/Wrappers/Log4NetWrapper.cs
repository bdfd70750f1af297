using System;
using System.Collections.Concurrent;
using TELBELIA.DRTool.Common.Logger.Abstract;
using log4net;
using System.Collections.Generic;
using log4net.Core;
using log4net.Appender;
using System.Linq;

namespace TELBELIA.DRTool.Common.Logger.Wrappers {
    /// <summary>
    /// wrapper for Log4Net
    /// </summary>
    internal class Log4NetWrapper : Abstract.ILogger {

        #region fields

        /// <summary>
        /// Used for messages without a type; typed messages go to per-type loggers.
        /// </summary>
        private readonly ILog _commonLogger;
        private readonly IDictionary<Type, ILog> _personalLoggers;

        #endregion



        internal Log4NetWrapper(ILog logger) {
            _commonLogger = logger;
            // A concurrent dictionary, since typed loggers may be added from several threads.
            _personalLoggers = new ConcurrentDictionary<Type, ILog>();
        }

        public string GetLogFilePath() {
            // Relies on the log4net ILog being a LoggerWrapperImpl; another implementation throws
            // InvalidCastException here.
            var hierarchy = ((LoggerWrapperImpl)_commonLogger).Logger.Repository;
            var appenders = hierarchy.GetAppenders();
            if (appenders.Count() <= 0) {
                return string.Empty;
            }
            // Assumes the first appender is a FileAppender; any other appender type throws
            // InvalidCastException.
            var fileAppender = (FileAppender)appenders[0];
            return fileAppender.File;
            
        }

        /// <summary>
        /// logs debug message
        /// </summary>
        /// <param name="message">
        /// text message
        /// </param>
        public void Debug(string message) {
            _commonLogger.Debug(message);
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
        public void Debug(string message, Exception exception) {
            _commonLogger.Debug(message, exception);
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
        public void DebugFormat(string format, params object[] args) {
            _commonLogger.DebugFormat(format, args);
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
        public void Debug(Type type, string message) {
            var logger = GetPersonalLogger(type);
            logger.Debug(message);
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
        public void Debug(Type type, string message, Exception exception) {
            var logger = GetPersonalLogger(type);
            logger.Debug(message, exception);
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
        public void DebugFormat(Type type, string format, params object[] args) {
            var logger = GetPersonalLogger(type);
            logger.DebugFormat(format, args);
        }

        /// <summary>
        /// logs error message
        /// </summary>
        /// <param name="message">
        /// text message
        /// </param>
        public void Error(string message) {
            _commonLogger.Error(message);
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
        public void Error(string message, Exception exception) {
            _commonLogger.Error(message, exception);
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
        public void ErrorFormat(string format, params object[] args) {
            _commonLogger.ErrorFormat(format, args);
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
        public void Error(Type type, string message) {
            var logger = GetPersonalLogger(type);
            logger.Error(message);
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
        public void Error(Type type, string message, Exception exception) {
            var logger = GetPersonalLogger(type);
            logger.Error(message, exception);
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
        public void ErrorFormat(Type type, string format, params object[] args) {
            var logger = GetPersonalLogger(type);
            logger.ErrorFormat(format, args);
        }
        
        /// <summary>
        /// logs information message
        /// </summary>
        /// <param name="message">
        /// text message
        /// </param>
        public void Info(string message) {
            _commonLogger.Info(message);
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
        public void Info(string message, Exception exception) {
            _commonLogger.Info(message, exception);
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
        public void InfoFormat(string format, params object[] args) {
            _commonLogger.InfoFormat(format, args);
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
        public void Info(Type type, string message) {
            var logger = GetPersonalLogger(type);
            logger.Info(message);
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
        public void Info(Type type, string message, Exception exception) {
            var logger = GetPersonalLogger(type);
            logger.Info(message, exception);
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
        public void InfoFormat(Type type, string format, params object[] args) {
            var logger = GetPersonalLogger(type);
            logger.InfoFormat(format, args);
        }

        internal static Log4NetWrapper GetLogger(string name) {
            var logger = LogManager.GetLogger(name);
            // Raised here so the caller's catch sends the failure to the event log.
            if (logger == null) {
                throw new Exception(string.Format("Cannot create logger with name: {0}", name));
            }
            return new Log4NetWrapper(logger);
        }

        private ILog GetPersonalLogger(Type type) {
            ILog logger;
            // The check and the insert are separate steps, so two threads may both create a
            // logger; LogManager gives back the same logger for a type, so either stored value is
            // fine.
            if (_personalLoggers.ContainsKey(type)) {
                logger = _personalLoggers[type];
            } else {
                // Named after the type's full name, so config can set levels per class.
                logger = LogManager.GetLogger(type);
                _personalLoggers[type] = logger;
            }
            return logger;
        }
    }
}
