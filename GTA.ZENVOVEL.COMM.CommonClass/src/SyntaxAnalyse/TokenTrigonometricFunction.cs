/*
 * Base for one-argument functions: keeps TokenMethod's priority 4 and double result type but
 * expects one child.
 */
using System;


namespace GTA.ZENVOVEL.COMM.CommonClass.SyntaxAnalyse {
    public abstract class TokenTrigonometricFunction : TokenMethod {
        public abstract override void Execute();


        public TokenTrigonometricFunction(int Index, int Length) : base(Index, Length) {
        }

        protected override void SetChildCount() {
            m_ChildCount = 1;
        }
    }
}
