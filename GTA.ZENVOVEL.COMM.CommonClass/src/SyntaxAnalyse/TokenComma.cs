/*
 * Comma separator token that only forwards its index and length to TokenCompart.
 */
namespace GTA.ZENVOVEL.COMM.CommonClass.SyntaxAnalyse
{
    /// <summary>
    /// 逗号
    /// </summary>
    public class TokenComma : TokenCompart
    {
        public TokenComma(int Index, int Length)
            : base(Index, Length)
        {
        }
    }
}
