using System;
namespace nmea
{
    /// <summary>
    /// Command PARAMETER VALUE description class.
    /// </summary>
    public class st_command_parameter_value : st_command_parameter
    {
        /// <summary>
        /// Mode at which Add-on writes parameter values into firmware or shared memory, depending on the current TIM mode.
        /// If the module is configuring via ASCII port directly, parameter writing is always done 
        /// using _overwrite_ mode, no matter what _mode_ setting is contained in the message.
        /// </summary>
        public enum WriteMode
        {
            /// <summary>
            /// The integer value is sent as the last SETPAR field.
            /// </summary>
            overwrite = 0,  ///< Overwrite values in firmware or shared memory.
            bit_to_bit_or = 1,  ///< Bit-to-bit OR mode.
            bit_to_bit_not_and = 2  ///< Bit-to-bit NOT and/or OR (AND) mode.
        }

        /// <summary>
        /// New parameter value.
        /// </summary>
        public readonly string parameter_value;

        /// <summary>
        /// [optional] writing mode.
        /// </summary>
        public readonly WriteMode mode;

        /// <summary>
        /// Creates new instance of __st_command_parameter_value__ class.
        /// </summary>
        /// <param name="_configuration_block">See __ConfigurationBlock__ description.</param>
        /// <param name="_parameter_id">Number that specifies the address of the parameter in the DIB memory for the configuration block.</param>
        /// <param name="_parameter_value">Parameter value.</param>
        /// <param name="_mode">Writing mode.</param>
        public st_command_parameter_value(ConfigurationBlock _configuration_block, int _parameter_id, string _parameter_value, WriteMode _mode)
            : base(_configuration_block, _parameter_id)
        {
            // The value is stored as given and written into the command verbatim, so it must not
            // contain ',' or '*'.
            parameter_value = _parameter_value;
            mode = _mode;
        }

        /// <summary>
        /// Creates new instance of __st_command_parameter_value__ class.
        /// </summary>
        /// <param name="_parameter_id">Number that specifies the address of the parameter in the DIB memory for the configuration block.</param>
        /// <param name="_parameter_value">Parameter value.</param>
        /// <param name="_mode">Writing mode.</param>
        public st_command_parameter_value(int _parameter_id, string _parameter_value, WriteMode _mode = WriteMode.overwrite)
            : this(ConfigurationBlock.current_configuration, _parameter_id, _parameter_value, _mode) { }

        /// <summary>
        /// Creates new instance of __st_command_parameter_value__ class.
        /// </summary>
        /// <param name="_configuration_block">See __ConfigurationBlock__ description.</param>
        /// <param name="_parameter_id">Number that specifies the address of the parameter in the DIB memory for the configuration block.</param>
        /// <param name="_parameter_value">Parameter value.</param>
        /// <param name="_mode">Writing mode.</param>
        public st_command_parameter_value(ConfigurationBlock _configuration_block, int _parameter_id, byte[] _parameter_value, WriteMode _mode)
            : this(_configuration_block, _parameter_id, BitConverter.ToString(_parameter_value).Replace("-", ""), _mode) { }
        /// <summary>
        /// Creates new instance of __st_command_parameter_value__ class.
        /// </summary>
        /// <param name="_parameter_id">Number that specifies the address of the parameter in the DIB memory for the configuration block.</param>
        /// <param name="_parameter_value">Parameter value.</param>
        /// <param name="_mode">Writing mode.</param>
        public st_command_parameter_value(int _parameter_id, byte[] _parameter_value, WriteMode _mode = WriteMode.overwrite)
            : this(ConfigurationBlock.current_configuration, _parameter_id, _parameter_value, _mode) { }
    }
}
