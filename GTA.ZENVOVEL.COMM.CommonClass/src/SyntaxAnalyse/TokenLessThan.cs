/*
 * Evaluates a less-than between the first two child tokens and stores the resulting bool in
 * TokenValue, after base.Execute has run. The type of the first child picks the mode. A String
 * compares the two texts with CompareTo. Any other type trims both values and compares them as
 * doubles when both parse, and as text otherwise.
 */
using System;
namespace GTA.ZENVOVEL.COMM.CommonClass.SyntaxAnalyse
{
    public class TokenLessThan : TokenCompare
    {
        public TokenLessThan(int Index, int Length)
            : base(Index, Length)
        { }

        protected override void SetChildCountError()
        {
            this.m_ChildCountErrorInformation = "小于运算的元素数量不合法";
        }

        public override void Execute()
        {
            base.Execute();

            TokenRecord _firstToken = base.ChildList[0];
            TokenRecord _secondToken = base.ChildList[1];
            // With "10" and "9", a String first child gives true, because "1" sorts before "9".
            // Any other first-child type gives 10 < 9, which is false.
            if (_firstToken.TokenValueType == typeof(System.String))
            {
                this.TokenValue = _firstToken.ChangeTokenToString().CompareTo(_secondToken.ChangeTokenToString()) < 0;
            }
            else
            {
                string Value1 = _firstToken.ChangeTokenToString().Trim();
                string Value2 = _secondToken.ChangeTokenToString().Trim();
                double Number1, Number2;
                if (double.TryParse(Value1, out Number1) && double.TryParse(Value2, out Number2))
                    this.TokenValue = Number1 < Number2;
                else
                    this.TokenValue = Value1.CompareTo(Value2) < 0;
            }

        }
    }
}
