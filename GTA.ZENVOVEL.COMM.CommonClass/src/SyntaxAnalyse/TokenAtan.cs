/*
 * Evaluates the arctangent of its single child expression and stores the result in degrees.
 */
using System;

namespace GTA.ZENVOVEL.COMM.CommonClass.SyntaxAnalyse
{
    /// <summary>
    /// Atan算法记录类
    /// </summary>
    public class TokenAtan:TokenTrigonometricFunction
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="Index">函数索引</param>
        /// <param name="Length">函数长度</param>
        public TokenAtan(int Index,int Length)
            :base(Index,Length)
        {
        }

        /// <summary>
        /// 执行运算
        /// 日期：2006-07-12
        /// </summary>
        public override void Execute()
        {
            //验证运算元素数量
            CheckChildCount("Atan方法的运算元素数量不合法");

            TokenRecord Item = (TokenRecord)ChildList[0];

            Item.Execute();

            // Math.Atan returns radians; multiplying by 180/π and rounding to 10 places gives
            // degrees, so an operand of 1 yields 45.
            TokenValue = Math.Round(Math.Atan(Item.ChangeTokenToDouble("Atan方法的操作数不是数字")) * 180 / Math.PI, 10);
        }
    }
}
