using System.Collections.Generic;

namespace Dorlevel.Configuration.Install
{
    /// <summary>
    /// Hands the installation's progress messages on: every message reaches the progress listeners
    /// (the wizard's progress form) and the log listeners (the setup log file), in the order they
    /// were added.
    /// </summary>
    public static class MessageListener
    {
        private static readonly List<MessageHandler> fMessageListeners = new List<MessageHandler>();
        private static readonly List<LogHandler> fLogListeners = new List<LogHandler>();

        public static List<MessageHandler> MessageListeners
        {
            get { return fMessageListeners; }
        }

        public static List<LogHandler> LogListeners
        {
            get { return fLogListeners; }
        }

        public static void RaiseMessage(string message)
        {
            foreach (MessageHandler listener in fMessageListeners.ToArray())
            {
                listener(message);
            }

            foreach (LogHandler listener in fLogListeners.ToArray())
            {
                listener(message);
            }
        }
    }
}
