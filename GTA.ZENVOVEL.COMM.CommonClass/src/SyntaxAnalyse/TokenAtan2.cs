/*
 * Evaluates the two-argument arctangent of its child expressions, the first taken as y and the
 * second as x, and stores the angle in degrees.
 */
using System;

namespace GTA.ZENVOVEL.COMM.CommonClass.SyntaxAnalyse
{
    /// <summary>
    /// Atan2算法记录类
    /// </summary>
    public class TokenAtan2:TokenTrigonometricFunction
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="Index">函数索引</param>
        /// <param name="Length">函数长度</param>
        public TokenAtan2(int Index,int Length)
            :base(Index,Length)
        {
        }

        /// <summary>
        /// 设置运算元素数量
        /// 日期：2006-07-17
        /// </summary>
        protected override void SetChildCount()
        {
            // Atan2 takes two operands, which are read below as ChildList[0] and ChildList[1].
            m_ChildCount = 2;
        }

        /// <summary>
        /// 执行运算
        /// 日期：2006-07-12
        /// </summary>
        public override void Execute()
        {
            //验证运算元素数量
            CheckChildCount("Atan2方法的运算元素数量不合法");

            TokenRecord Item1 = (TokenRecord)ChildList[0];
            TokenRecord Item2 = (TokenRecord)ChildList[1];

            Item1.Execute();
            Item2.Execute();

            // With children 1 and -1, the radian result 3π/4 becomes 135 degrees after rounding to
            // 10 places.
            TokenValue = Math.Round(Math.Atan2(Item1.ChangeTokenToDouble("Atan2方法的操作数不是数字"), Item2.ChangeTokenToDouble("Atan2方法的操作数不是数字")) * 180 / Math.PI, 10);
        }
    }
}
