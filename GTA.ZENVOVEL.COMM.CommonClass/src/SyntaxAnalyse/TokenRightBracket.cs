/*
 * Right bracket separator token that only passes its index and length to TokenCompart.
 */
namespace GTA.ZENVOVEL.COMM.CommonClass.SyntaxAnalyse
{
    public class TokenRightBracket : TokenCompart
    {
        public TokenRightBracket(int Index, int Length)
            : base(Index, Length)
        {
        }
    }
}
