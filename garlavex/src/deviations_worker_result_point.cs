/*
 * Pairs a reference NMEA message, or a fixed reference point, with a compared message and stores
 * the distance between their positions, computed once in a constructor. Both constructors take
 * positions from GGA or RMC messages through GetPoint, which throws a localized exception for any
 * other message type. When a fixed point is the reference, reference_point stays null.
 */
using System;
using System.Windows.Forms;

namespace garlavex
{
    /// <summary>
    /// сопоставленная точка
    /// </summary>
    internal class deviations_worker_result_point
    {
        #region поля
        /// <summary>
        /// эталонное сообщение
        /// </summary>
        public readonly nmea.nmea_data reference_point;
        /// <summary>
        /// сравниваемое сообщение
        /// </summary>
        public readonly nmea.nmea_data comparing_point;
        /// <summary>
        /// расстояние
        /// </summary>
        public readonly double distance;
        #endregion

        #region константы
        private const double SeaMile_meters = 1852; //длина мили в метрах
        #endregion

        #region конструкторы
        /// <summary>
        /// конструкторы
        /// </summary>
        /// <param name="_reference_point"></param>
        /// <param name="_comparing_point"></param>
        public deviations_worker_result_point(nmea.nmea_data _reference_point, nmea.nmea_data _comparing_point)
        {
            this.reference_point = _reference_point;
            this.comparing_point = _comparing_point;
            // Set once here and readonly afterwards; deviations_worker.Calculate sums, squares and
            // averages these values.
            this.distance = nmea.point.Distance(this.GetPoint(this.reference_point), this.GetPoint(this.comparing_point));
        }

        /// <summary>
        /// конструктор
        /// </summary>
        /// <param name="_reference_point"></param>
        /// <param name="_comparing_point"></param>
        public deviations_worker_result_point(nmea.point _reference_point, nmea.nmea_data _comparing_point)
        {
            // The fixed point is not an NMEA message, so no reference message is kept; only the
            // distance reflects it.
            this.reference_point = null;
            this.comparing_point = _comparing_point;
            this.distance = nmea.point.Distance(_reference_point, this.GetPoint(this.comparing_point));
        }
        #endregion

        /// <summary>
        /// Returns the point held by a GGA or RMC message as is.
        /// </summary>
        private nmea.point GetPoint (nmea.nmea_data data_msg)
        {
            nmea.point p = null;
            if (data_msg is nmea.nmea_data_gga)
            {
                p = (data_msg as nmea.nmea_data_gga).point;
            }
            else if (data_msg is nmea.nmea_data_rmc)
            {
                p = (data_msg as nmea.nmea_data_rmc).point;
            }
            else
            {
                // Any other type, including a null message, aborts construction with a localized
                // error.
                throw new Exception(locale.Instance().deviations_worker_invalid_message_type_error);
            }

            return p;
        }
    }
}
