/*
 * Base for function tokens: two children, priority 4 and a double result type by default;
 * subclasses supply Execute and may change the count or type.
 */
using System;


namespace GTA.ZENVOVEL.COMM.CommonClass.SyntaxAnalyse {
    public abstract class TokenMethod : TokenRecord {
        public TokenMethod(int Index, int Length) : base(Index, Length) {
            TokenValueType = typeof(double);
        }

        public abstract override void Execute();

        protected override void SetChildCount() {
            m_ChildCount = 2;
        }

        protected override void SetPriority() {
            m_Priority = 4;
        }
    }
}
