/*
 * Keeps a GPS track as a pair of KML files for a viewer that follows a network link: the link file
 * points at the track file and reloads it at the interval taken from settings. The single instance
 * holds the track as a list of parts, and each part is drawn as its own LineString placemark
 * sharing one line style. AddPoint appends to the newest part and rewrites the whole track file,
 * also moving a position placemark and the LookAt view to that point. MakeNewTrackPart opens a new
 * part and Clear starts over by regenerating both files; these three calls swallow their
 * exceptions.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using nmea;
using System.Windows.Forms;
using System.Globalization;

namespace garlavex
{
    class google_kml_manager
    {
        private const string MainFileName = "obroria_track.kml";
        private const string LinkFileName = "obroria_link.kml";
        /// <summary>
        /// The track is saved in the startup folder, where the link's href points, whatever the
        /// working folder.
        /// </summary>
        private static readonly string MainFilePath = Application.StartupPath + "\\" + MainFileName;

        #region Singelton

        private static google_kml_manager self;
        /// <summary>
        /// The first access runs the constructor, which writes both files to disk before the
        /// instance is returned.
        /// </summary>
        public static google_kml_manager Instance { get { if (self == null) { self = new google_kml_manager(); } return self; } }

        #endregion

        /// <summary>
        /// Parts of the track in order, with the last entry being the part that AddPoint extends;
        /// the constructor and Clear leave exactly one empty part, so track.Count - 1 is always a
        /// valid index.
        /// </summary>
        private List<List<point>> track = new List<List<point>>();

        private google_kml_manager()
        {
            // The first part must exist before MakeMainXML, because MakeTrackRecord numbers the
            // placemark from track.Count, which gives "Obroria Track 1".
            track.Add(new List<point>());
            // The link file does not depend on the track document, so it is written first;
            // MakeMainXML then builds and saves the track file it points to.
            MakeLinkToMainXML();
            MakeMainXML();
        }

        private void MakeLinkToMainXML()
        {
            XmlDocument xml_document = new XmlDocument();
            xml_document.AppendChild(xml_document.CreateXmlDeclaration("1.0", "UTF-8", null));

            XmlElement kml = xml_document.CreateElement("kml");
            kml.SetAttribute("xmlns", @"http://www.opengis.net/kml/2.2");
            xml_document.AppendChild(kml);

            XmlElement document = xml_document.CreateElement("Document");
            kml.AppendChild(document);

            XmlElement link_element = xml_document.CreateElement("NetworkLink");
            document.AppendChild(link_element);

            XmlElement name = xml_document.CreateElement("name");
            name.InnerText = "Obroria";
            link_element.AppendChild(name);

            XmlElement link = xml_document.CreateElement("Link");
            link_element.AppendChild(link);

            XmlElement refreshMode = xml_document.CreateElement("refreshMode");
            refreshMode.InnerText = "onInterval";
            link.AppendChild(refreshMode);

            XmlElement refreshInterval = xml_document.CreateElement("refreshInterval");
            // The refresh interval is read from settings only here, so a changed value takes
            // effect when Clear rebuilds the link file.
            refreshInterval.InnerText = garlavex.Properties.Settings.Default.google_earth_track_refresh_time_sec.ToString();
            link.AppendChild(refreshInterval);

            XmlElement href = xml_document.CreateElement("href");
            href.InnerText = MainFilePath;
            link.AppendChild(href);

            // The file is saved by bare name, so the link file lands in the current working
            // folder.
            xml_document.Save(LinkFileName);
        }

        private void MakeMainXML()
        {
            // Replaces the whole document, so every cached element field below is reassigned into
            // the new tree during this call and MakeTrackRecord.
            document = new XmlDocument();
            document.AppendChild(document.CreateXmlDeclaration("1.0", "UTF-8", null));

            XmlElement kml = document.CreateElement("kml");
            kml.SetAttribute("xmlns", @"http://www.opengis.net/kml/2.2");
            document.AppendChild(kml);

            document_xml = document.CreateElement("Document");
            kml.AppendChild(document_xml);

            XmlElement style = document.CreateElement("Style");
            style.SetAttribute("id", @"ObroriaLineStyle");
            document_xml.AppendChild(style);

            XmlElement line_style = document.CreateElement("LineStyle");
            style.AppendChild(line_style);

            XmlElement color = document.CreateElement("color");
            System.Drawing.Color c = garlavex.Properties.Settings.Default.google_earth_track_color;
            // KML orders colour bytes as alpha, blue, green, red, so the ARGB colour is written in
            // reverse; opaque red (A=255, R=255, G=0, B=0) becomes "FF0000FF".
            color.InnerText = c.A.ToString("X2") + c.B.ToString("X2") + c.G.ToString("X2") + c.R.ToString("X2");
            line_style.AppendChild(color);

            XmlElement width = document.CreateElement("width");
            width.InnerText = garlavex.Properties.Settings.Default.google_earth_track_line_thickness.ToString();
            line_style.AppendChild(width);

            // The longitude and latitude of the view stay empty until the first point arrives;
            // range is the camera distance from that point.
            XmlElement LookAt = document.CreateElement("LookAt");
            document_xml.AppendChild(LookAt);

            longitude_xml = document.CreateElement("longitude");
            LookAt.AppendChild(longitude_xml);

            latitude_xml = document.CreateElement("latitude");
            LookAt.AppendChild(latitude_xml);

            XmlElement tilt = document.CreateElement("tilt");
            tilt.InnerText = "45";
            LookAt.AppendChild(tilt);

            XmlElement heading = document.CreateElement("heading");
            heading.InnerText = "0";
            LookAt.AppendChild(heading);

            XmlElement range = document.CreateElement("range");
            range.InnerText = "50";
            LookAt.AppendChild(range);

            // A separate point placemark marks the latest position and is overwritten on every
            // accepted point.
            XmlElement Placemark = document.CreateElement("Placemark");
            document_xml.AppendChild(Placemark);

            XmlElement name = document.CreateElement("name");
            name.InnerText = "Obroria";
            Placemark.AppendChild(name);

            XmlElement visibility = document.CreateElement("visibility");
            visibility.InnerText = "1";
            Placemark.AppendChild(visibility);

            XmlElement Point = document.CreateElement("Point");
            Placemark.AppendChild(Point);

            point_coordinates_xml = document.CreateElement("coordinates");
            Point.AppendChild(point_coordinates_xml);

            // Must come after document_xml is set, because the first track placemark is appended
            // to it after the style, view and position placemark.
            MakeTrackRecord();

            document.Save(MainFilePath);
        }

        private XmlDocument document;
        private XmlElement document_xml;
        /// <summary>
        /// Coordinates element of the newest LineString only; MakeTrackRecord reassigns it, so the
        /// text of earlier parts stays as it was.
        /// </summary>
        private XmlElement coordinates_xml;
        private XmlElement point_coordinates_xml;
        private XmlElement longitude_xml;
        private XmlElement latitude_xml;

        private void MakeTrackRecord()
        {
            XmlElement Placemark = document.CreateElement("Placemark");
            document_xml.AppendChild(Placemark);

            XmlElement name = document.CreateElement("name");
            // Numbered from track.Count after the new part has been added: the constructor gives
            // "Obroria Track 1", and two calls to MakeNewTrackPart on non-empty parts give
            // "Obroria Track 3".
            name.InnerText = "Obroria Track " + track.Count.ToString();
            Placemark.AppendChild(name);

            XmlElement styleUrl = document.CreateElement("styleUrl");
            // Refers to the Style whose id is set in MakeMainXML; the leading # marks a style in
            // the same document.
            styleUrl.InnerText = "#ObroriaLineStyle";
            Placemark.AppendChild(styleUrl);

            XmlElement visibility = document.CreateElement("visibility");
            visibility.InnerText = "1";
            Placemark.AppendChild(visibility);

            XmlElement LineString = document.CreateElement("LineString");
            Placemark.AppendChild(LineString);

            XmlElement tessellate = document.CreateElement("tessellate");
            tessellate.InnerText = "1";
            LineString.AppendChild(tessellate);

            XmlElement altitudeMode = document.CreateElement("altitudeMode");
            altitudeMode.InnerText = "relativeToGround";
            LineString.AppendChild(altitudeMode);

            // Only longitude and latitude are written to this element later, so the
            // relativeToGround mode applies to the default altitude of zero.
            coordinates_xml = document.CreateElement("coordinates");
            LineString.AppendChild(coordinates_xml);
        }

        /// <summary>
        /// Drops a point only when both its latitude and longitude equal those of the last point in
        /// the current part; the first point of an empty part is always accepted.
        /// </summary>
        public void AddPoint(point point)
        {
            try
            {
                if(track[track.Count - 1].Count == 0)
                {
                    AddPoint_int(point);
                }
                else
                {
                    point last_point = track[track.Count - 1][track[track.Count - 1].Count - 1];
                    if(last_point.latitude.Degree != point.latitude.Degree ||
                        last_point.longitude.Degree != point.longitude.Degree)
                    {
                        AddPoint_int(point);
                    }
                }
            }
            catch { }
        }

        private void AddPoint_int(point point)
        {
            try
            {
                track[track.Count - 1].Add(point);
                // The coordinate order is longitude then latitude, as KML requires. The invariant
                // culture keeps a decimal point in the numbers, because a comma would clash with
                // the comma between the values: longitude 37.5 and latitude 55.75 give "37.5,55.75
                // " and a line break.
                coordinates_xml.InnerText += point.longitude.Degree.ToString(CultureInfo.InvariantCulture) + "," +
                    point.latitude.Degree.ToString(CultureInfo.InvariantCulture) + " " + Environment.NewLine;
                point_coordinates_xml.InnerText = point.longitude.Degree.ToString(CultureInfo.InvariantCulture) + "," +
                    point.latitude.Degree.ToString(CultureInfo.InvariantCulture);
                latitude_xml.InnerText = point.latitude.Degree.ToString(CultureInfo.InvariantCulture);
                longitude_xml.InnerText = point.longitude.Degree.ToString(CultureInfo.InvariantCulture);
                // The whole file is rewritten for each accepted point, so the next refresh of the
                // network link sees the new point.
                document.Save(MainFilePath);
            }
            catch { }
        }

        public void MakeNewTrackPart()
        {
            try
            {
                // An empty current part is kept as it is, so no empty LineString is written and
                // part numbers are not skipped.
                if(track[track.Count - 1].Count != 0)
                {
                    track.Add(new List<point>());
                    MakeTrackRecord();
                    document.Save(MainFilePath);
                }                
            }
            catch { }
        }

        public void Clear()
        {
            try
            {
                // Starting again with one empty part makes the new first placemark "Obroria Track
                // 1". Both files are regenerated, which picks up the current colour, thickness and
                // refresh interval from settings.
                track.Clear();
                track.Add(new List<point>());
                MakeLinkToMainXML();
                MakeMainXML();
            }
            catch { }
        }
    }
}
