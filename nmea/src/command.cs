/*
 * Base for outgoing commands. It keeps a prefix and name, joins them into Command, and exposes a
 * framed Message that derived constructors fill in. GetBody scans a reply for an occurrence of a
 * command whose checksum verifies, and returns the text after that command and its separator. The
 * two Parse methods are defaults that report no result.
 */
using System;

namespace nmea
{
    public abstract class command
    {
        public readonly string command_prefix;
        public readonly string command_name;

        public string Message { get; protected set; }
        public string Command { get; protected set; }

        public command(string command_prefix, string command_name)
        {
            this.command_prefix = command_prefix == null ? "" : command_prefix;
            this.command_name = command_name == null ? "" : command_name;

            this.Command = "" + command_prefix + command_name;
            this.Message = "";
        }

        public string GetBody(string data, string current_command = null)
        {
            string body = null;

            try
            {
                // When the caller gives no current_command the search uses Command; otherwise the
                // caller's current_command is used.
                string curr_command = string.IsNullOrEmpty(current_command) ? Command : current_command;

                int body_start = 0;
                int body_end = 0;

                // Each match is checked against the next '*' after it; a match that fails its
                // checksum is skipped and the search continues from one character further on.
                while ((body_start = data.IndexOf(curr_command, body_start)) >= 0)
                {
                    body_end = data.IndexOf(general.ChecksumPrefix, body_start);
                    if (body_end > 0)
                    {
                        // The checksummed text starts after '$'. For "$PMTK001,605,3*hh" and
                        // command "$PMTK001", msg_body is "PMTK001,605,3".
                        string msg_body = data.Substring(body_start + general.MessageHeader.Length, body_end - (body_start + general.MessageHeader.Length));

                        byte checksum = nmea.checksum.Calculate(msg_body);

                        byte checksum_2 = byte.Parse(data.Substring(body_end + general.ChecksumPrefix.Length, general.ChecksumLength), System.Globalization.NumberStyles.HexNumber);

                        if (checksum == checksum_2)
                        {
                            // Skipping curr_command.Length characters of msg_body, which has
                            // already lost its '$', also drops the comma. The example above yields
                            // "605,3".
                            body = msg_body.Substring(curr_command.Length);
                            break;
                        }
                    }

                    body_start++;
                }
            }
            catch { }

            // Any exception, for example null data, a truncated checksum or non-hex digits, leaves
            // body null.
            return body;
        }

        public virtual bool ParseResponse(string data)
        {
            return false;
        }

        public virtual object ParseDataResponse(string data)
        {
            return null;
        }
    }
}
