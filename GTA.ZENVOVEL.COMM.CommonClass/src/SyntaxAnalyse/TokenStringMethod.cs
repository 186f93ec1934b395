/*
 * Base for two-argument functions with string results, replacing the double type set by
 * TokenMethod.
 */
using System;


namespace GTA.ZENVOVEL.COMM.CommonClass.SyntaxAnalyse {
    public abstract class TokenStringMethod : TokenMethod {
        public abstract override void Execute();

        public TokenStringMethod(int Index, int Length) : base(Index, Length) {
            TokenValueType = typeof(string);
        }
    }
}
