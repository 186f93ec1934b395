/*
 * Evaluates left(text, n): runs both children, turns the first into a string and the second into a
 * number, and keeps the first n characters, with n rounded to an integer and clamped to 1..length;
 * "abcdef" with 3 gives "abc", 0 gives "a", 10 gives the whole string.
 */
using System;


namespace GTA.ZENVOVEL.COMM.CommonClass.SyntaxAnalyse {
    public class TokenLeft : TokenStringMethod {
        public TokenLeft(int Index, int Length) : base(Index, Length) {
            TokenValueType = typeof(string);
        }

        public override void Execute() {
            CheckChildCount("left语句的运算元素数量不合法");
            TokenRecord stringRecord = this.ChildList[0];
            stringRecord.Execute();
            string valueString = stringRecord.ChangeTokenToString();
            TokenRecord intRecord = this.ChildList[1];
            intRecord.Execute();
            int LeftRange = Convert.ToInt32(intRecord.ChangeTokenToDouble("left语句的截取数量不是合法数字"));
            LeftRange = Convert.ToInt32(LeftRange) < 1 ? 1 : LeftRange;
            LeftRange = (Convert.ToInt32(LeftRange) > valueString.Length) ? valueString.Length : LeftRange;
            this.TokenValue = valueString.Substring(0, LeftRange);
        }
    }
}
