namespace LinqToTwitter
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    /// <summary>
    /// This class is used to test the internal members of the type ListType.
    /// </summary>
    [Shadowing("LinqToTwitter.ListType")]
    public class ListType_Accessor : BaseShadow
    {
        
        /// <summary>
        /// The (private) type of the accessor object.
        /// </summary>
        protected static PrivateType m_privateType;
        
        /// <summary>
        /// The strong name must match the library build under test; if it doesn't, every member
        /// here fails.
        /// </summary>
        static ListType_Accessor()
        {
            // Create the (private) PrivateType instance for the accessed type.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.ListType");
        }

        /// <summary>
        /// Initializes a new accessor instance.
        /// </summary>
        public ListType_Accessor() : 
                base(new PrivateObject(m_privateType.ReferencedType, ((object[])(null))))
        {
        }
        
        /// <summary>
        /// Wraps a PrivateObject the caller already holds, such as one returned from AttachShadow.
        /// </summary>
        public ListType_Accessor(PrivateObject target) : 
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
                // Static enum members are read through this PrivateType, not through an instance.
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Attaches a shadow object to an instance of the shadow object type, i.e. this
        /// constructor gets a new accessor for an existing object instance (example can be an
        /// object returned from a call to an internal method).
        /// </summary>
        /// <param name="target">An accessed object of type LinqToTwitter.ListType.</param>
        /// <returns>An accessor instance of type ListType_Accessor</returns>
        public static ListType_Accessor AttachShadow(object target)
        {
            // Wraps a boxed ListType value; reads and writes then act on that box, not on the
            // caller's variable.
            return new ListType_Accessor(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// Provides access to the member value__ that is declared private in
        /// the type ListType for unit-testing purposes.
        /// </summary>
        [Shadowing("value__")]
        public int value__
        {
            // value__ is the backing field of an enum, so this reads the raw integer behind the
            // boxed value.
            get
            {
                return ((int)(m_privateObject.GetField("value__")));
            }
            // Changes only the boxed copy that this accessor wraps. Other copies of the enum value
            // keep their old value.
            set
            {
                m_privateObject.SetField("value__", value);
            }
        }
        
        /// <summary>
        /// Provides access to the member Lists that is declared private in
        /// the type ListType for unit-testing purposes.
        /// </summary>
        [Shadowing("Lists")]
        public static ListType Lists
        {
            get
            {
                // Enum members are static literal fields, so they are read with GetStaticField and
                // cast back to ListType.
                return ((ListType)(m_privateType.GetStaticField("Lists")));
            }
        }
        
        /// <summary>
        /// Provides access to the member Show that is declared private in
        /// the type ListType for unit-testing purposes.
        /// </summary>
        [Shadowing("Show")]
        public static ListType Show
        {
            get
            {
                // Same pattern as Lists: a static field lookup by name, so renaming the member
                // breaks this at run time.
                return ((ListType)(m_privateType.GetStaticField("Show")));
            }
        }
        
        /// <summary>
        /// Provides access to the member List that is declared private in
        /// the type ListType for unit-testing purposes.
        /// </summary>
        [Shadowing("List")]
        public static ListType List
        {
            get
            {
                // Static field lookup by name.
                return ((ListType)(m_privateType.GetStaticField("List")));
            }
        }
        
        /// <summary>
        /// Provides access to the member Statuses that is declared private in
        /// the type ListType for unit-testing purposes.
        /// </summary>
        [Shadowing("Statuses")]
        public static ListType Statuses
        {
            get
            {
                // Static field lookup by name.
                return ((ListType)(m_privateType.GetStaticField("Statuses")));
            }
        }
        
        /// <summary>
        /// Provides access to the member Memberships that is declared private in
        /// the type ListType for unit-testing purposes.
        /// </summary>
        [Shadowing("Memberships")]
        public static ListType Memberships
        {
            get
            {
                // Static field lookup by name.
                return ((ListType)(m_privateType.GetStaticField("Memberships")));
            }
        }
        
        /// <summary>
        /// Provides access to the member Subscriptions that is declared private in
        /// the type ListType for unit-testing purposes.
        /// </summary>
        [Shadowing("Subscriptions")]
        public static ListType Subscriptions
        {
            get
            {
                // Static field lookup by name.
                return ((ListType)(m_privateType.GetStaticField("Subscriptions")));
            }
        }
        
        /// <summary>
        /// Provides access to the member Members that is declared private in
        /// the type ListType for unit-testing purposes.
        /// </summary>
        [Shadowing("Members")]
        public static ListType Members
        {
            get
            {
                // Static field lookup by name.
                return ((ListType)(m_privateType.GetStaticField("Members")));
            }
        }
        
        /// <summary>
        /// Provides access to the member IsMember that is declared private in
        /// the type ListType for unit-testing purposes.
        /// </summary>
        [Shadowing("IsMember")]
        public static ListType IsMember
        {
            get
            {
                // Static field lookup by name.
                return ((ListType)(m_privateType.GetStaticField("IsMember")));
            }
        }
        
        /// <summary>
        /// Provides access to the member Subscribers that is declared private in
        /// the type ListType for unit-testing purposes.
        /// </summary>
        [Shadowing("Subscribers")]
        public static ListType Subscribers
        {
            get
            {
                // Static field lookup by name.
                return ((ListType)(m_privateType.GetStaticField("Subscribers")));
            }
        }
        
        /// <summary>
        /// Provides access to the member IsSubscribed that is declared private in
        /// the type ListType for unit-testing purposes.
        /// </summary>
        [Shadowing("IsSubscribed")]
        public static ListType IsSubscribed
        {
            get
            {
                // Static field lookup by name.
                return ((ListType)(m_privateType.GetStaticField("IsSubscribed")));
            }
        }
        
        /// <summary>
        /// Provides access to the member All that is declared private in
        /// the type ListType for unit-testing purposes.
        /// </summary>
        [Shadowing("All")]
        public static ListType All
        {
            get
            {
                // Static field lookup by name; the cast throws if the field isn't a ListType.
                return ((ListType)(m_privateType.GetStaticField("All")));
            }
        }
    }
}
