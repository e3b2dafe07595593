using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace garlavex
{
    /// <summary>
    /// документирование расчета девиации местоопределения по двум файлам
    /// </summary>
    internal class deviations_worker : IDisposable
    {
        #region константы
        /// <summary>
        /// Two messages count as simultaneous when their times of day differ by less than this.
        /// Example: 12:00:00.300 and 12:00:00.700 differ by 400 ms and are paired; 600 ms would not
        /// be.
        /// </summary>
        private const double MaxTimeError_ms = 500; //максимальная ошибка сравнения по времени для параллельных сообщений, мс
        #endregion

        #region перечисления 

        /// <summary>
        /// состояния - этапы работы
        /// </summary>
        private enum WorkState
        {
            /// <summary>
            /// Process performs one stage per call, in the order listed here. The caller keeps
            /// calling it while IsWorking is true.
            /// </summary>
            begin,              //старт работы
            read_reference_data,//чтение файла с эталонными данными
            read_comparing_data,//чтение файла со сравниваемыми данными
            parse_data,         //разбор данных для сравнения
            calculate,          //вычисление девиации
            end,                //конец расчетов
            stop                //остановка
        }
        #endregion

        #region поля
        /// <summary>
        /// входные данные
        /// </summary>
        private deviations_worker_input_data inputData;
        /// <summary>
        /// состояние - текущий этап
        /// </summary>
        private WorkState state;
        /// <summary>
        /// эталонные данные
        /// </summary>
        private List<nmea.nmea_data> referencePoints;
        /// <summary>
        /// сравниваемые данные
        /// </summary>
        private List<nmea.nmea_data> comparingPoints;

        /// <summary>
        /// результаты
        /// </summary>
        public deviations_worker_report_data result
        {
            get;
            private set;
        }

        /// <summary>
        /// условие работы
        /// </summary>
        public bool IsWorking
        {
            get;
            private set;
        }
        #endregion

        #region конструкторы
        /// <summary>
        /// конструктор
        /// </summary>
        /// <param name="dwid"></param>
        public deviations_worker (deviations_worker_input_data dwid)
        {
            //если источник эталонных данных - файл, но имя файла не указано
            if ((dwid.reference_type == deviations_worker_input_data.ReferenceType.file)
                && string.IsNullOrEmpty(dwid.reference_file_name))
            {
                // Validation happens in the constructor, so a worker that was built always has the
                // inputs its reference type needs.
                throw new Exception(locale.Instance().deviations_worker_no_reference_file_name_error);
            }
            if (dwid.reference_type == deviations_worker_input_data.ReferenceType.point)
            {
                //но если источник эталонных данных - точка и точка введена дурацкими нулями или вообще не введена
                if ((dwid.reference_point.latitude.Degree == 0) || (dwid.reference_point.longitude.Degree == 0))
                {
                    // Any point with a zero latitude or longitude degree is rejected as not set,
                    // and that includes real points on the equator or the zero meridian.
                    throw new Exception(locale.Instance().deviations_worker_reference_point_not_set_error);
                }
            }
            if (string.IsNullOrEmpty(dwid.comparing_file_name))
            {
                throw new Exception(locale.Instance().deviations_worker_no_comparing_file_name_error);
            }

            inputData = dwid;
            result = new deviations_worker_report_data();
            // IsWorking stays true until Process reaches the end stage. Exceptions from the stages
            // pass through Process to the caller.
            IsWorking = true;
        }
        #endregion

        #region деструкторы
        /// <summary>
        /// деструктор
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
        #endregion

        #region работа с данными

        /// <summary>
        /// чтение данных из файла
        /// </summary>
        /// <param name="file_name"></param>
        /// <param name="point_type"></param>
        /// <returns></returns>
        private List<nmea.nmea_data> ReadDataPointsFromFile(string file_name,
            deviations_worker_input_data.PointType point_type)
        {
            List<nmea.nmea_data> result = new List<nmea.nmea_data>();
            // Lines that parse into neither message type, or into the type not asked for, are
            // skipped.
            using (StreamReader sr = new StreamReader(file_name))
            {
                string s = "";
                //цикл построчного чтения файла с эталонными данными
                while ((s = sr.ReadLine()) != null)
                {
                    //разбор строки на сообщение
                    nmea.nmea_data nd = nmea.nmea_manager.GetNMEAData(s);

                    //если надо выделить сообщения gga и разобранное сообщение gga
                    if ((point_type == deviations_worker_input_data.PointType.gga) && (nd is nmea.nmea_data_gga))
                    {
                        //если достоверность правильная
                        if ((nd as nmea.nmea_data_gga).data_quality > 0)
                        {
                            result.Add(nd);
                        }
                    }
                    else if ((point_type == deviations_worker_input_data.PointType.rmc) && (nd is nmea.nmea_data_rmc))
                    {
                        //если достоверность данных полученна со спутников
                        if ((nd as nmea.nmea_data_rmc).status == "A")
                        {
                            result.Add(nd);
                        }
                    }
                }
            }

            //если не нашлось никаких данных
            if (result.Count == 0)
            {
                // An empty result is an error, so Calculate never divides by zero.
                throw new Exception(locale.Instance().deviations_worker_no_data_into_file_error + " " + file_name + "!");
            }

            return result;
        }

        /// <summary>
        /// обработка данных - запуск вычислений
        /// </summary>
        public void Process()
        {
            switch (state)
            {
                    //начало
                case WorkState.begin:
                    state = WorkState.read_reference_data;
                    break;

                    //чтение эталонных данных
                case WorkState.read_reference_data:
                    if (inputData.reference_type == deviations_worker_input_data.ReferenceType.file)
                    {
                        // With a fixed reference point, referencePoints stays null; only
                        // ParsePointAndFileData is used in that case.
                        referencePoints = ReadDataPointsFromFile(inputData.reference_file_name, inputData.reference_point_type);
                    }

                    state = WorkState.read_comparing_data;
                    break;

                    //чтение сравниваемых данных
                case WorkState.read_comparing_data:
                    comparingPoints = ReadDataPointsFromFile(inputData.comparing_file_name, inputData.comparing_point_type);

                    state = WorkState.parse_data;
                    break;

                    //разбор данных для сравнения
                case WorkState.parse_data:
                    // The parse methods move the state to calculate themselves; this branch does
                    // not change it.
                    if (inputData.reference_type == deviations_worker_input_data.ReferenceType.file)
                    {
                        ParseFilesData();
                    }
                    else
                    {
                        ParsePointAndFileData();
                    }
                    break;

                    //вычисления
                case WorkState.calculate:
                    Calculate();
                    break;

                    //конец
                case WorkState.end:
                    IsWorking = false;
                    state = WorkState.stop;
                    break;
            }
        }

        /// <summary>
        /// разбор данных для сравнения - из файлов
        /// </summary>
        private void ParseFilesData ()
        {
            //по всем точкам в эталонных данных
            for (int i = 0; i < referencePoints.Count; i++)
            {
                //по всем точкам в данных для сравнения
                for (int j = 0; j < comparingPoints.Count; j++)
                {
                    // All pairs are tried, so the work grows as reference count times comparing
                    // count.
                    DateTime ref_date = DateTime.MinValue;
                    DateTime cmp_date = DateTime.MinValue;
                    bool ref_valid = false;
                    bool cmp_valid = false;
                    nmea.point ref_p = null;
                    nmea.point cmp_p = null;
                    //проверка - сооющения - параллельные по времени, если время распарсилось
                    if (GetMessageData(referencePoints[i], ref ref_date, ref ref_valid, ref ref_p)
                        && GetMessageData(comparingPoints[j], ref cmp_date, ref cmp_valid, ref cmp_p))
                    {
                        // Only the time of day is compared; the date is replaced by a fixed one,
                        // so RMC dates and GGA times line up.
                        DateTime ref_datetime = new DateTime(2000, 1, 1, ref_date.Hour, ref_date.Minute, ref_date.Second, ref_date.Millisecond);
                        DateTime cmp_datetime = new DateTime(2000, 1, 1, cmp_date.Hour, cmp_date.Minute, cmp_date.Second, cmp_date.Millisecond);

                        //разность времен параллельных сообщений
                        TimeSpan ts = ref_datetime - cmp_datetime;

                        //если сравниваемые точки - параллельные, и достоверные, и точки не нулевые
                        if ((ts.Duration().TotalMilliseconds < MaxTimeError_ms) && ref_valid && cmp_valid && (ref_p != null) && (cmp_p != null))
                        {
                            result.points.Add(new deviations_worker_result_point(referencePoints[i], comparingPoints[j]));
                            // Each reference message is paired with the first comparing message
                            // that fits. One comparing message may still pair with several
                            // reference messages.
                            break;
                        }
                    }
                }
            }

            //если не удалось найти точки для сравнения
            if (result.points.Count == 0)
            {
                throw new Exception(locale.Instance().deviations_worker_no_points_to_compare_error);
            }

            //переход к расчетам
            state = WorkState.calculate;
        }

        /// <summary>
        /// разбор данных для сравнения - точка и файл
        /// </summary>
        private void ParsePointAndFileData()
        {
            foreach (nmea.nmea_data nd in comparingPoints)
            {
                // Every valid comparing message is measured against the fixed point, with no time
                // matching.
                result.points.Add(new deviations_worker_result_point(inputData.reference_point, nd));
            }

            //переход к расчетам
            state = WorkState.calculate;
        }

        /// <summary>
        /// Returns false for message types other than GGA and RMC, or if reading their fields
        /// throws; in that case the out values stay unchanged.
        /// </summary>
        private bool GetMessageData(nmea.nmea_data msg, ref DateTime dt, ref bool is_valid, ref nmea.point point)
        {
            bool res = false;
            try
            {
                //если GGA
                if (msg is nmea.nmea_data_gga)
		        {
                    nmea.nmea_data_gga nd = msg as nmea.nmea_data_gga;

                    dt = nd.time;
                    is_valid = nd.data_quality > 0;
                    point = nd.point;
                    res = true;
		        }
                //если RMC
                else if (msg is nmea.nmea_data_rmc)
                {
                    nmea.nmea_data_rmc nd = msg as nmea.nmea_data_rmc;

                    dt = nd.date_time;
                    // RMC status "A" counts as valid, and a GGA quality above zero counts as
                    // valid.
                    is_valid = nd.status == "A";
                    point = nd.point;
                    res = true;
                }
            }
            catch
            {
            }

            return res;
        }

        /// <summary>
        /// расчет девиации
        /// </summary>
        private void Calculate()
        {
            //промежуточные значения
            double squared = 0;
            // There is at least one point here, because the parse stages throw otherwise, so these
            // start values are always replaced.
            double min_distance = double.MaxValue;
            double max_distance = double.MinValue;
            double avg_distance = 0;

            //по всем сравни9ваемым точкам
            for (int i = 0; i < result.points.Count; i++)
            {
                squared += result.points[i].distance * result.points[i].distance;
                min_distance = Math.Min(min_distance, result.points[i].distance);
                max_distance = Math.Max(max_distance, result.points[i].distance);
                avg_distance += result.points[i].distance;
            }

            // squared_error is the root mean square. Example: distances 3 and 4 give
            // sqrt((9+16)/2) ≈ 3.54 and a mean of 3.5.
            squared /= result.points.Count;
            avg_distance /= result.points.Count;

            result.squared_error = Math.Sqrt(squared);
            result.min_deviation = min_distance;
            result.max_deviation = max_distance;
            result.average_deviation = avg_distance;

            //конец расчетов
            state = WorkState.end;
        }

        #endregion
    }
}
