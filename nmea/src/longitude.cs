/*
 * Holds an east-west coordinate as a signed degree value, where east is positive and west is
 * negative. It can be built from a text magnitude plus an E/W letter, or from a signed double.
 * Parsing the magnitude and splitting it into degrees, minutes and seconds is left to
 * degree_value, which only ever holds the unsigned magnitude.
 */
using System;

namespace nmea
{
    public class longitude
    {
        private degree_value degree_value;

        public string value_str { get { return degree_value.value_str; } }
        public int degree { get { return degree_value.degree; } }
        public int minutes { get { return degree_value.minutes; } }
        public int seconds { get { return degree_value.seconds; } }

        public readonly double Degree;
        public readonly string direction;

        public longitude(string lat_val, string dir_val)
        {
            double direction_sign;
            // Upper-casing means "e" and "w" are accepted too. Any other letter throws before the
            // magnitude text is parsed.
            if (dir_val.ToUpper() == "E")
                direction_sign = 1;
            else if (dir_val.ToUpper() == "W")
                direction_sign = -1;
            else
                throw new Exception("Invalid longitude direction format!");

            this.degree_value = new degree_value(lat_val);
            // The range check runs on the unsigned magnitude, before the sign is applied, so 180
            // passes and 180.0001 throws.
            if (Math.Abs(this.degree_value.Degree) > 180) throw new Exception("Invalid longitude data format!");
            this.Degree = this.degree_value.Degree * direction_sign;
            // The letter is stored as given, so a lower-case "w" stays lower-case here.
            this.direction = dir_val;
        }

        public longitude(double degree, int minutes_fraction_size = 3)
        {
            if (Math.Abs(degree) > 180) throw new Exception("Invalid longitude data format!");
            // Only the magnitude goes to degree_value. For example, -30.5 gives degree_value 30.5,
            // and the sign survives in Degree (-30.5) and direction ("W").
            this.degree_value = new degree_value(Math.Abs(degree), minutes_fraction_size);
            this.Degree = degree;
            // Zero counts as east.
            if (Degree >= 0) direction = "E";
            else direction = "W";
        }
        public bool IsEqual(longitude match_val)
        {
            // This is an exact double comparison, so values that differ only by rounding are
            // unequal.
            return Degree == match_val.Degree;
        }
    }
}
