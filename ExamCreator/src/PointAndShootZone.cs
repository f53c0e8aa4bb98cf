/*
 * Holds one serializable rectangle and derives eight 4x4 square handles centred on its corners and
 * edge midpoints.
 */
using System;
using System.Drawing;
using System.Collections.Generic;

namespace ExamCreator
{
    [Serializable()]
    public class PointAndShootZone
    {
        private Rectangle zone=new Rectangle();

        public PointAndShootZone() { }
        public PointAndShootZone(Rectangle zone)
        {
            this.zone = zone;
        }

        public List<RectangleF> GetHotZones()
        {
            List<RectangleF> res = new List<RectangleF>();
            // Each square starts 2 units up and left of its target point so it is centred there;
            // corners go clockwise from top-left.
            res.Add(new RectangleF(zone.Location.X-2, zone.Location.Y-2, 4, 4));
            res.Add(new RectangleF(zone.Location.X - 2 + zone.Width, zone.Location.Y - 2, 4, 4));
            res.Add(new RectangleF(zone.Location.X - 2 + zone.Width, zone.Location.Y - 2+zone.Height, 4, 4));
            res.Add(new RectangleF(zone.Location.X - 2, zone.Location.Y - 2+zone.Height, 4, 4));

            // Edge midpoints follow in the same clockwise order; Width/2 uses integer division, so
            // for a width of 5 the top handle centres at X+2.
            res.Add(new RectangleF(zone.Location.X - 2+zone.Width / 2, zone.Location.Y - 2 , 4, 4));
            res.Add(new RectangleF(zone.Location.X - 2 + zone.Width, zone.Location.Y - 2 + zone.Height/2, 4, 4));
            res.Add(new RectangleF(zone.Location.X - 2 + zone.Width/2, zone.Location.Y - 2 + zone.Height, 4, 4));
            res.Add(new RectangleF(zone.Location.X - 2 , zone.Location.Y - 2 + zone.Height/2, 4, 4));
            return res;
        }
        public Rectangle Zone
        {
            get { return zone; }
            set { zone = value; }
        }

    }
}
