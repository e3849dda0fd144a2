// Plain stand-in for the GMap.NET map control (not served as a package): it draws the overlays'
// markers and routes, projected from their latitude/longitude, on a blank background. No map
// tiles are fetched or drawn. Only the members the program's forms call. See README.md.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace GMap.NET
{
    public struct PointLatLng
    {
        public PointLatLng(double lat, double lng) : this()
        {
            Lat = lat;
            Lng = lng;
        }

        public double Lat { get; set; }
        public double Lng { get; set; }
    }
}

namespace GMap.NET.WindowsForms
{
    public class GMapControl : Control
    {
        public GMapControl()
        {
            Overlays = new ObservableCollection<GMapOverlay>();
            Overlays.CollectionChanged += delegate { Invalidate(); };
            MinZoom = 2;
            MaxZoom = 18;
            Zoom = 12;
            BackColor = Color.White;
            DoubleBuffered = true;
        }

        public ObservableCollection<GMapOverlay> Overlays { get; private set; }
        /// <summary>
        /// Setting Position does not repaint this control, whereas in GMap.NET it moves the map at
        /// once. The change shows only at the next repaint, such as the one a Zoom assignment
        /// triggers.
        /// </summary>
        public PointLatLng Position { get; set; }
        public int MinZoom { get; set; }
        public int MaxZoom { get; set; }

        private double zoom;
        public double Zoom
        {
            get { return zoom; }
            set { zoom = Math.Max(MinZoom, Math.Min(MaxZoom, value)); Invalidate(); }
        }

        /// <summary>
        /// Centres the view on the markers of the overlay (all overlays when id is null) and
        /// takes the largest zoom that shows them all. False when there are no markers.
        /// </summary>
        public bool ZoomAndCenterMarkers(string overlayId)
        {
            double minLat = double.MaxValue, maxLat = double.MinValue, minLng = double.MaxValue, maxLng = double.MinValue;
            int n = 0;
            foreach (GMapOverlay o in Overlays)
                if (overlayId == null || o.Id == overlayId)
                    foreach (GMapMarker m in o.Markers)
                    {
                        minLat = Math.Min(minLat, m.Position.Lat); maxLat = Math.Max(maxLat, m.Position.Lat);
                        minLng = Math.Min(minLng, m.Position.Lng); maxLng = Math.Max(maxLng, m.Position.Lng);
                        n++;
                    }
            if (n == 0)
                return false;
            Position = new PointLatLng((minLat + maxLat) / 2, (minLng + maxLng) / 2);
            int z = MaxZoom;
            while (z > MinZoom && !Contiene(z, minLat, maxLat, minLng, maxLng))
                z--;
            Zoom = z;
            return true;
        }

        private bool Contiene(int z, double minLat, double maxLat, double minLng, double maxLng)
        {
            PointF a = Proietta(new PointLatLng(maxLat, minLng), z);
            PointF b = Proietta(new PointLatLng(minLat, maxLng), z);
            return a.X >= 0 && a.Y >= 0 && b.X <= Width && b.Y <= Height;
        }

        /// <summary>
        /// Screen point of a position (Web Mercator, 256 pixels per tile at zoom 0).
        /// </summary>
        public PointF FromLatLngToLocal(PointLatLng p)
        {
            return Proietta(p, Zoom);
        }

        private PointF Proietta(PointLatLng p, double z)
        {
            double scala = 256 * Math.Pow(2, z);
            double x = (p.Lng + 180) / 360 * scala;
            double y = (1 - Math.Log(Math.Tan(p.Lat * Math.PI / 180) + 1 / Math.Cos(p.Lat * Math.PI / 180)) / Math.PI) / 2 * scala;
            double cx = (Position.Lng + 180) / 360 * scala;
            double cy = (1 - Math.Log(Math.Tan(Position.Lat * Math.PI / 180) + 1 / Math.Cos(Position.Lat * Math.PI / 180)) / Math.PI) / 2 * scala;
            return new PointF((float)(x - cx + Width / 2.0), (float)(y - cy + Height / 2.0));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (GMapOverlay o in Overlays)
            {
                foreach (GMapRoute r in o.Routes)
                    for (int i = 1; i < r.Points.Count; i++)
                        e.Graphics.DrawLine(r.Stroke, FromLatLngToLocal(r.Points[i - 1]), FromLatLngToLocal(r.Points[i]));
                foreach (GMapMarker m in o.Markers)
                {
                    PointF p = FromLatLngToLocal(m.Position);
                    // Each marker is drawn as the same red dot whatever its GMarkerGoogleType,
                    // whereas GMap.NET draws a marker image that matches the type.
                    e.Graphics.FillEllipse(Brushes.Red, p.X - 5, p.Y - 5, 10, 10);
                    // The tooltip text is painted beside its marker all the time, whereas GMap.NET
                    // by default shows it only while the mouse is over the marker.
                    if (!string.IsNullOrEmpty(m.ToolTipText))
                        e.Graphics.DrawString(m.ToolTipText, Font, Brushes.Black, p.X + 7, p.Y - 7);
                }
            }
        }
    }

    public class GMapOverlay
    {
        public GMapOverlay(string id)
        {
            Id = id;
            // Adding or removing markers or routes does not repaint the control here; only changes
            // to the control's Overlays list do.
            Markers = new ObservableCollection<GMapMarker>();
            Routes = new ObservableCollection<GMapRoute>();
        }

        public string Id { get; private set; }
        public ObservableCollection<GMapMarker> Markers { get; private set; }
        public ObservableCollection<GMapRoute> Routes { get; private set; }
    }

    public abstract class GMapMarker
    {
        protected GMapMarker(PointLatLng pos)
        {
            Position = pos;
        }

        public PointLatLng Position { get; set; }
        public string ToolTipText { get; set; }
    }

    public class GMapRoute
    {
        public GMapRoute(System.Collections.Generic.IEnumerable<PointLatLng> points, string name)
        {
            Points = new System.Collections.Generic.List<PointLatLng>(points);
            Name = name;
            Stroke = new Pen(Color.Blue, 3);
        }

        public System.Collections.Generic.List<PointLatLng> Points { get; private set; }
        public string Name { get; set; }
        public Pen Stroke { get; set; }
    }
}

namespace GMap.NET.WindowsForms.Markers
{
    public enum GMarkerGoogleType
    {
        red,
        blue,
        green
    }

    public class GMarkerGoogle : GMapMarker
    {
        public GMarkerGoogle(PointLatLng p, GMarkerGoogleType type) : base(p)
        {
            Type = type;
        }

        public GMarkerGoogleType Type { get; private set; }
    }
}

namespace GMap.NET.WindowsForms.Routing
{
}
