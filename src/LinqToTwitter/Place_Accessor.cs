/*
 * Exposes LinqToTwitter.Place to tests by reflection: a static factory that builds a Place from an
 * XML element, plus read and write access to its descriptive, geometric and containment
 * properties. The static constructor resolves the type once into m_privateType, which both the
 * factory wrapper and AttachShadow depend on. Instance accessors forward every get and set to the
 * wrapped object through m_privateObject, calling the target's get_ and set_ methods by name with
 * explicit parameter-type arrays. Values cross the reflection boundary as object and are cast
 * back, and the wrapper adds no behavior of its own between the test and the target.
 */
using LinqToTwitter;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Linq;
using System.Web.Mvc;
using System.Web;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace LinqToTwitter
{
	[ShadowingAttribute(@"LinqToTwitter.Place")]
	[SuppressMessage("Microsoft.Usage", "CA2237:MarkISerializableTypesWithSerializable")]
	public class Place_Accessor : BaseShadow
	{
		#region Class Fields

		/// <summary>
		/// Resolved once in the static constructor and shared by the factory wrapper, ShadowedType
		/// and AttachShadow.
		/// </summary>
		protected static PrivateType m_privateType;

		#endregion

		#region Class Constructor

		static Place_Accessor()
		{
			// A type or assembly name that cannot be resolved makes the type initializer fail, so
			// no member of this accessor can then be used.
			m_privateType = new PrivateType(@"LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", @"LinqToTwitter.Place");
		}

		#endregion

		#region Constructors

		public Place_Accessor( PrivateObject a ) : 
			base( a )
		{
		}

		#endregion

		#region Explicit Interface Implementations


		#endregion

		#region Properties

		/// <summary>
		/// Lets a test reach static members of Place that this accessor does not wrap.
		/// </summary>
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

		#region Attached LinqToTwitter.Place

		/// <summary>
		/// Wraps an existing Place, for example one returned by CreatePlace, so its properties can
		/// be read and set through this accessor.
		/// </summary>
		public static Place_Accessor AttachShadow( object a )
		{
			return new Place_Accessor( new PrivateObject((System.Object)a,m_privateType));
		}

		#endregion

		#region methods


		#region CreatePlace

        /// <summary>
        /// The single XElement slot binds the one-parameter CreatePlace on the Place type itself,
        /// so this works without an instance or AttachShadow.
        /// </summary>
        [ShadowingAttribute(@"CreatePlace@1")]
		public static LinqToTwitter.Place CreatePlace( System.Xml.Linq.XElement  place )
		{
			System.Type[] paramTypes = new System.Type[1];
			System.Object[] paramValues = new System.Object[1] ;
			paramTypes[0] = typeof(System.Xml.Linq.XElement);
			paramValues[0] = ((System.Xml.Linq.XElement)(place));
			// The target's own parsing runs inside InvokeStatic; whatever it returns, null
			// included, comes back after the reference cast.
			System.Object retVal = m_privateType.InvokeStatic(@"CreatePlace", paramTypes, paramValues );
			return ((LinqToTwitter.Place) ((LinqToTwitter.Place) retVal) );
		}

		#endregion


		#endregion

		#region nested TypeAccessors

		#endregion

		#region fields


        [ShadowingAttribute(@"Name")]
		public string Name
		{
			[ShadowingAttribute(@"get_Name@0")]
			get
			{
				// Each string property below keeps this shape: no arguments for the getter, one
				// string slot for the setter.
				System.Type[] paramTypes = new System.Type[0];
				System.Object[] paramValues = new System.Object[0];
				System.Object retVal = m_privateObject.Invoke( @"get_Name", paramTypes, paramValues );
				return ((string) ((string) retVal) );
			}
			[ShadowingAttribute(@"set_Name@1")]
			set
			{
				System.Type[] paramTypes = new System.Type[1];
				System.Object[] paramValues = new System.Object[1] ;
				paramTypes[0] = typeof(string);
				paramValues[0] = ((string) (value) );
				// Calls the target's own setter, so any code inside set_Name runs, unlike a direct
				// field write through SetField.
				m_privateObject.Invoke( @"set_Name", paramTypes, paramValues );
			}
		}

        [ShadowingAttribute(@"CountryCode")]
		public string CountryCode
		{
			[ShadowingAttribute(@"get_CountryCode@0")]
			get
			{
				System.Type[] paramTypes = new System.Type[0];
				System.Object[] paramValues = new System.Object[0];
				System.Object retVal = m_privateObject.Invoke( @"get_CountryCode", paramTypes, paramValues );
				return ((string) ((string) retVal) );
			}
			[ShadowingAttribute(@"set_CountryCode@1")]
			set
			{
				System.Type[] paramTypes = new System.Type[1];
				System.Object[] paramValues = new System.Object[1] ;
				paramTypes[0] = typeof(string);
				paramValues[0] = ((string) (value) );
				m_privateObject.Invoke( @"set_CountryCode", paramTypes, paramValues );
			}
		}

        /// <summary>
        /// Place carries its identifier as a string, so this setter's type slot is typeof(string)
        /// and not a numeric type.
        /// </summary>
        [ShadowingAttribute(@"ID")]
		public string ID
		{
			[ShadowingAttribute(@"get_ID@0")]
			get
			{
				System.Type[] paramTypes = new System.Type[0];
				System.Object[] paramValues = new System.Object[0];
				System.Object retVal = m_privateObject.Invoke( @"get_ID", paramTypes, paramValues );
				return ((string) ((string) retVal) );
			}
			[ShadowingAttribute(@"set_ID@1")]
			set
			{
				System.Type[] paramTypes = new System.Type[1];
				System.Object[] paramValues = new System.Object[1] ;
				paramTypes[0] = typeof(string);
				paramValues[0] = ((string) (value) );
				m_privateObject.Invoke( @"set_ID", paramTypes, paramValues );
			}
		}

        /// <summary>
        /// Country and CountryCode are separate properties on the target, and each accessor binds
        /// only its own get and set pair.
        /// </summary>
        [ShadowingAttribute(@"Country")]
		public string Country
		{
			[ShadowingAttribute(@"get_Country@0")]
			get
			{
				System.Type[] paramTypes = new System.Type[0];
				System.Object[] paramValues = new System.Object[0];
				System.Object retVal = m_privateObject.Invoke( @"get_Country", paramTypes, paramValues );
				return ((string) ((string) retVal) );
			}
			[ShadowingAttribute(@"set_Country@1")]
			set
			{
				System.Type[] paramTypes = new System.Type[1];
				System.Object[] paramValues = new System.Object[1] ;
				paramTypes[0] = typeof(string);
				paramValues[0] = ((string) (value) );
				m_privateObject.Invoke( @"set_Country", paramTypes, paramValues );
			}
		}

        /// <summary>
        /// PlaceType is read and written as a plain string, so no enum cast is involved.
        /// </summary>
        [ShadowingAttribute(@"PlaceType")]
		public string PlaceType
		{
			[ShadowingAttribute(@"get_PlaceType@0")]
			get
			{
				System.Type[] paramTypes = new System.Type[0];
				System.Object[] paramValues = new System.Object[0];
				System.Object retVal = m_privateObject.Invoke( @"get_PlaceType", paramTypes, paramValues );
				return ((string) ((string) retVal) );
			}
			[ShadowingAttribute(@"set_PlaceType@1")]
			set
			{
				System.Type[] paramTypes = new System.Type[1];
				System.Object[] paramValues = new System.Object[1] ;
				paramTypes[0] = typeof(string);
				paramValues[0] = ((string) (value) );
				m_privateObject.Invoke( @"set_PlaceType", paramTypes, paramValues );
			}
		}

        /// <summary>
        /// Url has the same string get and set shape; the value is handed over as given.
        /// </summary>
        [ShadowingAttribute(@"Url")]
		public string Url
		{
			[ShadowingAttribute(@"get_Url@0")]
			get
			{
				System.Type[] paramTypes = new System.Type[0];
				System.Object[] paramValues = new System.Object[0];
				System.Object retVal = m_privateObject.Invoke( @"get_Url", paramTypes, paramValues );
				return ((string) ((string) retVal) );
			}
			[ShadowingAttribute(@"set_Url@1")]
			set
			{
				System.Type[] paramTypes = new System.Type[1];
				System.Object[] paramValues = new System.Object[1] ;
				paramTypes[0] = typeof(string);
				paramValues[0] = ((string) (value) );
				m_privateObject.Invoke( @"set_Url", paramTypes, paramValues );
			}
		}

        /// <summary>
        /// FullName follows the same string pattern and is bound by name to get_FullName and
        /// set_FullName.
        /// </summary>
        [ShadowingAttribute(@"FullName")]
		public string FullName
		{
			[ShadowingAttribute(@"get_FullName@0")]
			get
			{
				System.Type[] paramTypes = new System.Type[0];
				System.Object[] paramValues = new System.Object[0];
				System.Object retVal = m_privateObject.Invoke( @"get_FullName", paramTypes, paramValues );
				return ((string) ((string) retVal) );
			}
			[ShadowingAttribute(@"set_FullName@1")]
			set
			{
				System.Type[] paramTypes = new System.Type[1];
				System.Object[] paramValues = new System.Object[1] ;
				paramTypes[0] = typeof(string);
				paramValues[0] = ((string) (value) );
				m_privateObject.Invoke( @"set_FullName", paramTypes, paramValues );
			}
		}

        /// <summary>
        /// This accessor adds no copy of its own; whether the dictionary is shared with the Place
        /// depends on what get_Attributes returns.
        /// </summary>
        [ShadowingAttribute(@"Attributes")]
		public System.Collections.Generic.Dictionary<string, string> Attributes
		{
			[ShadowingAttribute(@"get_Attributes@0")]
			get
			{
				System.Type[] paramTypes = new System.Type[0];
				System.Object[] paramValues = new System.Object[0];
				System.Object retVal = m_privateObject.Invoke( @"get_Attributes", paramTypes, paramValues );
				return ((System.Collections.Generic.Dictionary<string, string>) ((System.Collections.Generic.Dictionary<string, string>) retVal) );
			}
			[ShadowingAttribute(@"set_Attributes@1")]
			set
			{
				System.Type[] paramTypes = new System.Type[1];
				System.Object[] paramValues = new System.Object[1] ;
				// The type slot must be the closed generic Dictionary<string, string>, since a
				// different generic argument would not match the target's setter signature.
				paramTypes[0] = typeof(System.Collections.Generic.Dictionary<string, string>);
				paramValues[0] = ((System.Collections.Generic.Dictionary<string, string>) (value) );
				m_privateObject.Invoke( @"set_Attributes", paramTypes, paramValues );
			}
		}

        /// <summary>
        /// BoundingBox and Geometry both carry LinqToTwitter.Geometry values but are bound to
        /// distinct property methods.
        /// </summary>
        [ShadowingAttribute(@"BoundingBox")]
		public LinqToTwitter.Geometry BoundingBox
		{
			[ShadowingAttribute(@"get_BoundingBox@0")]
			get
			{
				System.Type[] paramTypes = new System.Type[0];
				System.Object[] paramValues = new System.Object[0];
				System.Object retVal = m_privateObject.Invoke( @"get_BoundingBox", paramTypes, paramValues );
				return ((LinqToTwitter.Geometry) ((LinqToTwitter.Geometry) retVal) );
			}
			[ShadowingAttribute(@"set_BoundingBox@1")]
			set
			{
				System.Type[] paramTypes = new System.Type[1];
				System.Object[] paramValues = new System.Object[1] ;
				paramTypes[0] = typeof(LinqToTwitter.Geometry);
				paramValues[0] = ((LinqToTwitter.Geometry) (value) );
				m_privateObject.Invoke( @"set_BoundingBox", paramTypes, paramValues );
			}
		}

        /// <summary>
        /// The property name matches its type name, which is why the type is written fully
        /// qualified throughout this accessor.
        /// </summary>
        [ShadowingAttribute(@"Geometry")]
		public LinqToTwitter.Geometry Geometry
		{
			[ShadowingAttribute(@"get_Geometry@0")]
			get
			{
				System.Type[] paramTypes = new System.Type[0];
				System.Object[] paramValues = new System.Object[0];
				System.Object retVal = m_privateObject.Invoke( @"get_Geometry", paramTypes, paramValues );
				return ((LinqToTwitter.Geometry) ((LinqToTwitter.Geometry) retVal) );
			}
			[ShadowingAttribute(@"set_Geometry@1")]
			set
			{
				System.Type[] paramTypes = new System.Type[1];
				System.Object[] paramValues = new System.Object[1] ;
				paramTypes[0] = typeof(LinqToTwitter.Geometry);
				paramValues[0] = ((LinqToTwitter.Geometry) (value) );
				m_privateObject.Invoke( @"set_Geometry", paramTypes, paramValues );
			}
		}

        /// <summary>
        /// Returned as List&lt;string&gt; with no copy made here, so changes to the list reach
        /// whatever object get_PolyLines handed back.
        /// </summary>
        [ShadowingAttribute(@"PolyLines")]
		public System.Collections.Generic.List<string> PolyLines
		{
			[ShadowingAttribute(@"get_PolyLines@0")]
			get
			{
				System.Type[] paramTypes = new System.Type[0];
				System.Object[] paramValues = new System.Object[0];
				System.Object retVal = m_privateObject.Invoke( @"get_PolyLines", paramTypes, paramValues );
				return ((System.Collections.Generic.List<string>) ((System.Collections.Generic.List<string>) retVal) );
			}
			[ShadowingAttribute(@"set_PolyLines@1")]
			set
			{
				System.Type[] paramTypes = new System.Type[1];
				System.Object[] paramValues = new System.Object[1] ;
				paramTypes[0] = typeof(System.Collections.Generic.List<string>);
				paramValues[0] = ((System.Collections.Generic.List<string>) (value) );
				m_privateObject.Invoke( @"set_PolyLines", paramTypes, paramValues );
			}
		}

        /// <summary>
        /// Returns a plain Place, not a Place_Accessor; pass it to AttachShadow to inspect the
        /// containing place through this accessor too.
        /// </summary>
        [ShadowingAttribute(@"ContainedWithin")]
		public LinqToTwitter.Place ContainedWithin
		{
			[ShadowingAttribute(@"get_ContainedWithin@0")]
			get
			{
				System.Type[] paramTypes = new System.Type[0];
				System.Object[] paramValues = new System.Object[0];
				System.Object retVal = m_privateObject.Invoke( @"get_ContainedWithin", paramTypes, paramValues );
				return ((LinqToTwitter.Place) ((LinqToTwitter.Place) retVal) );
			}
			[ShadowingAttribute(@"set_ContainedWithin@1")]
			set
			{
				System.Type[] paramTypes = new System.Type[1];
				System.Object[] paramValues = new System.Object[1] ;
				// A Place-typed slot binds set_ContainedWithin, so the parent place is stored as
				// the raw Place rather than as an accessor.
				paramTypes[0] = typeof(LinqToTwitter.Place);
				paramValues[0] = ((LinqToTwitter.Place) (value) );
				m_privateObject.Invoke( @"set_ContainedWithin", paramTypes, paramValues );
			}
		}

		#endregion


	}
}
