/*
 * Equality comparison token that supplies its own child-count error text. Its Execute sets
 * TokenValue to a bool from comparing both operands as strings.
 */
namespace GTA.ZENVOVEL.COMM.CommonClass.SyntaxAnalyse
{
    /// <summary>
    /// 等于
    /// </summary>
    public class TokenEqual : TokenCompare
    {
        public TokenEqual(int Index, int Length)
            : base(Index, Length)
        {
        }

        protected override void SetChildCountError()
        {
            m_ChildCountErrorInformation = "等于运算的元素数量不合法";
        }

        public override void Execute()
        {
            base.Execute();
            TokenRecord Token1 = this.ChildList[0];
            TokenRecord Token2 = this.ChildList[1];
            // Only the first operand's type picks the rule: string operands compare exactly, so "a
            // " differs from "a", while all others compare trimmed.
            if (Token1.TokenValueType == typeof(string))
            {

                this.TokenValue =  Token1.ChangeTokenToString().Equals(Token2.ChangeTokenToString());
            }
            else
            {
                this.TokenValue = Token1.ChangeTokenToString().Trim().Equals(Token2.ChangeTokenToString().Trim());
                
            }
        }
    }
}
