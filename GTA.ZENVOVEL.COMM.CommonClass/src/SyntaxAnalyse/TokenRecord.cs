/*
 * Base of every expression token, holding its offset and length in the source text, its priority,
 * the child count it expects, the value it computes and the child tokens it evaluates. The
 * constructor calls the overridden SetPriority and SetChildCount before any derived constructor
 * body runs, so those overrides can only set constants. In the shown subclasses, Execute runs the
 * children first, then reads their values through the Change methods, which also rewrite each
 * child's stored value and type.
 */
using System;
using System.Collections.Generic;


namespace GTA.ZENVOVEL.COMM.CommonClass.SyntaxAnalyse {
    public abstract class TokenRecord {
        /// <summary>
        /// 同级表达式数量
        /// </summary>
        protected int m_ChildCount = 0;

        /// <summary>
        /// Token项在文字块中的偏移位置
        /// </summary>
        int m_Index;

        /// <summary>
        /// Token项的优先级，数字越大，优先级越高
        /// </summary>
        protected int m_Priority;

        /// <summary>
        /// Token项在文字块中的长度
        /// </summary>
        int m_Length;

        /// <summary>
        /// Token项值的类型
        /// </summary>
        System.Type m_TokenValueType;

        /// <summary>
        /// Token项的子级对象
        /// </summary>
        private List<TokenRecord> m_ChildList = new List<TokenRecord>();

        /// <summary>
        /// 内部运算使用Token项值
        /// </summary>
        object m_TokenValue;


        public abstract void Execute();

        protected abstract void SetChildCount();

        protected abstract void SetPriority();

        public TokenRecord(int Index, int Length) {
            m_Index = Index;
            m_Length = Length;
            SetPriority();
            SetChildCount();
        }

        public int Index {
            get {
                return m_Index;
            }
        }

        public int Priority {
            get {
                return m_Priority;
            }
        }

        public int Length {
            get {
                return m_Length;
            }
        }

        public System.Type TokenValueType {
            get {
                return m_TokenValueType;
            }
            set {
                m_TokenValueType = value;
            }
        }



        public object TokenValue {
            get {
                return m_TokenValue;
            }
            set {
                m_TokenValue = value;
            }
        }

        public override string ToString() {
            // Gives a label such as TypeName_value_System.Double; the value and its type must both
            // be set first.
            return this.GetType().Name + "_" + GetValueString() + "_" + TokenValueType.ToString();
        }

        /// <summary>
        /// 获取Token项的值 
        /// </summary>
        public string GetValueString() {
            return this.TokenValue.ToString();
        }

        /// <summary>
        /// Token项的子级对象
        /// </summary>
        public List<TokenRecord> ChildList {
            get {
                return m_ChildList;
            }
            set {
                m_ChildList = value;
            }
        }

        /// <summary>
        /// Throws a SyntaxException with this token's position when the child count differs from
        /// the one set by SetChildCount; subclasses call it before indexing ChildList.
        /// </summary>
        internal void CheckChildCount(string ErrorInformation) {
            if(m_ChildList.Count != m_ChildCount) {
                throw new SyntaxException(m_Index, m_Length, ErrorInformation);
            }
        }

        /// <summary>
        /// 将Token项的运算值转换为字符串
        /// </summary>
        internal string ChangeTokenToString() {
            string tmpString = this.TokenValue.ToString();
            this.TokenValue = tmpString;
            this.TokenValueType = typeof(string);
            return tmpString;
        }

        /// <summary>
        /// 将Token项的运算值转换为double型
        /// </summary>
        /// <param name="ErrorInformation">自定义错误描述信息</param>
        internal double ChangeTokenToDouble(string ErrorInformation) {
            double tmp;
            if(this.TokenValueType != typeof(double)) {
                if(double.TryParse(this.TokenValue.ToString(), out tmp)) {
                    this.TokenValueType = typeof(double);
                    this.TokenValue = tmp;
                } else {
                    throw new SyntaxException(m_Index, m_Length, ErrorInformation);
                }
            } else {
                tmp = (double)this.TokenValue;
            }
            return tmp;
        }

        /// <summary>
        /// 将Token项的运算值转换为bool型
        /// </summary>
        internal bool ChangeTokenToBoolean() {
            bool ret = false;
            if(TokenValueType == typeof(string)) {
                switch(this.TokenValue.ToString().Trim().ToLower()) {
                    case "true":
                        ret = (bool)(this.TokenValue = true);
                        break;
                    default:
                        ret = (bool)(this.TokenValue = false);
                        break;
                }
                this.TokenValueType = typeof(bool);
            } else if(TokenValueType == typeof(double)) {
                if(Convert.ToInt32(this.TokenValue) == 0) {
                    ret = (bool)(this.TokenValue = false);
                } else {
                    ret = (bool)(this.TokenValue = true);
                }
                this.TokenValueType = typeof(bool);
            } else if(TokenValueType == typeof(bool)) {
                ret = (bool)this.TokenValue;
            }
            return ret;
        }

    }
}
