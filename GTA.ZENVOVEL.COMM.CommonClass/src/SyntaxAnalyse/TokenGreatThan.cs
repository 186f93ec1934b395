/*
 * Decides whether the first of two child expressions is greater than the second and stores the
 * boolean in TokenValue. When the first operand's value type is string, the values are compared as
 * text even if they look numeric; otherwise a numeric comparison is tried first.
 */
using System;

namespace GTA.ZENVOVEL.COMM.CommonClass.SyntaxAnalyse
{
    /// <summary>
    /// 大于运算记录类
    /// </summary>
    public class TokenGreatThan:TokenCompare
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="Index">运算符索引</param>
        /// <param name="Length">运算符长度</param>
        public TokenGreatThan(int Index,int Length)
            :base(Index,Length)
        {
        }

        /// <summary>
        /// 设置运算元素数量错误信息
        /// </summary>
        protected override void SetChildCountError()
        {
            m_ChildCountErrorInformation = "大于运算的元素数量不合法";
        }

        /// <summary>
        /// 执行运算
        /// 日期：2006-07-17
        /// </summary>
        public override void Execute()
        {
            //执行基础运算
            base.Execute();

            TokenRecord Item1 = (TokenRecord)ChildList[0];
            TokenRecord Item2 = (TokenRecord)ChildList[1];

            //根据运算对象类型，选择相应的运算方式
            if (Item1.TokenValueType == typeof(System.String))
                TokenValue = Item1.ChangeTokenToString().CompareTo(Item2.ChangeTokenToString()) > 0;
            else
            {
                string Value1 = Item1.ChangeTokenToString().Trim();
                string Value2 = Item2.ChangeTokenToString().Trim();
                double Number1, Number2;
                // Both trimmed values must parse for a numeric test, so "10" > "9" is true. If
                // either fails to parse, string comparison is used, where "10" sorts before "9".
                if (double.TryParse(Value1, out Number1) && double.TryParse(Value2, out Number2))
                    TokenValue = Number1 > Number2;
                else
                    TokenValue = Value1.CompareTo(Value2) > 0;
            }
        }
    }
}
