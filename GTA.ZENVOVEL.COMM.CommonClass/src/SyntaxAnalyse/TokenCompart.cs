/*
 * Base for separator tokens: one child, priority 5, and an Execute that always throws a
 * SyntaxException unless a subclass overrides it.
 */
using System;


namespace GTA.ZENVOVEL.COMM.CommonClass.SyntaxAnalyse {
    /// <summary>
    /// 所有分隔符的基类
    /// </summary>
    public abstract class TokenCompart : TokenSymbol {
        public TokenCompart(int Index, int Length) :
            base(Index, Length) {
        }

        protected override void SetChildCount() {
            m_ChildCount = 1;
        }

        protected override void SetPriority() {
            m_Priority = 5;
        }

        public override void Execute() {
            throw new SyntaxException(Index, Length, "分隔符无法执行运算");
        }
    }
}
