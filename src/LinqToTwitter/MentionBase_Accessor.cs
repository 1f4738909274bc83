/*
 * Gives tests access to non-public members of LinqToTwitter.MentionBase: an instance method taking
 * an XElement, a generic static helper that takes an element, two names, a flag and a factory, and
 * the Start and End properties. Instance members go through the wrapped PrivateObject, and the
 * static helper goes through the type handle. The properties are reached by invoking their
 * get_Start, set_Start, get_End and set_End accessor methods by name.
 */
namespace LinqToTwitter
{
    using Microsoft.VisualStudio.TestTools.UnitTesting; // For PrivateObject and PrivateType
    using LinqToTwitter;
    using System;
    using System.Collections.Generic;
    using System.Xml.Linq;
    
    
    [ShadowingAttribute("LinqToTwitter.MentionBase")]
    public class MentionBase_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        protected static PrivateType m_privateType;
        
        static MentionBase_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.MentionBase");
        }

        public MentionBase_Accessor(PrivateObject a) : 
                base(a)
        {
        }
        
        public static new PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        public static MentionBase_Accessor AttachShadow(object a)
        {
            return new MentionBase_Accessor(new PrivateObject(a, m_privateType));
        }

        
        // Shadow method 'SetStartEndValues' method '.XElement' overload.
        [ShadowingAttribute("SetStartEndValues@1")]
        public void SetStartEndValues(global::System.Xml.Linq.XElement element)
        {
            Type[] types = new Type[1];
            object[] arguments = new object[1];
            types[0] = typeof(global::System.Xml.Linq.XElement);
            arguments[0] = element;


            // The target returns nothing, so the result of Invoke is discarded. Any effect the
            // call has must be read back through other members of the same wrapped object.
            m_privateObject.Invoke("SetStartEndValues", types, arguments);
        }
        
        // Shadow static 'ProcessMentions' method '.XElement, string, string, bool, <TMention>' overload.
        [ShadowingAttribute("ProcessMentions@5")]
        public static global::System.Collections.Generic.IEnumerable<TMention> ProcessMentions<TMention>(global::System.Xml.Linq.XElement entities, string collectionName, string elementName, bool requiresStart, global::System.Func<global::System.Xml.Linq.XElement, TMention> createMention)
        {
            Type[] types = new Type[5];
            object[] arguments = new object[5];
            types[0] = typeof(global::System.Xml.Linq.XElement);
            types[1] = typeof(string);
            types[2] = typeof(string);
            types[3] = typeof(bool);
            types[4] = typeof(global::System.Func<global::System.Xml.Linq.XElement, TMention>);
            arguments[0] = entities;
            arguments[1] = collectionName;
            arguments[2] = elementName;
            arguments[3] = requiresStart;
            arguments[4] = createMention;
            // The type argument of the generic method is supplied separately, closing
            // ProcessMentions over the caller's TMention. For example, with TMention as string the
            // lookup expects Func<XElement, string> as the fifth parameter.
            Type[] genericArguments = new Type[1];
            genericArguments[0] = typeof(TMention);


            object invoked = m_privateType.InvokeStatic("ProcessMentions", types, arguments, genericArguments);
            // If the declared return type were a shadow class, the raw result would be wrapped
            // through that class's static AttachShadow. IEnumerable<TMention> is an interface, so
            // IsSubclassOf returns false and the raw result is returned as is.
            Type returnType = typeof(global::System.Collections.Generic.IEnumerable<TMention>);
            object result = invoked;


            if (returnType.IsSubclassOf(typeof(global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)))
            {
                System.Reflection.MethodInfo attachMethodInfo = returnType.GetMethod("AttachShadow");
                object[] attachParams = new object[1];
                attachParams[0] = invoked;
                result = attachMethodInfo.Invoke(null, attachParams);
            }


            return ((global::System.Collections.Generic.IEnumerable<TMention>)(result));
        }
        
        // Shadow property 'Start' of type 'Int32'
        [ShadowingAttribute("Start")]
        public int Start
        {
            [ShadowingAttribute("get_Start@0")]
            get
            {
                // Empty type and argument arrays select the parameterless getter, whose key is
                // get_Start@0.
                Type[] types = new Type[0];
                object[] arguments = new object[0];


                return ((int)(m_privateObject.Invoke("get_Start", types, arguments)));
            }
            [ShadowingAttribute("set_Start@1")]
            set
            {
                Type[] types = new Type[1];
                object[] arguments = new object[1];
                types[0] = typeof(int);
                // The value is boxed and matched by typeof(int), which selects the one-parameter
                // setter.
                arguments[0] = value;


                m_privateObject.Invoke("set_Start", types, arguments);
            }
        }
        
        // Shadow property 'End' of type 'Int32'
        [ShadowingAttribute("End")]
        public int End
        {
            [ShadowingAttribute("get_End@0")]
            get
            {
                Type[] types = new Type[0];
                object[] arguments = new object[0];


                // Works the same way as Start, using the get_End and set_End accessors on the same
                // wrapped object.
                return ((int)(m_privateObject.Invoke("get_End", types, arguments)));
            }
            [ShadowingAttribute("set_End@1")]
            set
            {
                Type[] types = new Type[1];
                object[] arguments = new object[1];
                types[0] = typeof(int);
                arguments[0] = value;


                m_privateObject.Invoke("set_End", types, arguments);
            }
        }
    }
}
