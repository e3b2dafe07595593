/*
 * Parses a return link message sentence into a beacon id, a time, a message code and the raw body
 * bytes, taken from the fields split by the nmea_data base. Any failure inside the constructor,
 * including a wrong sentence name, is replaced by one generic exception, so the original cause is
 * lost.
 */
using System;
using System.Globalization;

namespace nmea
{
    public class nmea_data_rlm : nmea_data
    {
        #region types

        //
        // RLM message ids
        // 
        public enum MessageCode
        {
            reserved = 0,
            acknowledgment_service_rlm = 1,
            command_service_rlm = 2,
            message_service_rlm = 3,
            /// <summary>
            /// The constructor folds codes 4 to 6 into reserved; other undeclared codes such as 8
            /// pass through as unnamed enum values.
            /// </summary>
            test_service_rlm = 15 // Test message
        }

        #endregion

        #region constants

        public const string MessageName = "RLM";

        #endregion

        #region public properties

        public readonly UInt64 beacon_id;
        public readonly DateTime time;
        public readonly MessageCode message_code;
        public readonly byte[] message_body;

        #endregion 

        #region initialization

        public nmea_data_rlm(string data_str) : base(data_str)
        {
            //
            // RLM - Return Link Message  
            // eg1. $GPRLM,01010101010101,161806.00,0,*75
            // eg2. $GPRLM,01010101010101,161806.00,3,557AA7
            // eg3. $GPRLM,01010101010101,161806.00,3,0100*7E
            //
            // 1    = Beacon ID
            // 2    = UTC Time in HH:MM:SS
            // 3    = RLM Message code
            // 4    = RLM Message body
            // 
            try
            {
                if( !data_fields[0].Contains(nmea_data_rlm.MessageName))
                    throw new System.Exception();

                // Read as hex, so more than 16 digits overflows and throws.
                beacon_id = UInt64.Parse(data_fields[1], NumberStyles.HexNumber);
                // Only a time is parsed, so the date part comes from the current date.
                time = DateTime.ParseExact(data_fields[2], "HHmmss.FF", CultureInfo.InvariantCulture);
                {
                    // The code field is hex, so "F" or "0F" both give 15.
                    byte messageCode = byte.Parse(data_fields[3], NumberStyles.HexNumber);
                    if(messageCode > (byte)MessageCode.message_service_rlm && messageCode < 7 )
                        messageCode = (byte)MessageCode.reserved;

                    message_code = (MessageCode)messageCode;
                }
                // Integer division drops an odd trailing digit, so "557AA7" gives 3 bytes and an
                // empty field gives an empty array.
                message_body = new byte[data_fields[4].Length / 2];
                for(int i = 0; i < message_body.Length; ++i)                
                    message_body[i] = byte.Parse(data_fields[4].Substring(i * 2, 2), NumberStyles.HexNumber);

            }
            catch
            {
                throw new System.Exception("Invalid data format: #G-RLM!");
            }
        }

        #endregion
    }
}
