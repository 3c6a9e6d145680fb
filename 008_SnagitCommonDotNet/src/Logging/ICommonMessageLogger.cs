/*
 * Defines logging in six groups: critical, exception, error, warning, info and verbose. Each group
 * has a plain log call and two log-and-message overloads, one taking a ContextualMessageBoxType
 * and one a MessageBoxType, for 18 methods in all. Every method ends in three caller-info
 * parameters that the compiler fills at each call site, so entries point to their origin without
 * callers passing anything.
 */
using System;
using System.Runtime.CompilerServices;
using SnagitCommonDotNet.Utilities.MessageBoxes;
using ObsaDex.Logging;

namespace SnagitCommonDotNet.Logging
{
    public interface ICommonMessageLogger
    {
        /// <summary>
        /// When callers omit callerPath, callerName and lineNumber, the compiler supplies the
        /// calling file's path, member name and source line. Passing them explicitly overrides
        /// that, so a wrapper that forwards calls must pass its own caller's values, or every entry
        /// will name the wrapper.
        /// </summary>
        void LogCritical(string logMsg, [CallerFilePath] string callerPath = null, [CallerMemberName] string callerName = null, [CallerLineNumber] int lineNumber = 0);
        /// <summary>
        /// The two overloads differ only in the message-box type, so the static type of the first
        /// argument picks which one binds.
        /// </summary>
        void LogAndMessageCritical(ContextualMessageBoxType errorType, string logMsg, [CallerFilePath] string callerPath = null, [CallerMemberName] string callerName = null, [CallerLineNumber] int lineNumber = 0);
        void LogAndMessageCritical(MessageBoxType errorType, string logMsg, [CallerFilePath] string callerPath = null, [CallerMemberName] string callerName = null, [CallerLineNumber] int lineNumber = 0);

        /// <summary>
        /// Exception variants take the Exception object in place of a message string.
        /// </summary>
        void LogException(Exception ex, [CallerFilePath] string callerPath = null, [CallerMemberName] string callerName = null, [CallerLineNumber] int lineNumber = 0);
        void LogAndMessageException(ContextualMessageBoxType errorType, Exception ex, [CallerFilePath] string callerPath = null, [CallerMemberName] string callerName = null, [CallerLineNumber] int lineNumber = 0);
        void LogAndMessageException(MessageBoxType errorType, Exception ex, [CallerFilePath] string callerPath =null, [CallerMemberName] string callerName = null, [CallerLineNumber] int lineNumber = 0);

        void LogError(string logMsg, [CallerFilePath] string callerPath = null, [CallerMemberName] string callerName = null, [CallerLineNumber] int lineNumber = 0);
        void LogAndMessageError(ContextualMessageBoxType errorType, string logMsg, [CallerFilePath] string callerPath = null, [CallerMemberName] string callerName = null, [CallerLineNumber] int lineNumber = 0);
        void LogAndMessageError(MessageBoxType errorType, string logMsg, [CallerFilePath] string callerPath = null, [CallerMemberName] string callerName = null, [CallerLineNumber] int lineNumber = 0);

        void LogWarning(string logMsg, [CallerFilePath] string callerPath = null, [CallerMemberName] string callerName = null, [CallerLineNumber] int lineNumber = 0);
        void LogAndMessageWarning(ContextualMessageBoxType errorType, string logMsg, [CallerFilePath] string callerPath = null, [CallerMemberName] string callerName = null, [CallerLineNumber] int lineNumber = 0);
        void LogAndMessageWarning(MessageBoxType errorType, string logMsg, [CallerFilePath] string callerPath = null, [CallerMemberName] string callerName = null, [CallerLineNumber] int lineNumber = 0);

        void LogInfo(string logMsg, [CallerFilePath] string callerPath = null, [CallerMemberName] string callerName = null, [CallerLineNumber] int lineNumber = 0);
        /// <summary>
        /// Though named errorType, this argument is just the message-box type for an info-level
        /// call.
        /// </summary>
        void LogAndMessageInfo(ContextualMessageBoxType errorType, string logMsg, [CallerFilePath] string callerPath =  null, [CallerMemberName] string callerName = null, [CallerLineNumber] int lineNumber = 0);
        void LogAndMessageInfo(MessageBoxType errorType, string logMsg, [CallerFilePath] string callerPath = null, [CallerMemberName] string callerName = null, [CallerLineNumber] int lineNumber = 0);

        /// <summary>
        /// Verbose follows the same three-method shape as the other levels.
        /// </summary>
        void LogVerbose(string logMsg, [CallerFilePath] string callerPath = null, [CallerMemberName] string callerName = null, [CallerLineNumber] int lineNumber = 0);
        void LogAndMessageVerbose(ContextualMessageBoxType errorType, string logMsg, [CallerFilePath] string callerPath = null, [CallerMemberName] string callerName = null, [CallerLineNumber] int lineNumber = 0);
        void LogAndMessageVerbose(MessageBoxType errorType, string logMsg, [CallerFilePath] string callerPath = null, [CallerMemberName] string callerName = null, [CallerLineNumber] int lineNumber = 0);
    }

}
