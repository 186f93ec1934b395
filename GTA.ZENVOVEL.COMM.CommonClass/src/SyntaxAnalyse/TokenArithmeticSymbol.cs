/*
 * Abstract base for arithmetic operator tokens that passes the source position and length to
 * TokenSymbol and makes each subclass supply Execute.
 */
namespace GTA.ZENVOVEL.COMM.CommonClass.SyntaxAnalyse
{
    /// <summary>
    /// 算术运算符
    /// </summary>
    public abstract class TokenArithmeticSymbol : TokenSymbol
    {
        /// <summary>
        /// 计算操作记录的值
        /// </summary>
        /// <returns>操作记录的值</returns>
        public abstract override void Execute();

        public TokenArithmeticSymbol(int Index, int Length)
            : base(Index, Length)
        {
        }
    }
}
