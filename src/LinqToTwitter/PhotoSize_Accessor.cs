/*
 * Gives test code reflective access to the Type, Width, Height and Resize properties of a
 * LinqToTwitter.PhotoSize object. Unlike the enum and static accessors, it works on instance
 * members. Each getter and setter calls the property's accessor method, get_X or set_X, on the
 * wrapped PrivateObject rather than touching a field. Instances come only from AttachShadow or the
 * PrivateObject constructor, since no parameterless constructor is offered.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
using LinqToTwitter;

namespace LinqToTwitter
{
    [Shadowing("LinqToTwitter.PhotoSize")]
    public class PhotoSize_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static PhotoSize_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.PhotoSize");
        }

        public PhotoSize_Accessor(PrivateObject privateObject) :
            base(privateObject)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static PhotoSize_Accessor AttachShadow(object target)
        {
            return new PhotoSize_Accessor(new PrivateObject(target, m_privateType));
        }

        [Shadowing("Type")]
        public string Type
        {
            [Shadowing("get_Type@0")]
            get
            {
                // The empty Type array selects the parameterless get_Type; the result is cast back
                // to string, with null passing through.
                return ((string)(m_privateObject.Invoke("get_Type", new System.Type[0], new object[0])));
            }
            [Shadowing("set_Type@1")]
            set
            {
                // The types array is filled after paramArray is built. The order does not matter,
                // because both are read only by Invoke, but index 0 of each must describe the same
                // argument.
                System.Type[] argumentTypes = new System.Type[1];
                object[] paramArray = { 
                                    value};
                argumentTypes[0] = typeof(string);
                m_privateObject.Invoke("set_Type", argumentTypes, paramArray);
            }
        }

        [Shadowing("Width")]
        public int Width
        {
            [Shadowing("get_Width@0")]
            get
            {
                // Unboxes the result to int. The get_Width@0 tag counts zero parameters, just as
                // set_Width@1 counts one.
                return ((int)(m_privateObject.Invoke("get_Width", new System.Type[0], new object[0])));
            }
            [Shadowing("set_Width@1")]
            set
            {
                System.Type[] argumentTypes = new System.Type[1];
                object[] paramArray = { 
                                    value};
                // Declaring int explicitly makes the lookup find set_Width(int); if the target
                // property had another type, Invoke would fail at run time.
                argumentTypes[0] = typeof(int);
                m_privateObject.Invoke("set_Width", argumentTypes, paramArray);
            }
        }

        [Shadowing("Height")]
        public int Height
        {
            [Shadowing("get_Height@0")]
            get
            {
                return ((int)(m_privateObject.Invoke("get_Height", new System.Type[0], new object[0])));
            }
            [Shadowing("set_Height@1")]
            set
            {
                System.Type[] argumentTypes = new System.Type[1];
                object[] paramArray = { 
                                    value};
                argumentTypes[0] = typeof(int);
                m_privateObject.Invoke("set_Height", argumentTypes, paramArray);
            }
        }

        [Shadowing("Resize")]
        public string Resize
        {
            [Shadowing("get_Resize@0")]
            get
            {
                return ((string)(m_privateObject.Invoke("get_Resize", new System.Type[0], new object[0])));
            }
            [Shadowing("set_Resize@1")]
            set
            {
                System.Type[] argumentTypes = new System.Type[1];
                object[] paramArray = { 
                                    value};
                argumentTypes[0] = typeof(string);
                m_privateObject.Invoke("set_Resize", argumentTypes, paramArray);
            }
        }
    }
}
