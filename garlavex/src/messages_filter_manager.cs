/*
 * Decides whether a message passes the display filter, using wildcard rules parsed from settings
 * into messages_filter_rule objects. The single instance loads the rules when it is created, and
 * LoadRules can be called again to pick up changed settings; a lock keeps IsMatch from reading the
 * list while it is being replaced.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace garlavex
{
    class messages_filter_manager
    {
        /// <summary>
        /// Rules are kept in one settings string joined by this separator, so a "|" typed inside a
        /// rule line splits it into two rules on the next load.
        /// </summary>
        public const string MessageRuleSpliter = "|";

        #region Singelton

        private static messages_filter_manager self;

        private messages_filter_manager()
        {
            LoadRules();
        }
        public static messages_filter_manager Instance()
        {
            if (self == null)
            {
                self = new messages_filter_manager();
            }
            return self;
        }

        #endregion

        private List<messages_filter_rule> rules;
        private object locker = new object();

        public void LoadRules()
        {
            lock (locker)
            {
                // The list is replaced before parsing, so if parsing throws, only the rules built
                // before the failure remain.
                rules = new List<messages_filter_rule>();
                try
                {
                    string[] rules_str = Properties.Settings.Default.messages_filter_rules.Split(new string[] { MessageRuleSpliter }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string rule_str in rules_str)
                    {
                        rules.Add(new messages_filter_rule(rule_str));
                    }
                }
                catch { }
            }
        }

        public bool IsMatch(string msg)
        {
            lock (locker)
            {
                // A message is let through when the filter is off or has no rules; otherwise it
                // passes if any single rule matches it.
                if (Properties.Settings.Default.is_messages_filter_enabled)
                {
                    if (rules.Count > 0)
                    {
                        return rules.Any(r => r.IsMatch(msg) == true);
                    }
                    return true;
                }
                return true;
            }
        }
    }
}
