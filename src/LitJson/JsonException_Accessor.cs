/*
 * Wraps LitJson.JsonException for tests. It only resolves the type and wraps instances, and
 * exposes no members of its own.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
namespace LitJson
{
    [Shadowing("LitJson.JsonException")]
    public class JsonException_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;
        static JsonException_Accessor()
        {
            // Although the namespace is LitJson, the type is resolved from the same assembly
            // string the LinqToTwitter accessors use, so it is looked up inside that assembly.
            JsonException_Accessor.m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LitJson.JsonException");
        }
        public JsonException_Accessor(PrivateObject a) : base(a)
        {
        }
        public static PrivateType ShadowedType
        {
            get
            {
                return JsonException_Accessor.m_privateType;
            }
        }
        public static JsonException_Accessor AttachShadow(object a)
        {
            return new JsonException_Accessor(new PrivateObject(a, JsonException_Accessor.m_privateType));
        }
    }
}
