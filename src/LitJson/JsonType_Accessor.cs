/*
 * Lets tests work with the LitJson.JsonType enumeration by reflection, resolving it from the
 * LinqToTwitter assembly rather than a separate LitJson one. Besides wrapping an existing value,
 * the class can create a new instance itself through its parameterless constructor. Instance
 * access goes to value__, the field holding the enum's underlying int, while each named member is
 * read as a static field through m_privateType and returned as a real JsonType, not as an
 * accessor. The named members have getters only.
 */
using LitJson;
using System.Diagnostics.CodeAnalysis;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace LitJson
{
	[ShadowingAttribute(@"LitJson.JsonType")]
	[SuppressMessage("Microsoft.Usage", "CA2237:MarkISerializableTypesWithSerializable")]
	public class JsonType_Accessor : BaseShadow
	{
		#region Class Fields

		/// <summary>
		/// Set once by the static constructor; the parameterless constructor also depends on it
		/// through ReferencedType.
		/// </summary>
		protected static PrivateType m_privateType;

		#endregion

		#region Class Constructor

		static JsonType_Accessor()
		{
			// The assembly named here is LinqToTwitter, so JsonType is looked up inside that
			// assembly.
			m_privateType = new PrivateType(@"LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", @"LitJson.JsonType");
		}

		#endregion

		#region Constructors

		public JsonType_Accessor( PrivateObject a ) : 
			base( a )
		{
		}

		/// <summary>
		/// The static constructor has run before this base call is evaluated, so ReferencedType is
		/// available; a null argument array asks PrivateObject to create the instance with no
		/// constructor arguments.
		/// </summary>
		public JsonType_Accessor() :
			base(new PrivateObject(m_privateType.ReferencedType, (object[]) null))
		{
		}

		#endregion

		#region Explicit Interface Implementations


		#endregion

		#region Properties

		public static PrivateType ShadowedType 
		{
			 get
			 {
				return m_privateType;
			 }
		}



		#endregion

		#region Indexers


		#endregion

		#region Attached LitJson.JsonType

		/// <summary>
		/// Wraps an existing JsonType value, which reaches this method boxed as object.
		/// </summary>
		public static JsonType_Accessor AttachShadow( object a )
		{
			return new JsonType_Accessor( new PrivateObject((System.Object)a,m_privateType));
		}

		#endregion

		#region methods


		#endregion

		#region nested TypeAccessors

		#endregion

		#region fields

		#region field value__

        /// <summary>
        /// value__ is the instance field in which an enum stores its underlying value; the cast to
        /// int here follows that field's type.
        /// </summary>
        [ShadowingAttribute(@"value__")]
		public int value__
		{
			get
			{
				return ((int)(m_privateObject.GetField( @"value__" )));
			}
			set
			{
				// SetField writes the boxed int into the value__ field of the object held by the
				// wrapper.
				m_privateObject.SetField( @"value__", value );
			}
		}

		#endregion

		#region static field None

        /// <summary>
        /// Enum members are static fields of the enum type, so they are read by name through
        /// GetStaticField; there is no setter because they are constants.
        /// </summary>
        [ShadowingAttribute(@"None")]
		public static JsonType None
		{
			get
			{
				System.Object retVal = m_privateType.GetStaticField( @"None" );
				return ((JsonType) ((JsonType) retVal) );
			}
		}

		#endregion

		#region static field Object

        [ShadowingAttribute(@"Object")]
		public static JsonType Object
		{
			get
			{
				// Because this class declares properties named Object, String and similar, code
				// inside it must write System.Object in full, as AttachShadow and these getters
				// do.
				System.Object retVal = m_privateType.GetStaticField( @"Object" );
				return ((JsonType) ((JsonType) retVal) );
			}
		}

		#endregion

		#region static field Array

        [ShadowingAttribute(@"Array")]
		public static JsonType Array
		{
			get
			{
				System.Object retVal = m_privateType.GetStaticField( @"Array" );
				return ((JsonType) ((JsonType) retVal) );
			}
		}

		#endregion

		#region static field String

        [ShadowingAttribute(@"String")]
		public static JsonType String
		{
			get
			{
				// The name passed to GetStaticField must match the enum member exactly, including
				// case.
				System.Object retVal = m_privateType.GetStaticField( @"String" );
				return ((JsonType) ((JsonType) retVal) );
			}
		}

		#endregion

		#region static field Int

        [ShadowingAttribute(@"Int")]
		public static JsonType Int
		{
			get
			{
				System.Object retVal = m_privateType.GetStaticField( @"Int" );
				return ((JsonType) ((JsonType) retVal) );
			}
		}

		#endregion

		#region static field Long

        [ShadowingAttribute(@"Long")]
		public static JsonType Long
		{
			get
			{
				// Each getter reads the field through reflection on every call; nothing is cached
				// in this class.
				System.Object retVal = m_privateType.GetStaticField( @"Long" );
				return ((JsonType) ((JsonType) retVal) );
			}
		}

		#endregion

		#region static field Double

        [ShadowingAttribute(@"Double")]
		public static JsonType Double
		{
			get
			{
				System.Object retVal = m_privateType.GetStaticField( @"Double" );
				return ((JsonType) ((JsonType) retVal) );
			}
		}

		#endregion

		#region static field Boolean

        [ShadowingAttribute(@"Boolean")]
		public static JsonType Boolean
		{
			get
			{
				System.Object retVal = m_privateType.GetStaticField( @"Boolean" );
				return ((JsonType) ((JsonType) retVal) );
			}
		}

		#endregion

		#region static field Decimal

        [ShadowingAttribute(@"Decimal")]
		public static JsonType Decimal
		{
			get
			{
				// The boxed enum value is unboxed straight to JsonType, so a field of another type
				// would fail the cast.
				System.Object retVal = m_privateType.GetStaticField( @"Decimal" );
				return ((JsonType) ((JsonType) retVal) );
			}
		}

		#endregion

		#region static field ULong

        [ShadowingAttribute(@"ULong")]
		public static JsonType ULong
		{
			get
			{
				// As with the other members, the result is the real JsonType value and can be
				// compared directly with values from the library.
				System.Object retVal = m_privateType.GetStaticField( @"ULong" );
				return ((JsonType) ((JsonType) retVal) );
			}
		}

		#endregion

		#endregion


	}
}
