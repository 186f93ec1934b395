/*
 * Base for two-operand comparison nodes: the result type is bool and priority 1 places comparisons
 * below + and - but above and, or and not, so 'a + 1 = b and c' groups as ((a + 1) = b) and c.
 */
namespace GTA.ZENVOVEL.COMM.CommonClass.SyntaxAnalyse
{
    /// <summary>
    /// 比较运算符的基类：两个运算元素，结果为 bool
    /// </summary>
    public abstract class TokenCompare : TokenSymbol
    {
        /// <summary>
        /// 运算元素数量错误信息
        /// </summary>
        protected string m_ChildCountErrorInformation;

        public TokenCompare(int Index, int Length)
            : base(Index, Length)
        {
            TokenValueType = typeof(bool);
        }

        protected abstract void SetChildCountError();

        protected override void SetPriority()
        {
            m_Priority = 1;
        }

        /// <summary>
        /// 检查运算元素数量并先计算两个运算元素
        /// </summary>
        public override void Execute()
        {
            // The subclass sets its message first, so CheckChildCount reports an error specific to
            // that comparison.
            SetChildCountError();
            CheckChildCount(m_ChildCountErrorInformation);
            // Both sides are evaluated here, so a subclass can compare their TokenValue results
            // after calling this.
            ChildList[0].Execute();
            ChildList[1].Execute();
        }
    }
}
