/*
 * Lets test code call the static CreateFavorite and DestroyFavorite methods of
 * LinqToTwitter.FavoritesExtensions through reflection, including where they are not publicly
 * reachable. A static constructor resolves the target type once into m_privateType. Each static
 * wrapper packs its arguments into parallel type and value arrays, hands them to
 * PrivateType.InvokeStatic, and casts the boxed result back to Status. The type array is what
 * chooses between the two- and three-argument overloads that share a name, so its order and
 * element types must mirror the real signature. AttachShadow and the constructor wrap an instance
 * for the base class, though every wrapped member here is static.
 */
using LinqToTwitter;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Web;
using System.Web.Mvc;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace LinqToTwitter
{
	[ShadowingAttribute(@"LinqToTwitter.FavoritesExtensions")]
	[SuppressMessage("Microsoft.Usage", "CA2237:MarkISerializableTypesWithSerializable")]
	public class FavoritesExtensions_Accessor : BaseShadow
	{
		#region Class Fields

		/// <summary>
		/// Shared by every wrapper in this class and set once by the static constructor, which the
		/// runtime runs before any static member or instance constructor of this class is first
		/// used.
		/// </summary>
		protected static PrivateType m_privateType;

		#endregion

		#region Class Constructor

		static FavoritesExtensions_Accessor()
		{
			// The type is found at run time by assembly-qualified name, so if this identity or
			// type name does not match what can be loaded, the type initializer fails and takes
			// every member of this accessor with it.
			m_privateType = new PrivateType(@"LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", @"LinqToTwitter.FavoritesExtensions");
		}

		#endregion

		#region Constructors

		public FavoritesExtensions_Accessor( PrivateObject a ) : 
			base( a )
		{
		}

		#endregion

		#region Explicit Interface Implementations


		#endregion

		#region Properties

		/// <summary>
		/// Hands out the resolved type so a test can reach static members of the shadowed class
		/// that have no wrapper here.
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

		#region Attached LinqToTwitter.FavoritesExtensions

		/// <summary>
		/// Pairs an existing object with this class's PrivateType, so member lookups through the
		/// wrapper go against FavoritesExtensions.
		/// </summary>
		public static FavoritesExtensions_Accessor AttachShadow( object a )
		{
			return new FavoritesExtensions_Accessor( new PrivateObject((System.Object)a,m_privateType));
		}

		#endregion

		#region methods

		#region CreateFavorite

        /// <summary>
        /// The number after @ in each shadowing name matches the wrapped member's parameter count,
        /// here two.
        /// </summary>
        [ShadowingAttribute(@"CreateFavorite@2")]
		public static LinqToTwitter.Status CreateFavorite( LinqToTwitter.TwitterContext ctx , string  id )
		{
			// Slots 0 and 1 must follow the real parameter order, context then id; InvokeStatic
			// picks the overload from these types, not from the runtime types of the values.
			System.Type[] paramTypes = new System.Type[2];
			System.Object[] paramValues = new System.Object[2] ;
			paramTypes[0] = typeof(LinqToTwitter.TwitterContext);
			paramValues[0] = ((LinqToTwitter.TwitterContext)(ctx));
			paramTypes[1] = typeof(string);
			paramValues[1] = ((string)(id));
			// The result comes back as object; a null Status passes through the reference cast as
			// null.
			System.Object retVal = m_privateType.InvokeStatic(@"CreateFavorite", paramTypes, paramValues );
			return ((LinqToTwitter.Status) ((LinqToTwitter.Status) retVal) );
		}

        [ShadowingAttribute(@"CreateFavorite@3")]
		public static LinqToTwitter.Status CreateFavorite( LinqToTwitter.TwitterContext ctx , string  id , System.Action<LinqToTwitter.TwitterAsyncResponse<LinqToTwitter.Status>>  callback )
		{
			// Same pattern with a third slot for the callback delegate, whose exact closed generic
			// type makes reflection bind the three-parameter overload instead of the two-parameter
			// one.
			System.Type[] paramTypes = new System.Type[3];
			System.Object[] paramValues = new System.Object[3] ;
			paramTypes[0] = typeof(LinqToTwitter.TwitterContext);
			paramValues[0] = ((LinqToTwitter.TwitterContext)(ctx));
			paramTypes[1] = typeof(string);
			paramValues[1] = ((string)(id));
			paramTypes[2] = typeof(System.Action<LinqToTwitter.TwitterAsyncResponse<LinqToTwitter.Status>>);
			paramValues[2] = ((System.Action<LinqToTwitter.TwitterAsyncResponse<LinqToTwitter.Status>>)(callback));
			System.Object retVal = m_privateType.InvokeStatic(@"CreateFavorite", paramTypes, paramValues );
			return ((LinqToTwitter.Status) ((LinqToTwitter.Status) retVal) );
		}

		#endregion

		#region DestroyFavorite

        /// <summary>
        /// Mirrors CreateFavorite@2 but binds DestroyFavorite; the id is typed as string here too,
        /// so slot 1 must stay typeof(string).
        /// </summary>
        [ShadowingAttribute(@"DestroyFavorite@2")]
		public static LinqToTwitter.Status DestroyFavorite( LinqToTwitter.TwitterContext ctx , string  id )
		{
			System.Type[] paramTypes = new System.Type[2];
			System.Object[] paramValues = new System.Object[2] ;
			paramTypes[0] = typeof(LinqToTwitter.TwitterContext);
			paramValues[0] = ((LinqToTwitter.TwitterContext)(ctx));
			paramTypes[1] = typeof(string);
			paramValues[1] = ((string)(id));
			System.Object retVal = m_privateType.InvokeStatic(@"DestroyFavorite", paramTypes, paramValues );
			return ((LinqToTwitter.Status) ((LinqToTwitter.Status) retVal) );
		}

        [ShadowingAttribute(@"DestroyFavorite@3")]
		public static LinqToTwitter.Status DestroyFavorite( LinqToTwitter.TwitterContext ctx , string  id , System.Action<LinqToTwitter.TwitterAsyncResponse<LinqToTwitter.Status>>  callback )
		{
			System.Type[] paramTypes = new System.Type[3];
			System.Object[] paramValues = new System.Object[3] ;
			paramTypes[0] = typeof(LinqToTwitter.TwitterContext);
			paramValues[0] = ((LinqToTwitter.TwitterContext)(ctx));
			paramTypes[1] = typeof(string);
			paramValues[1] = ((string)(id));
			paramTypes[2] = typeof(System.Action<LinqToTwitter.TwitterAsyncResponse<LinqToTwitter.Status>>);
			paramValues[2] = ((System.Action<LinqToTwitter.TwitterAsyncResponse<LinqToTwitter.Status>>)(callback));
			// Only the method name differs from the three-argument CreateFavorite wrapper; the
			// callback slot is still needed to select this overload.
			System.Object retVal = m_privateType.InvokeStatic(@"DestroyFavorite", paramTypes, paramValues );
			return ((LinqToTwitter.Status) ((LinqToTwitter.Status) retVal) );
		}

		#endregion


		#endregion

		#region nested TypeAccessors

		#endregion

		#region fields


		#endregion


	}
}
