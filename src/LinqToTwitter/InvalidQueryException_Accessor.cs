/*
 * Gives test code reflective access to LinqToTwitter.InvalidQueryException through a type handle
 * that the static constructor resolves once; it adds no members of its own, so callers can only
 * wrap an instance or read that handle.
 */
namespace LinqToTwitter
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    [Shadowing("LinqToTwitter.InvalidQueryException")]
    public class InvalidQueryException_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static InvalidQueryException_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.InvalidQueryException");
        }

        public InvalidQueryException_Accessor(PrivateObject target)
            : base(target)
        {
        }

        public static PrivateType ShadowedType
        {
            get { return m_privateType; }
        }

        public static InvalidQueryException_Accessor AttachShadow(object target)
        {
            // The given instance is paired with the cached type, so each call made through the
            // wrapper is resolved against that type.
            return new InvalidQueryException_Accessor(new PrivateObject(target, m_privateType));
        }
    }
}
