namespace nmea
{
    /// <summary>
    /// Holds the type and status pair parsed from a GETALGO reply.
    /// </summary>
    public class st_command_algorithm_response_data
    {
        #region public properties

        //
        // algorithm type
        //
        // @see st_command_getalgo - algorithm_types
        //
        public readonly int algorithm_type;

        //
        // algorithm status
        //
        // @see st_command_getalgo - algorithm_status
        //
        public readonly int algorithm_status;

        #endregion

        #region initialization

        //
        // Initialization
        //
        // @param[in] _algorithm_type
        //      algorithm specify
        // @param[in] _algorithm_status
        //      algroithm status               
        //
        public st_command_algorithm_response_data(int _algorithm_type, int _algorithm_status)
        {
            algorithm_type = _algorithm_type;
            algorithm_status = _algorithm_status;
        }

        #endregion

    }
}
