/*
 * Opening bracket token: raises priority to 10 from the separator default of 5, keeps the
 * single-child rule, and takes the value and type of its one evaluated child.
 */
using System;


namespace GTA.ZENVOVEL.COMM.CommonClass.SyntaxAnalyse {
    public class TokenLeftBracket : TokenCompart {
        public TokenLeftBracket(int Index, int Length) :
            base(Index, Length) {
        }

        protected override void SetPriority() {
            m_Priority = 10;
        }

        public override void Execute() {
            CheckChildCount("括号内运算结果不唯一");
            TokenRecord c = this.ChildList[0];
            c.Execute();
            TokenValueType = c.TokenValueType;
            TokenValue = c.TokenValue;
        }
    }
}
