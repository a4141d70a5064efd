/*
 * Holds a mutable pair of integer coordinates, both zero unless given.
 */
namespace Galaxy.Client.Finance
{
    class ExlPoint
    {

        public ExlPoint()
        {
            XX = 0;
            YY = 0;
        }

        /// <summary>
        /// Accepts any int values, negatives included, without checks.
        /// </summary>
        public ExlPoint(int x, int y)
        {
            XX = x;
            YY = y;
        }

        public int XX { get; set; }

        public int YY { get; set; }

    }
}
