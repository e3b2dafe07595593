namespace nmea
{
    /// <summary>
    /// Command PARAMETER description class.
    /// </summary>
    public class st_command_parameter
    {
        /// <summary>
        /// Type of configuration  block.
        /// </summary>
        public enum ConfigurationBlock
        {
            /// <summary>
            /// The integer value becomes the leading digit of the parameter address in SETPAR, so
            /// it must stay a single digit.
            /// </summary>
            current_configuration = 1,  ///< Current configuration, accessible from Add-on writable shared memory area.
            default_configuration = 2,  ///< Default configuration, burned in firmware.
            nvm_stored_configuration = 3  ///< NVM stored configuration, read from NVM file and loaded at the initialization of Add-on configuration.
        }

        /// <summary>
        /// Configuration block represents a group of logically related TIM parameters.
        /// </summary>
        public readonly ConfigurationBlock configuration_block;

        /// <summary>
        /// Number that specifies the address of the parameter in the _DIB(Data In Block)_ memory for the configuration block.
        /// </summary>
        public readonly int parameter_id;

        /// <summary>
        /// Creates new instance of __st_command_parameter__ class.
        /// </summary>
        /// <param name="_configuration_block">See __ConfigurationBlock__ description.</param>
        /// <param name="_parameter_id">Number that specifies the address of the parameter in the DIB memory for the configuration block.</param>
        public st_command_parameter(ConfigurationBlock _configuration_block, int _parameter_id)
        {
            // The ID is not range-checked. SETPAR pads it to three digits, so an ID above 999
            // would widen the address.
            configuration_block = _configuration_block;
            parameter_id = _parameter_id;
        }

        /// <summary>
        /// Creates new instance of __st_command_parameter__ class.
        /// </summary>
        /// <param name="_parameter_id">Number that specifies the address of the parameter in the DIB memory for the configuration block.</param>
        public st_command_parameter(int _parameter_id)
            : this(ConfigurationBlock.current_configuration, _parameter_id)
        {}
    }
}
