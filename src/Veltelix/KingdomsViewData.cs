/*
 * Supplies the base view-data class with a fixed layout of kingdom positions for this map, 8 rows
 * by 4 columns. Each inner array is one row. Each Vector3 is built from two values, so z is 0.
 */
using UnityEngine;

namespace Veltelix
{
    public class KingdomsViewData : global::KingdomsViewData
    {
        /// <summary>
        /// Indexed as [row][column]. Rows and Columns report this table's size, 8 arrays of 4, so
        /// the table and those two properties must change together.
        /// </summary>
        private static readonly Vector3[][] _kingdomOffsets =
        {
            new[] { new Vector3(266f, 216f), new Vector3(773f, 174f), new Vector3(1234f, 154f), new Vector3(1754f, 202f) },
            new[] { new Vector3(525f, 425f), new Vector3(1045f, 423f), new Vector3(1569f, 456f), new Vector3(2050f, 402f) },
            new[] { new Vector3(280f, 720f), new Vector3(793f, 697f), new Vector3(1316f, 693f), new Vector3(1806f, 726f) },
            new[] { new Vector3(473f, 984f), new Vector3(1000f, 980f), new Vector3(1546f, 977f), new Vector3(2063f, 945f) },
            new[] { new Vector3(247f, 1259f), new Vector3(752f, 1256f), new Vector3(1295f, 1232f), new Vector3(1802f, 1235f) },
            new[] { new Vector3(493f, 1462f), new Vector3(1022f, 1498f), new Vector3(1499f, 1497f), new Vector3(2036f, 1455f) },
            new[] { new Vector3(249f, 1763f), new Vector3(1277f, 1814f), new Vector3(1763f, 1752f), new Vector3(1383f, 146f) },
            new[] { new Vector3(504f, 2035f), new Vector3(1026f, 2004f), new Vector3(1529f, 2047f), new Vector3(2026f, 1995f) }
        };

        public override int Columns
        {
            get
            {
                return 4;
            }
        }

        public override int Rows
        {
            get
            {
                return 8;
            }
        }

        /// <summary>
        /// The same static array is returned every time, so a change made through one caller
        /// affects every instance.
        /// </summary>
        public override Vector3[][] KingdomOffsets
        {
            get
            {
                return _kingdomOffsets;
            }
        }
    }
}
