/*
 * Finds the first occurrence of st_general.MessagePrefix in a raw sentence, cuts out the tag that
 * follows it, and builds the st_data_* parser whose MessageName equals that tag. The tag must
 * equal a MessageName in full, so a tag that only begins with a known name gives null. Any
 * exception in this method, including one from a parser's constructor, is caught and also gives
 * null.
 */
namespace nmea
{
    /// <summary>
    /// Picks the st_data_* class whose $PSTM tag matches a sentence's tag exactly.
    /// </summary>
    public class st_manager
    {
        /// <summary>
        /// Returns null for any other tag (command replies among them) or a sentence its class rejects.
        /// </summary>
        public static st_data GetSTNMEAData(string data_str)
        {
            // A null data_str throws NullReferenceException at IndexOf, which the catch below
            // turns into null.
            try
            {
                // The prefix may follow other text; anything before it is skipped when the tag is
                // cut out.
                int start = data_str.IndexOf(st_general.MessagePrefix);
                if (start < 0) return null;

                // The tag ends at the first comma, asterisk, CR or LF: for a sentence whose text
                // after the prefix is "ABC,1,2*3F\r\n" the tag is "ABC", and for "ABC*3F" it is
                // also "ABC".
                string tag = data_str.Substring(start + st_general.MessagePrefix.Length).Split(',', '*', '\r', '\n')[0];

                switch (tag)
                {
                    // Each parser gets the whole data_str, with any text before the prefix, not
                    // just the part from start.
                    case st_data_agps.MessageName: return new st_data_agps(data_str);
                    case st_data_almanac.MessageName: return new st_data_almanac(data_str);
                    case st_data_diff.MessageName: return new st_data_diff(data_str);
                    case st_data_ephem.MessageName: return new st_data_ephem(data_str);
                    case st_data_kfcov.MessageName: return new st_data_kfcov(data_str);
                    case st_data_noise.MessageName: return new st_data_noise(data_str);
                    case st_data_pa.MessageName: return new st_data_pa(data_str);
                    case st_data_ppsdata.MessageName: return new st_data_ppsdata(data_str);
                    case st_data_pres.MessageName: return new st_data_pres(data_str);
                    case st_data_rf.MessageName: return new st_data_rf(data_str);
                    case st_data_sat.MessageName: return new st_data_sat(data_str);
                    case st_data_sbas.MessageName: return new st_data_sbas(data_str);
                    case st_data_sbascorr.MessageName: return new st_data_sbascorr(data_str);
                    case st_data_swconfig.MessageName: return new st_data_swconfig(data_str);
                    case st_data_testrf.MessageName: return new st_data_testrf(data_str);
                    case st_data_tg.MessageName: return new st_data_tg(data_str);
                    case st_data_tim.MessageName: return new st_data_tim(data_str);
                    case st_data_traimremoved.MessageName: return new st_data_traimremoved(data_str);
                    case st_data_ts.MessageName: return new st_data_ts(data_str);
                    case st_data_utc.MessageName: return new st_data_utc(data_str);
                    case st_data_vres.MessageName: return new st_data_vres(data_str);
                    case st_data_traimres.MessageName: return new st_data_traimres(data_str);
                    case st_data_traimstatus.MessageName: return new st_data_traimstatus(data_str);
                    case st_data_traimused.MessageName: return new st_data_traimused(data_str);
                    case st_data_poshold.MessageName: return new st_data_poshold(data_str);
                }
            }
            catch { }

            // Reached for a missing prefix, an unmatched tag or a caught exception.
            return null;
        }
    }
}
