/*
 * Evaluates a small expression language: Analyse splits the text into regex matches, a
 * precedence-climbing parser turns them into a tree of TokenRecord nodes, and executing the root
 * computes the result. ParseExpression and ParseOperand share the token list and the m_Position
 * cursor, so each parse step consumes tokens from the left. When Path is set, the Word list in
 * that XML file limits which operators, brackets and function names are accepted. Every error is
 * raised as a SyntaxException carrying the offset and length of the offending text.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Xml;

namespace GTA.ZENVOVEL.COMM.CommonClass.SyntaxAnalyse
{
    /// <summary>
    /// 表达式分析：把表达式切分为 Token 项，按优先级组成运算树并计算其值。
    /// 支持数字、'字符串'、( )、+ - * / mod、= &gt; &lt;、and or not、left(s,n)、right(s,n)、atan(x)、atan2(y,x)。
    /// </summary>
    public class SyntaxAnalyse
    {
        /// <summary>
        /// 词法规则文件 LexicalAnalyzer.xml 的位置，由调用方在分析前设置：文件中的 Word 为表达式可用的运算符、括号和函数；
        /// 未设置时可用本类的全部运算符
        /// </summary>
        public static string Path;

        /// <summary>
        /// Lowercased words allowed by the rules file; null means no restriction.
        /// </summary>
        private HashSet<string> m_Words;

        /// <summary>
        /// Skips leading whitespace, then matches a number (group 1), a single-quoted string
        /// without its quotes (group 2), an identifier (group 3) or any one other character (group
        /// 4). Match.Index includes the skipped whitespace.
        /// </summary>
        private static readonly Regex m_Lexer = new Regex(@"\s*(?:(\d+(?:\.\d+)?)|'([^']*)'|([A-Za-z_]\w*)|(\S))", RegexOptions.Compiled);

        /// <summary>
        /// Tokens of the current expression and the index of the next one to parse; each Analyse
        /// call resets both, so one instance must not parse two expressions at once.
        /// </summary>
        private List<Match> m_Tokens;
        private int m_Position;

        /// <summary>
        /// 计算表达式的值；表达式有误时抛出 SyntaxException（Index、Length 指出出错文字）
        /// </summary>
        public object Analyse(string Expression)
        {
            m_Tokens = new List<Match>();
            // Matching stops where no token fits, such as trailing spaces. An unclosed quote does
            // not match group 2, so the quote becomes a group 4 token and is rejected later as an
            // unknown element.
            for (Match m = m_Lexer.Match(Expression); m.Success && m.Length > 0; m = m.NextMatch())
            {
                m_Tokens.Add(m);
            }
            m_Position = 0;
            m_Words = null;
            // Path is static, so setting it affects every instance, and the rules file is reloaded
            // on every call.
            if (!string.IsNullOrEmpty(Path))
            {
                if (!System.IO.File.Exists(Path))
                {
                    throw new SyntaxException(0, 0, "找不到词法规则文件：" + Path);
                }
                XmlDocument rules = new XmlDocument();
                rules.Load(Path);
                m_Words = new HashSet<string>();
                foreach (XmlElement word in rules.SelectNodes("//Word"))
                {
                    // Lowercased to match the lowercased tokens they are checked against.
                    m_Words.Add(word.GetAttribute("Text").ToLower());
                }
            }
            // Checked after the rules file, so a missing rules file is reported even for an empty
            // expression.
            if (m_Tokens.Count == 0)
            {
                throw new SyntaxException(0, Expression.Length, "表达式为空");
            }
            // int.MinValue lets every operator be taken at the top level.
            TokenRecord root = ParseExpression(int.MinValue);
            // Leftover tokens mean the parser stopped at something that is not an operator, e.g.
            // '1 2' stops before 2.
            if (m_Position < m_Tokens.Count)
            {
                throw Error(m_Tokens[m_Position], "缺少运算符");
            }
            // Execute evaluates the children before the root value is read.
            root.Execute();
            return root.TokenValue;
        }

        /// <summary>
        /// Precedence climbing: operators with Priority at least minPriority are taken, and their
        /// right side is parsed with Priority+1 so equal priorities group to the left. Example
        /// 1-2-3: the right side of the first - is parsed with minimum 3 and stops before the
        /// second -, giving (1-2)-3 = -4. For 1+2*3 the * (priority 3) passes minimum 3, giving
        /// 1+(2*3) = 7.
        /// </summary>
        private TokenRecord ParseExpression(int minPriority)
        {
            TokenRecord left = ParseOperand();
            TokenRecord op;
            // A token that is not an operator, or one below minPriority, ends the loop without
            // being consumed.
            while (m_Position < m_Tokens.Count && (op = CreateOperator(m_Tokens[m_Position])) != null && op.Priority >= minPriority)
            {
                m_Position++;
                op.ChildList.Add(left);
                op.ChildList.Add(ParseExpression(op.Priority + 1));
                left = op;
            }
            return left;
        }

        private TokenRecord ParseOperand()
        {
            // Running out of tokens where an operand is needed, as in '1+', blames the last token;
            // Analyse has already made sure the list is not empty.
            if (m_Position >= m_Tokens.Count)
            {
                Match last = m_Tokens[m_Tokens.Count - 1];
                throw new SyntaxException(last.Index, last.Length, "缺少运算元素");
            }
            Match m = m_Tokens[m_Position++];
            // The matching group holds the text without leading whitespace, so its Index and
            // Length locate the element exactly.
            Group g = m.Groups[1].Success ? m.Groups[1] : m.Groups[2].Success ? m.Groups[2] : m.Groups[3].Success ? m.Groups[3] : m.Groups[4];
            if (m.Groups[1].Success)
            {
                // Numbers always become double, parsed with the invariant culture so '.' is the
                // decimal separator whatever the system locale.
                return new TokenConstant(g.Index, g.Length, double.Parse(g.Value, CultureInfo.InvariantCulture));
            }
            if (m.Groups[2].Success)
            {
                // String constants are not checked against the rules file; their position is that
                // of the text inside the quotes.
                return new TokenConstant(g.Index, g.Length, g.Value);
            }
            // Identifiers and symbols are lowercased, so AND, Left and left are the same word.
            string word = g.Value.ToLower();
            if (m_Words != null && !m_Words.Contains(word))
            {
                throw new SyntaxException(g.Index, g.Length, "无法识别的运算元素：" + g.Value);
            }
            if (word == "(")
            {
                TokenRecord bracket = new TokenLeftBracket(g.Index, g.Length);
                // A bracket restarts at int.MinValue, so any operator may appear inside it, and
                // keeps the inner tree as its only child.
                bracket.ChildList.Add(ParseExpression(int.MinValue));
                Expect(")", "缺少右括号");
                return bracket;
            }
            if (word == "not")
            {
                TokenRecord not = new TokenLogic(g.Index, g.Length, word);
                // The operand of not is parsed at priority 1, so a comparison stays inside it but
                // and/or do not: 'not a = b' is not(a = b), while 'not a and b' is (not a) and b.
                not.ChildList.Add(ParseExpression(not.Priority + 1));
                return not;
            }
            // Any other word in operand position must be a function name; the '-' of '-5', an
            // 'and', or the ')' of 'left()' reaches the error below.
            TokenRecord method = word == "left" ? new TokenLeft(g.Index, g.Length)
                : word == "right" ? new TokenRight(g.Index, g.Length)
                : word == "atan" ? new TokenAtan(g.Index, g.Length)
                : word == "atan2" ? (TokenRecord)new TokenAtan2(g.Index, g.Length) : null;
            if (method == null)
            {
                throw new SyntaxException(g.Index, g.Length, "无法识别的运算元素：" + g.Value);
            }
            Expect("(", "函数缺少左括号");
            do
            {
                // Each argument is a full expression; the number of arguments is not checked here.
                method.ChildList.Add(ParseExpression(int.MinValue));
            }
            while (m_Position < m_Tokens.Count && Text(m_Tokens[m_Position]) == "," && ++m_Position > 0);
            Expect(")", "函数缺少右括号");
            return method;
        }

        /// <summary>
        /// Returns null when the token is not an operator or the rules file excludes it, which
        /// tells ParseExpression to stop.
        /// </summary>
        private TokenRecord CreateOperator(Match m)
        {
            string word = Text(m).ToLower();
            if (m_Words != null && !m_Words.Contains(word))
            {
                return null;
            }
            // Offset of the trimmed word: for ' mod' with Index 3 and Length 4 it is 4.
            int index = m.Index + m.Length - word.Length;
            switch (word)
            {
                case "+":
                case "-":
                case "*":
                case "/":
                    // + and - get priority 2, * and / priority 3, set in the TokenArithmetic
                    // constructor.
                    return new TokenArithmetic(index, 1, word[0]);
                case "mod":
                    return new TokenMod(index, word.Length);
                case "=":
                    return new TokenEqual(index, 1);
                case ">":
                    return new TokenGreatThan(index, 1);
                case "<":
                    return new TokenLessThan(index, 1);
                case "and":
                case "or":
                    return new TokenLogic(index, word.Length, word);
                default:
                    return null;
            }
        }

        private void Expect(string text, string message)
        {
            if (m_Position >= m_Tokens.Count || Text(m_Tokens[m_Position]) != text)
            {
                // At the end of input there is no current token, so the last one is blamed
                // instead.
                Match at = m_Tokens[Math.Min(m_Position, m_Tokens.Count - 1)];
                throw new SyntaxException(at.Index, at.Length, message);
            }
            m_Position++;
        }

        private static string Text(Match m)
        {
            // Drops the whitespace the regex allows before each token.
            return m.Value.TrimStart();
        }

        /// <summary>
        /// Covers only the visible text of a token, with the same offset arithmetic as
        /// CreateOperator.
        /// </summary>
        private static SyntaxException Error(Match m, string message)
        {
            string text = Text(m);
            return new SyntaxException(m.Index + m.Length - text.Length, text.Length, message);
        }
    }
}
