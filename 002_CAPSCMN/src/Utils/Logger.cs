/*
 * Writes info, warning and error messages to a log4net logger and shows the same text in a message
 * box, with a matching icon, when the caller asks. InitLogger adds a file appender to the root of
 * the log4net hierarchy. It also sets the name that goes into each log line and into the message
 * box caption.
 */
using System;
using System.Windows.Forms;
using log4net;
using log4net.Appender;
using log4net.Layout;
using log4net.Repository.Hierarchy;

namespace CAPS_CMN.Utils
{
    /// <summary>
    /// Writes the application's log file; a message meant for the user is also shown to the user.
    /// </summary>
    public static class Logger
    {
        private static ILog log = LogManager.GetLogger("CAPS");
        private static string appName = "CAPS";

        public static void InitLogger(string app, string file)
        {
            appName = app;
            // log4net layouts and appenders use their settings only after ActivateOptions, so each
            // is activated before the appender is added.
            PatternLayout layout = new PatternLayout("%date [%thread] %-5level " + app + " - %message%newline");
            layout.ActivateOptions();
            FileAppender appender = new FileAppender { File = file, AppendToFile = true, Layout = layout };
            appender.ActivateOptions();
            Hierarchy hierarchy = (Hierarchy)LogManager.GetRepository();
            // Each call adds one more appender to the root logger.
            hierarchy.Root.AddAppender(appender);
            hierarchy.Configured = true;
        }

        public static void info(string msg, bool showUser)
        {
            log.Info(msg);
            show(msg, showUser, MessageBoxIcon.Information);
        }

        public static void warn(string msg, bool showUser)
        {
            log.Warn(msg);
            show(msg, showUser, MessageBoxIcon.Warning);
        }

        public static void error(string msg, bool showUser)
        {
            log.Error(msg);
            show(msg, showUser, MessageBoxIcon.Error);
        }

        /// <summary>
        /// The exception goes only to the log; the message box shows just msg.
        /// </summary>
        public static void error(string msg, Exception e, bool showUser)
        {
            log.Error(msg, e);
            show(msg, showUser, MessageBoxIcon.Error);
        }

        private static void show(string msg, bool showUser, MessageBoxIcon icon)
        {
            // MessageBox.Show blocks until the user closes the box.
            if (showUser)
                MessageBox.Show(msg, appName, MessageBoxButtons.OK, icon);
        }
    }
}
