/*
 * Reads and writes instance state of LinqToTwitter.Favorites through reflection for tests. The
 * class derives from Status_Accessor and hides that class's m_privateType and ShadowedType with
 * its own, so static lookups made from this class target Favorites. Each property accessor builds
 * empty or one-element type and value arrays and calls the matching get_ or set_ method by name on
 * m_privateObject, the wrapped instance supplied through the constructor or AttachShadow. The
 * lowercase type member differs: it reads and writes a field directly rather than calling property
 * methods.
 */
using LinqToTwitter;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Web.Mvc;
using System.Web;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace LinqToTwitter
{
	[ShadowingAttribute(@"LinqToTwitter.Favorites")]
	[SuppressMessage("Microsoft.Usage", "CA2237:MarkISerializableTypesWithSerializable")]
	public class Favorites_Accessor : Status_Accessor
	{
		#region Class Fields

		/// <summary>
		/// The new modifier hides the inherited static field rather than replacing it, so code that
		/// refers to the field through the base accessor still gets the base type's PrivateType.
		/// </summary>
		protected static new PrivateType m_privateType;

		#endregion

		#region Class Constructor

		static Favorites_Accessor()
		{
			m_privateType = new PrivateType(@"LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", @"LinqToTwitter.Favorites");
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Passes the wrapper straight to the base accessor, which keeps it as m_privateObject for
		/// every instance call below.
		/// </summary>
		public Favorites_Accessor( PrivateObject a ) : 
			base( a )
		{
		}

		#endregion

		#region Explicit Interface Implementations


		#endregion

		#region Properties

		/// <summary>
		/// Hides the inherited ShadowedType so that, through this class, it yields the Favorites
		/// type.
		/// </summary>
		public static new PrivateType ShadowedType 
		{
			 get
			 {
				return m_privateType;
			 }
		}



		#endregion

		#region Indexers


		#endregion

		#region Attached LinqToTwitter.Favorites

		/// <summary>
		/// Uses the Favorites PrivateType rather than the base one, so member lookups on the
		/// wrapped object resolve against Favorites.
		/// </summary>
		public static Favorites_Accessor AttachShadow( object a )
		{
			return new Favorites_Accessor( new PrivateObject((System.Object)a,m_privateType));
		}

		#endregion

		#region methods


		#endregion

		#region nested TypeAccessors

		#endregion

		#region fields


        [ShadowingAttribute(@"Type")]
		public LinqToTwitter.FavoritesType Type
		{
			[ShadowingAttribute(@"get_Type@0")]
			get
			{
				// Zero-length arrays select the parameterless getter; the boxed enum it returns is
				// unboxed to FavoritesType.
				System.Type[] paramTypes = new System.Type[0];
				System.Object[] paramValues = new System.Object[0];
				System.Object retVal = m_privateObject.Invoke( @"get_Type", paramTypes, paramValues );
				return ((LinqToTwitter.FavoritesType) ((LinqToTwitter.FavoritesType) retVal) );
			}
			[ShadowingAttribute(@"set_Type@1")]
			set
			{
				// The setter is found by its single FavoritesType parameter, and value is boxed
				// into the object array for the call.
				System.Type[] paramTypes = new System.Type[1];
				System.Object[] paramValues = new System.Object[1] ;
				paramTypes[0] = typeof(LinqToTwitter.FavoritesType);
				paramValues[0] = ((LinqToTwitter.FavoritesType) (value) );
				m_privateObject.Invoke( @"set_Type", paramTypes, paramValues );
			}
		}

        /// <summary>
        /// Same get and set pattern as Type, but bound to the target's separate TypeXml property.
        /// </summary>
        [ShadowingAttribute(@"TypeXml")]
		public LinqToTwitter.FavoritesType TypeXml
		{
			[ShadowingAttribute(@"get_TypeXml@0")]
			get
			{
				System.Type[] paramTypes = new System.Type[0];
				System.Object[] paramValues = new System.Object[0];
				System.Object retVal = m_privateObject.Invoke( @"get_TypeXml", paramTypes, paramValues );
				return ((LinqToTwitter.FavoritesType) ((LinqToTwitter.FavoritesType) retVal) );
			}
			[ShadowingAttribute(@"set_TypeXml@1")]
			set
			{
				System.Type[] paramTypes = new System.Type[1];
				System.Object[] paramValues = new System.Object[1] ;
				paramTypes[0] = typeof(LinqToTwitter.FavoritesType);
				paramValues[0] = ((LinqToTwitter.FavoritesType) (value) );
				m_privateObject.Invoke( @"set_TypeXml", paramTypes, paramValues );
			}
		}

        /// <summary>
        /// ID is exposed as a string, so the setter's type slot is typeof(string).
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

        [ShadowingAttribute(@"Page")]
		public int Page
		{
			[ShadowingAttribute(@"get_Page@0")]
			get
			{
				System.Type[] paramTypes = new System.Type[0];
				System.Object[] paramValues = new System.Object[0];
				System.Object retVal = m_privateObject.Invoke( @"get_Page", paramTypes, paramValues );
				// The boxed result is unboxed to exactly int; no numeric conversion is applied on
				// the way.
				return ((int) ((int) retVal) );
			}
			[ShadowingAttribute(@"set_Page@1")]
			set
			{
				System.Type[] paramTypes = new System.Type[1];
				System.Object[] paramValues = new System.Object[1] ;
				paramTypes[0] = typeof(int);
				paramValues[0] = ((int) (value) );
				m_privateObject.Invoke( @"set_Page", paramTypes, paramValues );
			}
		}

        /// <summary>
        /// Unlike the Type property, this goes straight to a field named type through GetField and
        /// SetField, so no getter or setter code on the target runs.
        /// </summary>
        [ShadowingAttribute(@"type")]
		public LinqToTwitter.FavoritesType type
		{
			get
			{
				return ((LinqToTwitter.FavoritesType)(m_privateObject.GetField( @"type" )) );
			}
			set
			{
				m_privateObject.SetField( @"type", value );
			}
		}

		#endregion


	}
}
