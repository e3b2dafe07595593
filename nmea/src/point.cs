/*
 * Holds a geographic position as a latitude and longitude pair and offers two distance estimates
 * in meters. A point can be built from ready-made coordinate objects, from four NMEA text fields,
 * or from decimal degrees. Distance uses a flat approximation, while Distance_cos treats the Earth
 * as a sphere of radius EarthRadius_meters.
 */
using System;

namespace nmea
{
    public class point
    {
        /// <summary>
        /// One nautical mile, the length of one arc minute along a meridian; Distance uses it to
        /// turn arc minutes into meters.
        /// </summary>
        public const double SeaMile_meters = 1852.0;
        public const double EarthRadius_meters = 6371302.0;

        public readonly latitude latitude;

        public readonly longitude longitude;

        public point(latitude _latitude, longitude _longitude)
        {
            this.latitude = _latitude;
            this.longitude = _longitude;
        }

        public point(string lat_val, string lat_dir, string lon_val, string lon_dir)
        {
            this.latitude = new latitude(lat_val, lat_dir);
            this.longitude = new longitude(lon_val, lon_dir);
        }

        public point(double latitude_val, double longitude_val)
        {
            this.latitude = new latitude(latitude_val);
            this.longitude = new longitude(longitude_val);
        }

        /// <summary>
        /// Equality is delegated to each coordinate's IsEqual; p must not be null.
        /// </summary>
        public bool IsEqual(point p)
        {
            return (this.latitude.IsEqual(p.latitude) && this.longitude.IsEqual(p.longitude));
        }

        public static double Distance(point point1, point point2)
        {
            // Degrees times 60 gives arc minutes, which are nautical miles along the meridian.
            double lat_miles = point1.latitude.Degree * 60.0 - point2.latitude.Degree * 60.0;
            // East-west miles shrink with the cosine of latitude, taken at the mean of the two
            // absolute latitudes. Example: 1° of longitude with both points at 60° gives 60 × 0.5
            // = 30 miles, or 55560 m; 1° of latitude alone gives 60 × 1852 = 111120 m.
            double lon_cos = Math.Cos((Math.Abs(point1.latitude.Degree) + Math.Abs(point2.latitude.Degree)) / 2.0 * Math.PI / 180.0);
            double lon_miles = (point1.longitude.Degree * 60.0 - point2.longitude.Degree * 60.0) * lon_cos;
            
            double longitute_meters = lon_miles * SeaMile_meters;
            double latitude_meters = lat_miles * SeaMile_meters;
            // Pythagoras treats the north-south and east-west legs as the sides of a flat right
            // triangle.
            return Math.Sqrt(longitute_meters * longitute_meters + latitude_meters * latitude_meters);
        }

        /// <summary>
        /// Great-circle distance: the central angle between the points in radians, times the Earth
        /// radius, gives meters.
        /// </summary>
        public static double Distance_cos(point point1, point point2)
        {
            double p1_lat_rd = point1.latitude.Degree *  Math.PI / 180.0;
            double p1_lon_rd = point1.longitude.Degree * Math.PI / 180.0;
            double p2_lat_rd = point2.latitude.Degree * Math.PI / 180.0;
            double p2_lon_rd = point2.longitude.Degree * Math.PI / 180.0;
            double lon_diff = p2_lon_rd - p1_lon_rd;

            double sin_p1_lat = Math.Sin(p1_lat_rd);
            double sin_p2_lat = Math.Sin(p2_lat_rd);
            double cos_p1_lat = Math.Cos(p1_lat_rd);
            double cos_p2_lat = Math.Cos(p2_lat_rd);
            double sin_lon_diff = Math.Sin(lon_diff);
            double cos_lon_diff = Math.Cos(lon_diff);

            // Atan2 of the two terms, so the angle stays correct when the denominator is
            // negative (an angle over 90°).
            return Math.Atan2(Math.Sqrt(Math.Pow(cos_p2_lat * sin_lon_diff, 2.0) +
                                       Math.Pow(cos_p1_lat * sin_p2_lat - sin_p1_lat * cos_p2_lat * cos_lon_diff, 2.0)),
                                        (sin_p1_lat * sin_p2_lat + cos_p1_lat * cos_p2_lat * cos_lon_diff)) * EarthRadius_meters;
        }
    }
}
