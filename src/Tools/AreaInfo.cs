/*
 * Holds the settings of one zone as public mutable fields, with starting values set in the
 * constructor.
 */
using System;

namespace TaltaVel.Tools
{
    public class AreaInfo
    {
        public bool isFirst;
        public byte b_Activation;
        public byte b_CoordinatesValid;
        public int areaId; // 当前设置的防区ID
        public Decimal p_LongOne; //防区1经度
        public Decimal p_LatOne; // 防区1纬度
        public Decimal p_LongTwo; // 防区2经度
        public Decimal p_LatTwo; // 防区2纬度
        public int maxOutNum; // 目标输出上限

        /// <summary>
        /// Defaults: zone 1, both flag bytes 0, isFirst true, and corner points (0, 1.5) and (20,
        /// -1.5) as longitude, latitude.
        /// </summary>
        public AreaInfo()
        {
            isFirst = true;
            b_Activation = 0;
            b_CoordinatesValid = 0;
            areaId = 1;
            p_LongOne = 0;
            p_LatOne = 1.5M;
            p_LongTwo = 20M;
            p_LatTwo = -1.5M;
            maxOutNum = 63;
        }
    }
}
