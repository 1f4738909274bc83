namespace LinqToTwitter
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TestTools.UnitTesting.Adapter", "11.0.0.0")]
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.Retweet")]
    public class Retweet_Accessor : BaseShadow
    {
        
        protected static PrivateType m_privateType;
        
        static Retweet_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9" +
                    "", "LinqToTwitter.Retweet");
        }
        
        public Retweet_Accessor(PrivateObject a)
            : base(a)
        {
        }
        
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        public static Retweet_Accessor AttachShadow(object a)
        {
            return new Retweet_Accessor(new PrivateObject(a, m_privateType));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ID")]
        public string ID
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ID@0")]
            get
            {
                Type[] argumentTypes = new Type[0];
                object[] argumentValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_ID", argumentTypes, argumentValues)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ID@1")]
            set
            {
                Type[] argumentTypes = new Type[1];
                object[] argumentValues = new object[1];
                argumentTypes[0] = typeof(string);
                argumentValues[0] = value;
                m_privateObject.Invoke("set_ID", argumentTypes, argumentValues);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("CreatedAt")]
        public DateTime CreatedAt
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_CreatedAt@0")]
            get
            {
                Type[] argumentTypes = new Type[0];
                object[] argumentValues = new object[0];
                return ((System.DateTime)(m_privateObject.Invoke("get_CreatedAt", argumentTypes, argumentValues)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_CreatedAt@1")]
            set
            {
                Type[] argumentTypes = new Type[1];
                object[] argumentValues = new object[1];
                argumentTypes[0] = typeof(System.DateTime);
                argumentValues[0] = value;
                m_privateObject.Invoke("set_CreatedAt", argumentTypes, argumentValues);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("RetweetedUser")]
        public User RetweetedUser
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_RetweetedUser@0")]
            get
            {
                Type[] argumentTypes = new Type[0];
                object[] argumentValues = new object[0];
                return ((User)(m_privateObject.Invoke("get_RetweetedUser", argumentTypes, argumentValues)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_RetweetedUser@1")]
            set
            {
                Type[] argumentTypes = new Type[1];
                object[] argumentValues = new object[1];
                argumentTypes[0] = typeof(User);
                argumentValues[0] = value;
                m_privateObject.Invoke("set_RetweetedUser", argumentTypes, argumentValues);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Text")]
        public string Text
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Text@0")]
            get
            {
                Type[] argumentTypes = new Type[0];
                object[] argumentValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_Text", argumentTypes, argumentValues)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Text@1")]
            set
            {
                Type[] argumentTypes = new Type[1];
                object[] argumentValues = new object[1];
                argumentTypes[0] = typeof(string);
                argumentValues[0] = value;
                m_privateObject.Invoke("set_Text", argumentTypes, argumentValues);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Source")]
        public string Source
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Source@0")]
            get
            {
                Type[] argumentTypes = new Type[0];
                object[] argumentValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_Source", argumentTypes, argumentValues)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Source@1")]
            set
            {
                Type[] argumentTypes = new Type[1];
                object[] argumentValues = new object[1];
                argumentTypes[0] = typeof(string);
                argumentValues[0] = value;
                m_privateObject.Invoke("set_Source", argumentTypes, argumentValues);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Truncated")]
        public bool Truncated
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Truncated@0")]
            get
            {
                Type[] argumentTypes = new Type[0];
                object[] argumentValues = new object[0];
                return ((bool)(m_privateObject.Invoke("get_Truncated", argumentTypes, argumentValues)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Truncated@1")]
            set
            {
                Type[] argumentTypes = new Type[1];
                object[] argumentValues = new object[1];
                argumentTypes[0] = typeof(bool);
                argumentValues[0] = value;
                m_privateObject.Invoke("set_Truncated", argumentTypes, argumentValues);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("InReplyToStatusID")]
        public string InReplyToStatusID
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_InReplyToStatusID@0")]
            get
            {
                Type[] argumentTypes = new Type[0];
                object[] argumentValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_InReplyToStatusID", argumentTypes, argumentValues)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_InReplyToStatusID@1")]
            set
            {
                Type[] argumentTypes = new Type[1];
                object[] argumentValues = new object[1];
                argumentTypes[0] = typeof(string);
                argumentValues[0] = value;
                m_privateObject.Invoke("set_InReplyToStatusID", argumentTypes, argumentValues);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("InReplyToUserID")]
        public string InReplyToUserID
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_InReplyToUserID@0")]
            get
            {
                Type[] argumentTypes = new Type[0];
                object[] argumentValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_InReplyToUserID", argumentTypes, argumentValues)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_InReplyToUserID@1")]
            set
            {
                Type[] argumentTypes = new Type[1];
                object[] argumentValues = new object[1];
                argumentTypes[0] = typeof(string);
                argumentValues[0] = value;
                m_privateObject.Invoke("set_InReplyToUserID", argumentTypes, argumentValues);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Favorited")]
        public bool Favorited
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Favorited@0")]
            get
            {
                Type[] argumentTypes = new Type[0];
                object[] argumentValues = new object[0];
                return ((bool)(m_privateObject.Invoke("get_Favorited", argumentTypes, argumentValues)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Favorited@1")]
            set
            {
                Type[] argumentTypes = new Type[1];
                object[] argumentValues = new object[1];
                argumentTypes[0] = typeof(bool);
                argumentValues[0] = value;
                m_privateObject.Invoke("set_Favorited", argumentTypes, argumentValues);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("InReplyToScreenName")]
        public string InReplyToScreenName
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_InReplyToScreenName@0")]
            get
            {
                Type[] argumentTypes = new Type[0];
                object[] argumentValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_InReplyToScreenName", argumentTypes, argumentValues)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_InReplyToScreenName@1")]
            set
            {
                Type[] argumentTypes = new Type[1];
                object[] argumentValues = new object[1];
                argumentTypes[0] = typeof(string);
                argumentValues[0] = value;
                m_privateObject.Invoke("set_InReplyToScreenName", argumentTypes, argumentValues);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("RetweetCount")]
        public int RetweetCount
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_RetweetCount@0")]
            get
            {
                Type[] argumentTypes = new Type[0];
                object[] argumentValues = new object[0];
                return ((int)(m_privateObject.Invoke("get_RetweetCount", argumentTypes, argumentValues)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_RetweetCount@1")]
            set
            {
                Type[] argumentTypes = new Type[1];
                object[] argumentValues = new object[1];
                argumentTypes[0] = typeof(int);
                argumentValues[0] = value;
                m_privateObject.Invoke("set_RetweetCount", argumentTypes, argumentValues);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Retweeted")]
        public object Retweeted
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Retweeted@1")]
            set
            {
                Type[] argumentTypes = new Type[1];
                object[] argumentValues = new object[1];
                argumentTypes[0] = typeof(object);
                argumentValues[0] = ((value != null)
                    ? (((value is BaseShadow)
                            ? ((BaseShadow)value).Target
                            : value))
                    : value);
                m_privateObject.Invoke("set_Retweeted", argumentTypes, argumentValues);
            }
        }
    }
}
