using System.Collections.Generic;
using System.Windows.Forms;

namespace garlavex
{
    #region результаты расчета девиации
    /// <summary>
    /// результаты расчета девиации
    /// </summary>
    internal class deviations_worker_report_data
    {
        #region поля

        /// <summary>
        /// сопоставленные точки
        /// </summary>
        public List<deviations_worker_result_point> points
        {
            // The list is created in the constructor and only filled afterwards, so it is never
            // null.
            get;
            private set;
        }

        /// <summary>
        /// среднеквадратическое отклонение
        /// </summary>
        public double squared_error
        {
            // The statistics are set together by deviations_worker.Calculate and stay zero until
            // then.
            get;
            set;
        }

        /// <summary>
        /// минимальное отклонение
        /// </summary>
        public double min_deviation
        {
            get;
            set;
        }

        /// <summary>
        /// максимальное отклонение
        /// </summary>
        public double max_deviation
        {
            get;
            set;
        }

        /// <summary>
        /// среднее отклонение
        /// </summary>
        public double average_deviation
        {
            get;
            set;
        }
        #endregion

        #region конструкторы, деструкторы

        /// <summary>
        /// конструктор
        /// </summary>
        public deviations_worker_report_data()
        {
            points = new List<deviations_worker_result_point>();
        }
        #endregion
    }
    #endregion
}
