/*
 * Raised by SyntaxAnalyse for a bad expression, keeping the character offset and length so a
 * caller can select the faulty text.
 */
using System;

namespace GTA.ZENVOVEL.COMM.CommonClass.SyntaxAnalyse
{
    /// <summary>
    /// 语法错误：Index、Length 为出错文字在表达式中的位置和长度
    /// </summary>
    public class SyntaxException : Exception
    {
        private int m_Index;
        private int m_Length;

        public SyntaxException(int Index, int Length, string Message)
            : base(Message)
        {
            m_Index = Index;
            m_Length = Length;
        }

        public int Index { get { return m_Index; } }

        public int Length { get { return m_Length; } }
    }
}
