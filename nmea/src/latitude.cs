/*
 * Holds a signed latitude in degrees, positive for north and negative for south, built either from
 * a text value with an N/S letter or from a signed double. The text and degree, minute and second
 * views come from the private degree_value instance. Both constructors throw when the magnitude is
 * above 90.
 */
using System;

namespace nmea
{
    public class latitude
    {
        #region public properties

        public readonly double Degree;

        public string value_str { get {return degree_value.value_str;} }
        public int degree { get {return degree_value.degree;} }
        public int minutes { get {return degree_value.minutes;} }
        public int seconds { get {return degree_value.seconds;} }

        public readonly string direction;

        #endregion

        #region private properties

        private degree_value degree_value;

        #endregion

        #region initialization

        //
        // Initialization
        //
        // @param[in] lat_val
        //      latitude degree expressed in format: SxxMM.mmm
        // @param[in] dir_val
        //      direction value by degree format: (N)orth/(S)outh
        //
        public latitude(string lat_val, string dir_val)
        {
            // Stays 0 only until the checks below; any letter other than N or S, in either case,
            // throws, so it always ends as 1 or -1.
            double direction_multilicator = 0;
            if (dir_val.ToUpper() == "N")  // Nord
                direction_multilicator = 1;
            else if (dir_val.ToUpper() == "S")  // Sud
                direction_multilicator = -1;
            else
                throw new Exception("Invalid latitude direction format!");

            degree_value = new degree_value(lat_val);
            // The range check runs on the unsigned parsed value, before the sign is applied.
            if( Math.Abs(degree_value.Degree) > 90 )
                throw new Exception("Invalid latitude data format!");

            // For example, a parsed 45.5 with "S" gives -45.5.
            Degree = degree_value.Degree * direction_multilicator;
            // The caller's letter is kept as given, so "n" is stored in lower case.
            direction = dir_val;
        }

        public latitude(Double degree, int minutes_fraction_size = 3)
        {
            if (Math.Abs(degree) > 90)
                throw new Exception("Invalid latitude data format!");

            // degree_value gets only the magnitude; the sign lives only in Degree and direction.
            degree_value = new degree_value(Math.Abs(degree), minutes_fraction_size);
            
            Degree = degree;

            // Zero counts as north.
            if( Degree >= 0 )
                direction = "N";
            else
                direction = "S";
        }

        #endregion

        #region public functions

        //
        // Check if instances of classes are equal
        //
        // @return bool
        //      false - don't match
        //      true - match
        //
        public bool IsEqual(latitude match_val)
        {
            // Exact double comparison, so values that differ only by rounding compare unequal.
            return Degree == match_val.Degree;
        }

        #endregion
    }
}
