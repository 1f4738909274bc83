/*
 * Lets tests drive the generic LinqToTwitter.StreamingRequestProcessor target by reflection. The
 * static constructor resolves the closed target type once per T, and AttachShadow binds a target
 * object to it. Every member then forwards through m_privateObject.Invoke. The Build methods each
 * take a parameter dictionary and hand back a Request. Properties such as Type, Count, Track and
 * Locations read and write the wrapped target through its accessor methods. Setters write to the
 * target object itself, so a value set here is what a later forwarded call finds on that object.
 */
namespace LinqToTwitter
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;


    [Shadowing(@"LinqToTwitter.StreamingRequestProcessor`1")]
    public class StreamingRequestProcessor_Accessor<T> : BaseShadow, IRequestProcessor_Accessor<T>
    {
        /// <summary>
        /// Holds the target type for this closed T, shared by all wrappers of the same T.
        /// </summary>
        protected static PrivateType m_privateType;

        static StreamingRequestProcessor_Accessor()
        {
            // Runs once per closed T. The type name comes from BaseShadow.GetTargetType for this
            // wrapper's closed generic type, so StreamingRequestProcessor_Accessor<A> and
            // StreamingRequestProcessor_Accessor<B> each get their own PrivateType.
            m_privateType = new PrivateType(
                "LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9",
                BaseShadow.GetTargetType(typeof(StreamingRequestProcessor_Accessor<>).MakeGenericType(typeof(T))).FullName);
        }

        public StreamingRequestProcessor_Accessor(PrivateObject privateObject)
            : base(privateObject)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static StreamingRequestProcessor_Accessor<T> AttachShadow(object target)
        {
            return new StreamingRequestProcessor_Accessor<T>(new PrivateObject(target, m_privateType));
        }

        [Shadowing("GetParameters@1")]
        public Dictionary<string, string> GetParameters(LambdaExpression lambdaExpression)
        {
            // The type array names LambdaExpression exactly, so the target method must take that
            // parameter type. The result is cast to Dictionary<string, string>, and any other
            // returned type throws InvalidCastException.
            object param0 = m_privateObject.Invoke("GetParameters", new System.Type[] {
                        typeof(LambdaExpression)
                    }, new object[] {
                        lambdaExpression
                    });
            return ((Dictionary<string, string>)(param0));
        }

        [Shadowing("BuildUrl@1")]
        public Request BuildUrl(Dictionary<string, string> parameters)
        {
            // BuildUrl and each Build method below share one pattern. Each passes one
            // Dictionary<string, string> argument, invokes the target method of the same name and
            // casts the result to Request. They differ only in which target method they reach.
            object param0 = m_privateObject.Invoke("BuildUrl", new System.Type[] {
                        typeof(Dictionary<string, string>)
                    }, new object[] {
                        parameters
                    });
            return ((Request)(param0));
        }

        [Shadowing("BuildFilterUrl@1")]
        public Request BuildFilterUrl(Dictionary<string, string> parameters)
        {
            // Reaches the target's BuildFilterUrl with the caller's dictionary. A null result
            // comes back as a null Request.
            object param0 = m_privateObject.Invoke("BuildFilterUrl", new System.Type[] {
                        typeof(Dictionary<string, string>)
                    }, new object[] {
                        parameters
                    });
            return ((Request)(param0));
        }

        [Shadowing("BuildFirehoseUrl@1")]
        public Request BuildFirehoseUrl(Dictionary<string, string> parameters)
        {
            // Same forwarding as BuildFilterUrl, aimed at the target's BuildFirehoseUrl.
            object param0 = m_privateObject.Invoke("BuildFirehoseUrl", new System.Type[] {
                        typeof(Dictionary<string, string>)
                    }, new object[] {
                        parameters
                    });
            return ((Request)(param0));
        }

        [Shadowing("BuildLinksUrl@1")]
        public Request BuildLinksUrl(Dictionary<string, string> parameters)
        {
            object param0 = m_privateObject.Invoke("BuildLinksUrl", new System.Type[] {
                        typeof(Dictionary<string, string>)
                    }, new object[] {
                        parameters
                    });
            return ((Request)(param0));
        }

        [Shadowing("BuildRetweetUrl@1")]
        public Request BuildRetweetUrl(Dictionary<string, string> parameters)
        {
            object param0 = m_privateObject.Invoke("BuildRetweetUrl", new System.Type[] {
                        typeof(Dictionary<string, string>)
                    }, new object[] {
                        parameters
                    });
            return ((Request)(param0));
        }

        [Shadowing("BuildSampleUrl@1")]
        public Request BuildSampleUrl(Dictionary<string, string> parameters)
        {
            object param0 = m_privateObject.Invoke("BuildSampleUrl", new System.Type[] {
                        typeof(Dictionary<string, string>)
                    }, new object[] {
                        parameters
                    });
            return ((Request)(param0));
        }

        [Shadowing("ProcessResults@1")]
        public System.Collections.Generic.List<T> ProcessResults(string notUsed)
        {
            // The argument is forwarded as given, including null. The parameter type is fixed in
            // the type array rather than taken from the value.
            object param0 = m_privateObject.Invoke("ProcessResults", new System.Type[] {
                        typeof(string)
                    }, new object[] {
                        notUsed
                    });
            return ((System.Collections.Generic.List<T>)(param0));
        }

        [Shadowing("BaseUrl")]
        public string BaseUrl
        {
            [Shadowing("get_BaseUrl@0")]
            get
            {
                // Empty type and argument arrays select the parameterless get_BaseUrl accessor on
                // the target.
                object param0 = m_privateObject.Invoke("get_BaseUrl", new System.Type[0], new object[0]);
                return ((string)(param0));
            }
            [Shadowing("set_BaseUrl@1")]
            set
            {
                m_privateObject.Invoke("set_BaseUrl", new System.Type[] {
                            typeof(string)
                        }, new object[] {
                            value
                        });
            }
        }

        [Shadowing("TwitterExecutor")]
        public ITwitterExecute TwitterExecutor
        {
            [Shadowing("get_TwitterExecutor@0")]
            get
            {
                // Returns whatever executor the target currently holds. The cast to
                // ITwitterExecute lets null and any implementing object through.
                object param0 = m_privateObject.Invoke("get_TwitterExecutor", new System.Type[0], new object[0]);
                return ((ITwitterExecute)(param0));
            }
            [Shadowing("set_TwitterExecutor@1")]
            set
            {
                // Giving typeof(ITwitterExecute) as the parameter type means null or any
                // implementing object can be passed while still matching the setter.
                m_privateObject.Invoke("set_TwitterExecutor", new System.Type[] {
                            typeof(ITwitterExecute)
                        }, new object[] {
                            value});
            }
        }

        [Shadowing("Type")]
        public StreamingType Type
        {
            [Shadowing("get_Type@0")]
            get
            {
                // The cast expects the getter's returned object to be a StreamingType. Anything
                // else makes it throw.
                object param0 = m_privateObject.Invoke("get_Type", new System.Type[0], new object[0]);
                return ((StreamingType)(param0));
            }
            [Shadowing("set_Type@1")]
            set
            {
                m_privateObject.Invoke("set_Type", new System.Type[] {
                            typeof(StreamingType)
                        }, new object[] {
                            value});
            }
        }

        [Shadowing("Count")]
        public int Count
        {
            [Shadowing("get_Count@0")]
            get
            {
                // This unboxes to int, so the boxed result must be an int. A null result throws
                // NullReferenceException rather than giving zero.
                object param0 = m_privateObject.Invoke("get_Count", new System.Type[0], new object[0]);
                return ((int)(param0));
            }
            [Shadowing("set_Count@1")]
            set
            {
                // typeof(int) makes the lookup match only a setter whose parameter is exactly int.
                // The value is boxed into the argument array.
                m_privateObject.Invoke("set_Count", new System.Type[] {
                            typeof(int)
                        }, new object[] {
                            value});
            }
        }

        [Shadowing("Delimited")]
        public string Delimited
        {
            [Shadowing("get_Delimited@0")]
            get
            {
                // Read back as a string, so a null stored on the target comes through as null.
                object param0 = m_privateObject.Invoke("get_Delimited", new System.Type[0], new object[0]);
                return ((string)(param0));
            }
            [Shadowing("set_Delimited@1")]
            set
            {
                m_privateObject.Invoke("set_Delimited", new System.Type[] {
                            typeof(string)
                        }, new object[] {
                            value});
            }
        }

        [Shadowing("Follow")]
        public string Follow
        {
            [Shadowing("get_Follow@0")]
            get
            {
                // Follow, Track and Locations repeat the string getter and setter pattern of
                // Delimited. Each reaches its own accessor pair on the target by name.
                object param0 = m_privateObject.Invoke("get_Follow", new System.Type[0], new object[0]);
                return ((string)(param0));
            }
            [Shadowing("set_Follow@1")]
            set
            {
                m_privateObject.Invoke("set_Follow", new System.Type[] {
                            typeof(string)
                        }, new object[] {
                            value});
            }
        }

        [Shadowing("Track")]
        public string Track
        {
            [Shadowing("get_Track@0")]
            get
            {
                object param0 = m_privateObject.Invoke("get_Track", new System.Type[0], new object[0]);
                return ((string)(param0));
            }
            [Shadowing("set_Track@1")]
            set
            {
                // As with the other string setters, the explicit typeof(string) lets a null value
                // be written without breaking the method lookup.
                m_privateObject.Invoke("set_Track", new System.Type[] {
                            typeof(string)
                        }, new object[] {
                            value});
            }
        }

        [Shadowing("Locations")]
        public string Locations
        {
            [Shadowing("get_Locations@0")]
            get
            {
                // The string cast passes null through, so callers should expect null when the
                // target has no value set.
                object param0 = m_privateObject.Invoke("get_Locations", new System.Type[0], new object[0]);
                return ((string)(param0));
            }
            [Shadowing("set_Locations@1")]
            set
            {
                m_privateObject.Invoke("set_Locations", new System.Type[] {
                            typeof(string)
                        }, new object[] {
                            value});
            }
        }
    }
}
