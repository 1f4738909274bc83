/*
 * Lets test code call the static CreateSavedSearch and DestroySavedSearch methods of
 * LinqToTwitter.SavedSearchExtensions by reflection. The static constructor resolves the target
 * type once into m_privateType. Each wrapper lays out parameter types and values in matching
 * arrays, calls PrivateType.InvokeStatic by method name, and casts the boxed result back to
 * SavedSearch. Two- and three-argument overloads share each name, and the type array alone decides
 * which one is bound. Create takes a string query while Destroy takes an int id, so the type slots
 * differ between the two pairs.
 */
using LinqToTwitter;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Web.Mvc;
using System.Web;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace LinqToTwitter
{
	[ShadowingAttribute(@"LinqToTwitter.SavedSearchExtensions")]
	[SuppressMessage("Microsoft.Usage", "CA2237:MarkISerializableTypesWithSerializable")]
	public class SavedSearchExtensions_Accessor : BaseShadow
	{
		#region Class Fields

		/// <summary>
		/// Set once by the static constructor and used by every wrapper below.
		/// </summary>
		protected static PrivateType m_privateType;

		#endregion

		#region Class Constructor

		static SavedSearchExtensions_Accessor()
		{
			// If this assembly-qualified name cannot be resolved, the type initializer fails and
			// every member of this accessor becomes unusable.
			m_privateType = new PrivateType(@"LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", @"LinqToTwitter.SavedSearchExtensions");
		}

		#endregion

		#region Constructors

		public SavedSearchExtensions_Accessor( PrivateObject a ) : 
			base( a )
		{
		}

		#endregion

		#region Explicit Interface Implementations


		#endregion

		#region Properties

		/// <summary>
		/// Lets a test reach static members of SavedSearchExtensions that have no wrapper here.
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

		#region Attached LinqToTwitter.SavedSearchExtensions

		/// <summary>
		/// Pairs an object with the SavedSearchExtensions PrivateType; the wrapped members here are
		/// all static, so the instance is only passed to the base class.
		/// </summary>
		public static SavedSearchExtensions_Accessor AttachShadow( object a )
		{
			return new SavedSearchExtensions_Accessor( new PrivateObject((System.Object)a,m_privateType));
		}

		#endregion

		#region methods

		#region CreateSavedSearch

        /// <summary>
        /// The number after @ matches the wrapped overload's parameter count, here two.
        /// </summary>
        [ShadowingAttribute(@"CreateSavedSearch@2")]
		public static LinqToTwitter.SavedSearch CreateSavedSearch( LinqToTwitter.TwitterContext ctx , string  query )
		{
			// Slot order must follow the real signature, context then query; a mismatch in either
			// type means no overload is found.
			System.Type[] paramTypes = new System.Type[2];
			System.Object[] paramValues = new System.Object[2] ;
			paramTypes[0] = typeof(LinqToTwitter.TwitterContext);
			paramValues[0] = ((LinqToTwitter.TwitterContext)(ctx));
			paramTypes[1] = typeof(string);
			paramValues[1] = ((string)(query));
			// Returned as object; a null SavedSearch passes through the cast unchanged.
			System.Object retVal = m_privateType.InvokeStatic(@"CreateSavedSearch", paramTypes, paramValues );
			return ((LinqToTwitter.SavedSearch) ((LinqToTwitter.SavedSearch) retVal) );
		}

        /// <summary>
        /// The three-parameter form adds a callback slot whose exact closed generic type steers
        /// binding to this overload.
        /// </summary>
        [ShadowingAttribute(@"CreateSavedSearch@3")]
		public static LinqToTwitter.SavedSearch CreateSavedSearch( LinqToTwitter.TwitterContext ctx , string  query , System.Action<LinqToTwitter.TwitterAsyncResponse<LinqToTwitter.SavedSearch>>  callback )
		{
			System.Type[] paramTypes = new System.Type[3];
			System.Object[] paramValues = new System.Object[3] ;
			paramTypes[0] = typeof(LinqToTwitter.TwitterContext);
			paramValues[0] = ((LinqToTwitter.TwitterContext)(ctx));
			paramTypes[1] = typeof(string);
			paramValues[1] = ((string)(query));
			paramTypes[2] = typeof(System.Action<LinqToTwitter.TwitterAsyncResponse<LinqToTwitter.SavedSearch>>);
			paramValues[2] = ((System.Action<LinqToTwitter.TwitterAsyncResponse<LinqToTwitter.SavedSearch>>)(callback));
			System.Object retVal = m_privateType.InvokeStatic(@"CreateSavedSearch", paramTypes, paramValues );
			return ((LinqToTwitter.SavedSearch) ((LinqToTwitter.SavedSearch) retVal) );
		}

		#endregion

		#region DestroySavedSearch

        /// <summary>
        /// Unlike the favorites wrappers, the id here is an int, so the type slot must be
        /// typeof(int) to match the target.
        /// </summary>
        [ShadowingAttribute(@"DestroySavedSearch@2")]
		public static LinqToTwitter.SavedSearch DestroySavedSearch( LinqToTwitter.TwitterContext ctx , int  id )
		{
			System.Type[] paramTypes = new System.Type[2];
			System.Object[] paramValues = new System.Object[2] ;
			paramTypes[0] = typeof(LinqToTwitter.TwitterContext);
			paramValues[0] = ((LinqToTwitter.TwitterContext)(ctx));
			paramTypes[1] = typeof(int);
			// The int is boxed when stored in the object array and unboxed again by reflection for
			// the call.
			paramValues[1] = ((int)(id));
			System.Object retVal = m_privateType.InvokeStatic(@"DestroySavedSearch", paramTypes, paramValues );
			return ((LinqToTwitter.SavedSearch) ((LinqToTwitter.SavedSearch) retVal) );
		}

        /// <summary>
        /// Same int id plus the SavedSearch callback delegate; all three type slots must match for
        /// DestroySavedSearch@3 to bind.
        /// </summary>
        [ShadowingAttribute(@"DestroySavedSearch@3")]
		public static LinqToTwitter.SavedSearch DestroySavedSearch( LinqToTwitter.TwitterContext ctx , int  id , System.Action<LinqToTwitter.TwitterAsyncResponse<LinqToTwitter.SavedSearch>>  callback )
		{
			System.Type[] paramTypes = new System.Type[3];
			System.Object[] paramValues = new System.Object[3] ;
			paramTypes[0] = typeof(LinqToTwitter.TwitterContext);
			paramValues[0] = ((LinqToTwitter.TwitterContext)(ctx));
			paramTypes[1] = typeof(int);
			paramValues[1] = ((int)(id));
			paramTypes[2] = typeof(System.Action<LinqToTwitter.TwitterAsyncResponse<LinqToTwitter.SavedSearch>>);
			paramValues[2] = ((System.Action<LinqToTwitter.TwitterAsyncResponse<LinqToTwitter.SavedSearch>>)(callback));
			// Only the method name separates this call from the three-argument create wrapper.
			System.Object retVal = m_privateType.InvokeStatic(@"DestroySavedSearch", paramTypes, paramValues );
			return ((LinqToTwitter.SavedSearch) ((LinqToTwitter.SavedSearch) retVal) );
		}

		#endregion


		#endregion

		#region nested TypeAccessors

		#endregion

		#region fields


		#endregion


	}
}
