namespace nmea
{
    /// <summary>
    /// Command ids of the receiver's PPS interface (the first field of a pps_cmd body).
    /// </summary>
    public enum message
    {
        pps_if_pulse_delay = 4,
        pps_if_pulse_duration = 5,
        pps_if_pulse_polarity = 6,
        pps_if_pulse_data = 7,
        pps_if_sat_trheshold = 9,
        pps_if_timing_data = 12,
        pps_if_traim = 15,
        pps_if_traim_used = 16,
        pps_if_traim_res = 17,
        pps_if_traim_removed = 18,
        pps_if_reference_time = 19
    }
}
