/*
 * Turns one wildcard rule into a regular expression and tests messages against it, returning false
 * if the test throws.
 */
using System;
using System.Text.RegularExpressions;

namespace garlavex
{
    class messages_filter_rule
    {
        static readonly string[] regulars_to_replace = new string[] { @"\", @"$", @".", @"^", @"+", @"[", @"]", @"{", @"}", @"(", @")", @"|" };

        public readonly string configuration_str;

        private Regex expresstion;

        public messages_filter_rule(string _configuration_str)
        {
            configuration_str = _configuration_str;
            foreach (string symbol in regulars_to_replace)
            {
                // The backslash comes first in the list, so backslashes added while escaping the
                // later symbols are not escaped a second time.
                _configuration_str = _configuration_str.Replace(symbol, "\\" + symbol);
            }
            // "?" becomes zero or one word character and "*" zero or more; "GP*A" becomes GP\w*A,
            // which is found in "$GPGGA,...".
            _configuration_str = _configuration_str.Replace("?", @"\w?");
            _configuration_str = _configuration_str.Replace("*", @"\w*");
            expresstion = new Regex(_configuration_str);
        }

        public bool IsMatch(string msg)
        {
            bool result = false;
            try
            {
                // The pattern is not anchored, so it matches anywhere inside the message.
                result = expresstion.IsMatch(msg);
            }
            catch { }
            return result;
        }
    }
}
