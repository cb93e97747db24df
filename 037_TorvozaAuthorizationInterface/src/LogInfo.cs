/*
 * A log entry holding a level, module, action, numeric status and message, with constructors that
 * chain down to the five-argument one to fill in defaults. It is not marked serializable, unlike
 * the other record types in this namespace.
 */
using System;

namespace Torvoza.Authorization.Interface
{
    public class LogInfo
    {
        private LogLevelEnum logLevelField;

        private string moduleField;

        private string actionField;

        private int statusField;

        private string messageField;

        /// <summary>
        /// Only the level is set here; module, action and message stay null and status stays 0,
        /// unlike the chained constructors, which pass empty strings for the parts they omit.
        /// </summary>
        public LogInfo()
        {
            logLevelField = LogLevelEnum.Auto;
        }

        /// <summary>
        /// This is the only shorthand that chooses Information rather than Auto; for example, new
        /// LogInfo("done") becomes (Information, "", "", 0, "done").
        /// </summary>
        public LogInfo(string message)
            : this(LogLevelEnum.Information, "", "", 0, message)
        {

        }

        /// <summary>
        /// Two hops fill the defaults: ("Save", 1, "ok") becomes ("", "Save", 1, "ok"), then (Auto,
        /// "", "Save", 1, "ok").
        /// </summary>
        public LogInfo(string action, int status, string message)
            : this("", action, status, message)
        {

        }

        public LogInfo(string module, string action, int status, string message)
            : this(LogLevelEnum.Auto, module, action, status, message)
        {

        }

        public LogInfo(LogLevelEnum logLevel, string module, string action, int status, string message)
        {
            this.logLevelField = logLevel;
            this.moduleField = module;
            this.actionField = action;
            this.statusField = status;
            this.messageField = message;
        }

        public LogLevelEnum LogLevel
        {
            get
            {
                return this.logLevelField;
            }
            set
            {
                this.logLevelField = value;
            }
        }

        public string Module
        {
            get
            {
                return this.moduleField;
            }
            set
            {
                this.moduleField = value;
            }
        }

        public string Action
        {
            get
            {
                return this.actionField;
            }
            set
            {
                this.actionField = value;
            }
        }

        public int Status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
            }
        }
        
        public string Message
        {
            get
            {
                return this.messageField;
            }
            set
            {
                this.messageField = value;
            }
        }
    }
}
