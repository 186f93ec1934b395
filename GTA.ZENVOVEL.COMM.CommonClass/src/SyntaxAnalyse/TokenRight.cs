/*
 * Evaluates right(text, n) the same way as left but keeps the last n characters: n is rounded and
 * clamped to 1..length, so "abcdef" with 2 starts at index 4 and gives "ef".
 */
using System;


namespace GTA.ZENVOVEL.COMM.CommonClass.SyntaxAnalyse {
    public class TokenRight : TokenStringMethod {
        public TokenRight(int Index, int Length) :
            base(Index, Length) {
        }

        public override void Execute() {
            CheckChildCount("right语句的运算元素数量不合法");
            TokenRecord stringRecord = this.ChildList[0];
            stringRecord.Execute();
            stringRecord.ChangeTokenToString();
            TokenRecord intRecord = this.ChildList[1];
            intRecord.Execute();
            string valueString = stringRecord.ChangeTokenToString();
            int RightRange = Convert.ToInt32(intRecord.ChangeTokenToDouble("right语句的截取数量不是合法数字"));
            RightRange = RightRange < 1 ? 1 : RightRange;
            RightRange = (RightRange > valueString.Length) ? valueString.Length : RightRange;
            this.TokenValue = valueString.Substring((valueString.Length - RightRange), RightRange);
        }
    }
}
