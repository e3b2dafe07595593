namespace nmea
{
    /// <summary>
    /// Picks the nmea_data_* class for a sentence by the last three letters of its tag, any talker.
    /// </summary>
    public class nmea_manager
    {
        /// <summary>
        /// Returns null for an unknown tag, a bad checksum or a sentence its class rejects; never throws.
        /// </summary>
        public static nmea_data GetNMEAData(string data_str)
        {
            try
            {
                string msg = data.FindMessage(data_str);
                if (msg == null || msg.StartsWith(st_general.MessagePrefix)) return null;

                string tag = msg.Substring(nmea_data.MessagePrefix.Length).Split(',', '*')[0];
                if (tag.Length < 3) return null;

                switch (tag.Substring(tag.Length - 3))
                {
                    case nmea_data_gga.MessageName: return new nmea_data_gga(data_str);
                    case nmea_data_rmc.MessageName: return new nmea_data_rmc(data_str);
                    case nmea_data_gsa.MessageName: return new nmea_data_gsa(data_str);
                    case nmea_data_gsv.MessageName: return new nmea_data_gsv(data_str);
                    case nmea_data_gll.MessageName: return new nmea_data_gll(data_str);
                    case nmea_data_vtg.MessageName: return new nmea_data_vtg(data_str);
                    case nmea_data_gst.MessageName: return new nmea_data_gst(data_str);
                    case nmea_data_gbs.MessageName: return new nmea_data_gbs(data_str);
                    case nmea_data_rlm.MessageName: return new nmea_data_rlm(data_str);
                }
            }
            catch { }

            return null;
        }
    }
}
