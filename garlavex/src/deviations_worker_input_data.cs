using System.Windows.Forms;

namespace garlavex
{
    /// <summary>
    /// входные данные для расчета девиации местоопределения по двум файлам
    /// </summary>
    internal class deviations_worker_input_data
    {
        #region перечисления - внутренние типы

        /// <summary>
        /// типы данных
        /// </summary>
        public enum PointType
        {
            /// <summary>
            /// Picks which message type is read from a file; GGA needs quality above zero, and RMC
            /// needs status "A".
            /// </summary>
            gga,    //сообщения о местоположении
            rmc     //сообщения со временем
        }

        /// <summary>
        /// источник эталонных данных
        /// </summary>
        public enum ReferenceType
        {
            /// <summary>
            /// With file, reference_file_name is required; with point, reference_point is required
            /// and its degrees must be non-zero.
            /// </summary>
            file, //файл
            point //точка
        }
        #endregion

        #region поля
        /// <summary>
        /// 2 типэталонных данных - файл или точка
        /// </summary>
        public readonly ReferenceType reference_type;
        /// <summary>
        /// имя файла с эталонными данными
        /// </summary>
        public readonly string reference_file_name;
        /// <summary>
        /// имя файла со сравниваемыми данными
        /// </summary>
        public readonly string comparing_file_name;
        /// <summary>
        /// тип точек для эталонных данных
        /// </summary>
        public readonly PointType reference_point_type;
        /// <summary>
        /// тип точек для сравниваемых данных
        /// </summary>
        public readonly PointType comparing_point_type;
        /// <summary>
        /// точка с эталонными данными
        /// </summary>
        public readonly nmea.point reference_point;
        #endregion

        #region конструкторы
        /// <summary>
        /// конструктор
        /// </summary>
        /// <param name="_reference_type"></param>
        /// <param name="_reference_file_name"></param>
        /// <param name="_comparing_file_name"></param>
        public deviations_worker_input_data(ReferenceType _reference_type, string _reference_file_name, string _comparing_file_name,
            PointType _reference_point_type = PointType.gga, PointType _comparing_point_type = PointType.gga, nmea.point _reference_point = null)
        {
            // The fields are readonly, so the inputs cannot change while a worker uses them; the
            // checks are done in the deviations_worker constructor.
            this.reference_type = _reference_type;
            this.reference_file_name = _reference_file_name;
            this.comparing_file_name = _comparing_file_name;
            this.reference_point_type = _reference_point_type;
            this.comparing_point_type = _comparing_point_type;
            // reference_point defaults to null, which the worker accepts only with the file
            // reference type.
            this.reference_point = _reference_point;
        }
        #endregion
    }
}
