using System;

namespace TELBELIA.DRTool.Common.Logger.Abstract {
    /// <summary>
    /// general interface for logger implementation
    /// </summary>
    public interface ILogger {

        /// <summary>
        /// logs debug message
        /// </summary>
        /// <param name="message">
        /// text message
        /// </param>
        void Debug(string message);

        /// <summary>
        /// logs debug message
        /// </summary>
        /// <param name="message">
        /// text message
        /// </param>
        /// <param name="exception">
        /// exception
        /// </param>
        void Debug(string message, Exception exception);

        /// <summary>
        /// logs debug message
        /// </summary>
        /// <param name="format">
        /// message format
        /// </param>
        /// <param name="args">
        /// parameters for format
        /// </param>
        void DebugFormat(string format, params object[] args);

        /// <summary>
        /// logs debug message
        /// </summary>
        /// <param name="type">
        /// the calling object type
        /// </param>
        /// <param name="message">
        /// text message
        /// </param>
        void Debug(Type type, string message);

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
        void Debug(Type type, string message, Exception exception);
        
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
        void DebugFormat(Type type, string format, params object[] args);

        /// <summary>
        /// logs error message
        /// </summary>
        /// <param name="message">
        /// text
        /// </param>
        void Error(string message);

        /// <summary>
        /// logs error message
        /// </summary>
        /// <param name="message">
        /// text 
        /// </param>
        /// <param name="exception">
        /// exception
        /// </param>
        void Error(string message, Exception exception);


        /// <summary>
        /// logs error message
        /// </summary>
        /// <param name="format">
        /// message format
        /// </param>
        /// <param name="args">
        /// parameters for format
        /// </param>
        void ErrorFormat(string format, params object[] args);

        /// <summary>
        /// logs error message
        /// </summary>
        /// <param name="type">
        /// the calling object type
        /// </param>
        /// <param name="message">
        /// text message
        /// </param>
        void Error(Type type, string message);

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
        void Error(Type type, string message, Exception exception);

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
        void ErrorFormat(Type type, string format, params object[] args);

        /// <summary>
        /// logs information message
        /// </summary>
        /// <param name="message">
        /// text message
        /// </param>
        void Info(string message);

        /// <summary>
        /// logs information message
        /// </summary>
        /// <param name="message">
        /// text message
        /// </param>
        /// <param name="exception">
        /// exception
        /// </param>
        void Info(string message, Exception exception);

        /// <summary>
        /// logs information message
        /// </summary>
        /// <param name="format">
        /// message format
        /// </param>
        /// <param name="args">
        /// parameters for format
        /// </param>
        void InfoFormat(string format, params object[] args);

        /// <summary>
        /// logs information message
        /// </summary>
        /// <param name="type">
        /// the calling object type
        /// </param>
        /// <param name="message">
        /// text message
        /// </param>
        void Info(Type type, string message);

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
        void Info(Type type, string message, Exception exception);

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
        void InfoFormat(Type type, string format, params object[] args);  
        /// <summary>
        /// Returns the file the logger writes to, or an empty string when it has none.
        /// </summary>
        string GetLogFilePath();
    }
}
