/*
 * Base for operator tokens: two children and a double result by default, with each subclass
 * setting its own priority and Execute.
 */
using System;


namespace GTA.ZENVOVEL.COMM.CommonClass.SyntaxAnalyse {
    /// <summary>
    /// 所有运算符的基类
    /// </summary>
    public abstract class TokenSymbol : TokenRecord {
        public TokenSymbol(int Index, int Length) : 
            base(Index, Length) {
            TokenValueType = typeof(double);
        }

        public abstract override void Execute();

        protected override void SetChildCount() {
            m_ChildCount = 2;
        }
    }
}
