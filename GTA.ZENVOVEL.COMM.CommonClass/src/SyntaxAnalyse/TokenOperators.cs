/*
 * Leaf and operator nodes of the expression tree. TokenConstant already holds its value, while
 * TokenArithmetic and TokenLogic execute their children first and then store their own result in
 * TokenValue for the parent node to read.
 */
using System;

namespace GTA.ZENVOVEL.COMM.CommonClass.SyntaxAnalyse
{
    /// <summary>
    /// 常量（数字或字符串）
    /// </summary>
    public class TokenConstant : TokenRecord
    {
        public TokenConstant(int Index, int Length, object Value)
            : base(Index, Length)
        {
            TokenValue = Value;
            // Value must be non-null; the parser passes only a double or a string.
            TokenValueType = Value.GetType();
        }

        /// <summary>
        /// Nothing to compute: the value was fixed when the token was parsed.
        /// </summary>
        public override void Execute()
        {
        }

        protected override void SetChildCount()
        {
            m_ChildCount = 0;
        }

        protected override void SetPriority()
        {
            m_Priority = 10;
        }
    }

    /// <summary>
    /// 四则运算（+ - * /）
    /// </summary>
    public class TokenArithmetic : TokenArithmeticSymbol
    {
        private char m_Symbol;

        public TokenArithmetic(int Index, int Length, char Symbol)
            : base(Index, Length)
        {
            m_Symbol = Symbol;
            // Priority comes from the symbol here, which is why SetPriority below is empty.
            m_Priority = (Symbol == '+' || Symbol == '-') ? 2 : 3;
        }

        protected override void SetPriority()
        {
        }

        public override void Execute()
        {
            CheckChildCount("算术运算的运算元素数量不合法");
            ChildList[0].Execute();
            ChildList[1].Execute();
            // Strings are not concatenated: both sides go through the numeric conversion, which
            // reports the given message on failure.
            double a = ChildList[0].ChangeTokenToDouble("算术运算的运算元素不是数值");
            double b = ChildList[1].ChangeTokenToDouble("算术运算的运算元素不是数值");
            switch (m_Symbol)
            {
                case '+': TokenValue = a + b; break;
                case '-': TokenValue = a - b; break;
                case '*': TokenValue = a * b; break;
                // Double division: 7/2 gives 3.5, and dividing by zero gives infinity or NaN
                // rather than an exception.
                default: TokenValue = a / b; break;
            }
        }
    }

    /// <summary>
    /// 逻辑运算（and、or 两个运算元素，not 一个运算元素）
    /// </summary>
    public class TokenLogic : TokenSymbol
    {
        private string m_Word;

        public TokenLogic(int Index, int Length, string Word)
            : base(Index, Length)
        {
            m_Word = Word;
            TokenValueType = typeof(bool);
            // or (-1) binds more loosely than and/not (0), so 'a or b and c' is a or (b and c).
            m_Priority = Word == "or" ? -1 : 0;
            // not takes one operand; and and or take two.
            m_ChildCount = Word == "not" ? 1 : 2;
        }

        protected override void SetPriority()
        {
        }

        public override void Execute()
        {
            CheckChildCount(m_Word + "运算的运算元素数量不合法");
            ChildList[0].Execute();
            bool a = ChildList[0].ChangeTokenToBoolean();
            if (m_Word == "not")
            {
                TokenValue = !a;
                return;
            }
            // The right side is evaluated even when the left already decides the result, so an
            // error in it is still raised for 'false and x'.
            ChildList[1].Execute();
            bool b = ChildList[1].ChangeTokenToBoolean();
            TokenValue = m_Word == "and" ? a && b : a || b;
        }
    }
}
