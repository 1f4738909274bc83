namespace LinqToTwitter
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    /// <summary>
    /// This class is used to test the internal members of the type ListAction.
    /// </summary>
    [Shadowing("LinqToTwitter.ListAction")]
    public class ListAction_Accessor : BaseShadow
    {
        
        /// <summary>
        /// The (private) type of the accessor object.
        /// </summary>
        protected static PrivateType m_privateType;
        
        /// <summary>
        /// The strong name must match the library build under test, or every member here fails.
        /// </summary>
        static ListAction_Accessor()
        {
            // Create the (private) PrivateType instance for the accessed type.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.ListAction");
        }

        /// <summary>
        /// Initializes a new accessor instance.
        /// </summary>
        public ListAction_Accessor() : 
                base(new PrivateObject(m_privateType.ReferencedType, ((object[])(null))))
        {
        }
        
        /// <summary>
        /// Wraps a PrivateObject the caller already holds.
        /// </summary>
        public ListAction_Accessor(PrivateObject target) : 
                base(target)
        {
        }

        /// <summary>
        /// Provides the PrivateType instance for this accessor class.
        /// </summary>
        public static PrivateType ShadowedType
        {
            get
            {
                // Gives access to static fields without an instance.
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Attaches a shadow object to an instance of the shadow object type, i.e. this
        /// constructor gets a new accessor for an existing object instance (example can be an
        /// object returned from a call to an internal method).
        /// </summary>
        /// <param name="target">An accessed object of type LinqToTwitter.ListAction.</param>
        /// <returns>An accessor instance of type ListAction_Accessor</returns>
        public static ListAction_Accessor AttachShadow(object target)
        {
            // Wraps a boxed ListAction value; changes through this accessor affect only that box.
            return new ListAction_Accessor(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// Provides access to the member value__ that is declared private in
        /// the type ListAction for unit-testing purposes.
        /// </summary>
        [Shadowing("value__")]
        public int value__
        {
            get
            {
                // Reads the raw integer behind the boxed enum value.
                return ((int)(m_privateObject.GetField("value__")));
            }
            // Writes go only to the boxed copy this accessor holds.
            set
            {
                m_privateObject.SetField("value__", value);
            }
        }
        
        /// <summary>
        /// Provides access to the member Create that is declared private in
        /// the type ListAction for unit-testing purposes.
        /// </summary>
        [Shadowing("Create")]
        public static ListAction_Accessor Create
        {
            get
            {
                // Unlike ListType, these members are returned wrapped in accessors, so the raw
                // field value is fetched as object first.
                object value = m_privateType.GetStaticField("Create");
                // A null field value can't be wrapped, so null goes back as is; otherwise the
                // value is attached to a new accessor.
                if ((value == null))
                {
                    return ((ListAction_Accessor)(value));
                }
                else
                {
                    // Each call makes a new accessor around a new box, so two reads don't share
                    // state.
                    return AttachShadow(value);
                }
            }
        }
        
        /// <summary>
        /// Provides access to the member Update that is declared private in
        /// the type ListAction for unit-testing purposes.
        /// </summary>
        [Shadowing("Update")]
        public static ListAction_Accessor Update
        {
            get
            {
                // Same pattern as Create: null comes back as null, anything else is wrapped.
                object value = m_privateType.GetStaticField("Update");
                if ((value == null))
                {
                    return ((ListAction_Accessor)(value));
                }
                else
                {
                    return AttachShadow(value);
                }
            }
        }
        
        /// <summary>
        /// Provides access to the member Delete that is declared private in
        /// the type ListAction for unit-testing purposes.
        /// </summary>
        [Shadowing("Delete")]
        public static ListAction_Accessor Delete
        {
            get
            {
                // Same null check and wrapping as Create.
                object value = m_privateType.GetStaticField("Delete");
                if ((value == null))
                {
                    return ((ListAction_Accessor)(value));
                }
                else
                {
                    return AttachShadow(value);
                }
            }
        }
        
        /// <summary>
        /// Provides access to the member AddMember that is declared private in
        /// the type ListAction for unit-testing purposes.
        /// </summary>
        [Shadowing("AddMember")]
        public static ListAction_Accessor AddMember
        {
            get
            {
                // Same null check and wrapping as Create.
                object value = m_privateType.GetStaticField("AddMember");
                if ((value == null))
                {
                    return ((ListAction_Accessor)(value));
                }
                else
                {
                    return AttachShadow(value);
                }
            }
        }
        
        /// <summary>
        /// Provides access to the member AddMemberRange that is declared private in
        /// the type ListAction for unit-testing purposes.
        /// </summary>
        [Shadowing("AddMemberRange")]
        public static ListAction_Accessor AddMemberRange
        {
            get
            {
                // Same null check and wrapping as Create.
                object value = m_privateType.GetStaticField("AddMemberRange");
                if ((value == null))
                {
                    return ((ListAction_Accessor)(value));
                }
                else
                {
                    return AttachShadow(value);
                }
            }
        }
        
        /// <summary>
        /// Provides access to the member DeleteMember that is declared private in
        /// the type ListAction for unit-testing purposes.
        /// </summary>
        [Shadowing("DeleteMember")]
        public static ListAction_Accessor DeleteMember
        {
            get
            {
                // Same null check and wrapping as Create.
                object value = m_privateType.GetStaticField("DeleteMember");
                if ((value == null))
                {
                    return ((ListAction_Accessor)(value));
                }
                else
                {
                    return AttachShadow(value);
                }
            }
        }
        
        /// <summary>
        /// Provides access to the member Subscribe that is declared private in
        /// the type ListAction for unit-testing purposes.
        /// </summary>
        [Shadowing("Subscribe")]
        public static ListAction_Accessor Subscribe
        {
            get
            {
                // Same null check and wrapping as Create.
                object value = m_privateType.GetStaticField("Subscribe");
                if ((value == null))
                {
                    return ((ListAction_Accessor)(value));
                }
                else
                {
                    return AttachShadow(value);
                }
            }
        }
        
        /// <summary>
        /// Provides access to the member Unsubscribe that is declared private in
        /// the type ListAction for unit-testing purposes.
        /// </summary>
        [Shadowing("Unsubscribe")]
        public static ListAction_Accessor Unsubscribe
        {
            get
            {
                // Same null check and wrapping as Create.
                object value = m_privateType.GetStaticField("Unsubscribe");
                if ((value == null))
                {
                    return ((ListAction_Accessor)(value));
                }
                else
                {
                    return AttachShadow(value);
                }
            }
        }
    }
}
