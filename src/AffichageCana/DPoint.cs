/*
 * Holds a serializable, mutable point with double coordinates, so drawing geometry can be worked
 * out without rounding and turned into pixel points only when drawn.
 */
namespace AffichageCana
{
    [System.Serializable]
    public class DPoint 
    {
        private double m_X;
        private double m_Y;

        /// <summary>
        /// Starts at the origin (0, 0).
        /// </summary>
        public DPoint()
        {
            m_X = 0;
            m_Y = 0;
        }

        public DPoint(double dX, double dY)
        {
            m_X = dX;
            m_Y = dY;
        }

        public double X
        {
            get
            {
                return m_X;
            }
            set
            {
                m_X = value;
            }
        }
        public double Y
        {
            get
            {
                return m_Y;
            }
            set
            {
                m_Y = value;
            }
        }
    }
}
