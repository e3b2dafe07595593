/*
 * Reads a "$PSTMVRES" sentence. Field 1 is the velocity residual and defaults to -1 when empty.
 * Every non-empty field from index 2 onward is collected in order as a per-satellite residual.
 * Because empty fields are skipped, positions in the array count only non-empty entries, not field
 * indices.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace nmea
{
    public class st_data_vres : st_data
    {
        public const string MessageName = "VRES";

        /// <summary>
        /// This is the index of the first per-satellite residual in data_fields, just past the id
        /// and the velocity residual.
        /// </summary>
        private const int DataOffset = 2;
        private const int DataSize = 1;

        /// <summary>
        /// m/sek
        /// If "velocity is manually forced" or "speed is zero/null" or "no more sufficient data" (not enough sat) => -1.
        /// </summary>
        public readonly double velosity_residual;
        public readonly double[] tracked_sattelite_residual;

        public st_data_vres(string data_str)
            : base(data_str)
        {
            try
            {
                if (this.data_fields[0] != ("$PSTM" + MessageName))
                {
                    throw new Exception();
                }

                // An empty field maps to -1, the same value the summary above lists for the
                // no-residual cases, so callers cannot tell the two apart.
                if (!string.IsNullOrEmpty(this.data_fields[1]))
                    this.velosity_residual = double.Parse(this.data_fields[1].Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                else this.velosity_residual = -1;
                List<double> list = new List<double>();
                // For example, fields "$PSTMVRES","0.2","1.5","","-0.3" give a residual of 0.2 and
                // an array of [1.5, -0.3].
                for (int i = st_data_vres.DataOffset; i < this.data_fields.Length; i++)
                {
                    // A value is parsed only when present. A non-numeric one still throws and is
                    // reported below.
                    if (!string.IsNullOrEmpty(this.data_fields[i]))
                        list.Add(double.Parse(this.data_fields[i].Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)));
                }
                // The array is empty when no residual fields follow field 1.
                this.tracked_sattelite_residual = list.ToArray();
            }
            catch
            {
                throw new Exception("Invalid data format: " + st_general.MessagePrefix + MessageName + "!");
            }
        }
    }
}
