/*
 * Modulo operator token with priority 3. Its Execute checks for two operands, evaluates both,
 * converts them to double and applies the C# remainder.
 */
namespace GTA.ZENVOVEL.COMM.CommonClass.SyntaxAnalyse
{
    /// <summary>
    /// 进行取模运算的类
    /// </summary>
    public class TokenMod : TokenArithmeticSymbol
    {
        public TokenMod(int Index, int Length)
            : base(Index, Length)
        {
        }

        protected override void SetPriority()
        {
            m_Priority = 3;
        }

        /// <summary>
        /// 计算操作记录的值
        /// </summary>
        /// <returns>操作记录的值</returns>
        public override void Execute()
        {
            this.CheckChildCount("模运算的操作数数量不合法");
            TokenRecord Token1 = this.ChildList[0];
            TokenRecord Token2 = this.ChildList[1];
            Token1.Execute();
            Token2.Execute();

            // The double remainder keeps the dividend's sign and allows fractions: 7.5 % 2 is 1.5,
            // -7 % 3 is -1, and a zero divisor gives NaN.
            this.TokenValue = Token1.ChangeTokenToDouble("模运算的运算元素不是数值") % Token2.ChangeTokenToDouble("模运算的运算元素不是数值") ;
        }
    }
}
