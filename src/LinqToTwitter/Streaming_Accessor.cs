/*
 * Gives tests access to Streaming's members by invoking its property accessor methods by name
 * through the wrapped PrivateObject. There is no parameterless constructor here, so an accessor
 * comes from wrapping an existing PrivateObject or from passing a live Streaming object to
 * AttachShadow. Every getter invokes get_Name with an empty signature and casts the result. Every
 * setter invokes set_Name with a one-element value array and a matching one-element type array,
 * which together select the accessor by name and parameter types. The wrapped object is the only
 * state, so reads see whatever earlier sets or the object's own code left there.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
namespace LinqToTwitter
{
    [Shadowing("LinqToTwitter.Streaming")]
    public class Streaming_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;
        static Streaming_Accessor()
        {
            Streaming_Accessor.m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.Streaming");
        }
        public Streaming_Accessor(PrivateObject a) : base(a)
        {
        }
        public static PrivateType ShadowedType
        {
            get
            {
                return Streaming_Accessor.m_privateType;
            }
        }
        public static Streaming_Accessor AttachShadow(object a)
        {
            // Pairs the object with the resolved Streaming type, so member lookup uses that type's
            // definitions.
            return new Streaming_Accessor(new PrivateObject(a, Streaming_Accessor.m_privateType));
        }
        [Shadowing("CloseStream@0")]
        public void CloseStream()
        {
            // CloseStream takes no parameters, so both the argument array and the type array are
            // empty. The empty type array matches the parameterless overload.
            object[] array = new object[0];
            Type[] types = new Type[0];
            this.m_privateObject.Invoke("CloseStream", types, array);
        }
        [Shadowing("Type")]
        public StreamingType Type
        {
            // The number after @ matches how many arguments are passed to the invoked method: zero
            // for each getter and one for each setter.
            [Shadowing("get_Type@0")]
            get
            {
                object[] array = new object[0];
                Type[] types = new Type[0];
                return (StreamingType)this.m_privateObject.Invoke("get_Type", types, array);
            }
            [Shadowing("set_Type@1")]
            set
            {
                // Arguments go in as a boxed object array. Its length and order must line up with
                // the types array below.
                object[] array = new object[1];
                array[0] = value;
                Type[] types = new Type[1];
                // StreamingType is named explicitly so the lookup matches set_Type's declared
                // parameter.
                types[0] = typeof(StreamingType);
                this.m_privateObject.Invoke("set_Type", types, array);
            }
        }
        [Shadowing("Count")]
        public int Count
        {
            [Shadowing("get_Count@0")]
            get
            {
                object[] array = new object[0];
                Type[] types = new Type[0];
                // The boxed return value is unboxed to int, and that succeeds only when get_Count
                // returns an int.
                return (int)this.m_privateObject.Invoke("get_Count", types, array);
            }
            [Shadowing("set_Count@1")]
            set
            {
                object[] array = new object[1];
                array[0] = value;
                Type[] types = new Type[1];
                types[0] = typeof(int);
                this.m_privateObject.Invoke("set_Count", types, array);
            }
        }
        [Shadowing("Delimited")]
        public string Delimited
        {
            [Shadowing("get_Delimited@0")]
            get
            {
                object[] array = new object[0];
                Type[] types = new Type[0];
                return (string)this.m_privateObject.Invoke("get_Delimited", types, array);
            }
            [Shadowing("set_Delimited@1")]
            set
            {
                object[] array = new object[1];
                array[0] = value;
                Type[] types = new Type[1];
                // Supplying typeof(string) lets the setter be found even when value is null,
                // because the type comes from this array rather than from the argument.
                types[0] = typeof(string);
                this.m_privateObject.Invoke("set_Delimited", types, array);
            }
        }
        [Shadowing("Follow")]
        public string Follow
        {
            [Shadowing("get_Follow@0")]
            get
            {
                object[] array = new object[0];
                Type[] types = new Type[0];
                return (string)this.m_privateObject.Invoke("get_Follow", types, array);
            }
            [Shadowing("set_Follow@1")]
            set
            {
                object[] array = new object[1];
                array[0] = value;
                Type[] types = new Type[1];
                types[0] = typeof(string);
                this.m_privateObject.Invoke("set_Follow", types, array);
            }
        }
        [Shadowing("Track")]
        public string Track
        {
            [Shadowing("get_Track@0")]
            get
            {
                object[] array = new object[0];
                Type[] types = new Type[0];
                return (string)this.m_privateObject.Invoke("get_Track", types, array);
            }
            [Shadowing("set_Track@1")]
            set
            {
                object[] array = new object[1];
                array[0] = value;
                Type[] types = new Type[1];
                types[0] = typeof(string);
                this.m_privateObject.Invoke("set_Track", types, array);
            }
        }
        [Shadowing("Locations")]
        public string Locations
        {
            [Shadowing("get_Locations@0")]
            get
            {
                object[] array = new object[0];
                Type[] types = new Type[0];
                return (string)this.m_privateObject.Invoke("get_Locations", types, array);
            }
            [Shadowing("set_Locations@1")]
            set
            {
                object[] array = new object[1];
                array[0] = value;
                Type[] types = new Type[1];
                types[0] = typeof(string);
                this.m_privateObject.Invoke("set_Locations", types, array);
            }
        }
        [Shadowing("TwitterExecutor")]
        public ITwitterExecute TwitterExecutor
        {
            [Shadowing("get_TwitterExecutor@0")]
            get
            {
                object[] array = new object[0];
                Type[] types = new Type[0];
                // The result is cast to the interface, so whatever implementation the object holds
                // comes back typed as ITwitterExecute.
                return (ITwitterExecute)this.m_privateObject.Invoke("get_TwitterExecutor", types, array);
            }
            [Shadowing("set_TwitterExecutor@1")]
            set
            {
                object[] array = new object[1];
                array[0] = value;
                Type[] types = new Type[1];
                // The interface type, not an implementation type, matches set_TwitterExecutor's
                // parameter, so any ITwitterExecute implementation can be passed in.
                types[0] = typeof(ITwitterExecute);
                this.m_privateObject.Invoke("set_TwitterExecutor", types, array);
            }
        }
    }
}
