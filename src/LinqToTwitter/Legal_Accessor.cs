/*
 * Gives tests reflective read and write access to the Type and Text properties of
 * LinqToTwitter.Legal. The static constructor resolves the target type once. AttachShadow or the
 * constructor then wraps a Legal instance, and each property accessor forwards to the target's
 * get_ or set_ method by name through m_privateObject, casting the boxed result back to the
 * property's type.
 */
using LinqToTwitter;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Web;
using System.Web.Mvc;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace LinqToTwitter
{
	[ShadowingAttribute(@"LinqToTwitter.Legal")]
	[SuppressMessage("Microsoft.Usage", "CA2237:MarkISerializableTypesWithSerializable")]
	public class Legal_Accessor : BaseShadow
	{
		#region Class Fields

		/// <summary>
		/// Set once by the static constructor before any member of this class is used.
		/// </summary>
		protected static PrivateType m_privateType;

		#endregion

		#region Class Constructor

		static Legal_Accessor()
		{
			m_privateType = new PrivateType(@"LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", @"LinqToTwitter.Legal");
		}

		#endregion

		#region Constructors

		public Legal_Accessor( PrivateObject a ) : 
			base( a )
		{
		}

		#endregion

		#region Explicit Interface Implementations


		#endregion

		#region Properties

		/// <summary>
		/// Lets a test reach static members of Legal that this accessor does not wrap.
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

		#region Attached LinqToTwitter.Legal

		/// <summary>
		/// Wraps an existing Legal so its properties can be read and set through this accessor.
		/// </summary>
		public static Legal_Accessor AttachShadow( object a )
		{
			return new Legal_Accessor( new PrivateObject((System.Object)a,m_privateType));
		}

		#endregion

		#region methods


		#endregion

		#region nested TypeAccessors

		#endregion

		#region fields


        [ShadowingAttribute(@"Type")]
		public LinqToTwitter.LegalType Type
		{
			[ShadowingAttribute(@"get_Type@0")]
			get
			{
				// Empty arrays pick the parameterless get_Type; the boxed result is unboxed to
				// LegalType.
				System.Type[] paramTypes = new System.Type[0];
				System.Object[] paramValues = new System.Object[0];
				System.Object retVal = m_privateObject.Invoke( @"get_Type", paramTypes, paramValues );
				return ((LinqToTwitter.LegalType) ((LinqToTwitter.LegalType) retVal) );
			}
			[ShadowingAttribute(@"set_Type@1")]
			set
			{
				System.Type[] paramTypes = new System.Type[1];
				System.Object[] paramValues = new System.Object[1] ;
				paramTypes[0] = typeof(LinqToTwitter.LegalType);
				paramValues[0] = ((LinqToTwitter.LegalType) (value) );
				m_privateObject.Invoke( @"set_Type", paramTypes, paramValues );
			}
		}

        [ShadowingAttribute(@"Text")]
		public string Text
		{
			[ShadowingAttribute(@"get_Text@0")]
			get
			{
				System.Type[] paramTypes = new System.Type[0];
				System.Object[] paramValues = new System.Object[0];
				System.Object retVal = m_privateObject.Invoke( @"get_Text", paramTypes, paramValues );
				return ((string) ((string) retVal) );
			}
			[ShadowingAttribute(@"set_Text@1")]
			set
			{
				// The string type slot selects set_Text; a null value travels through the object
				// array as null.
				System.Type[] paramTypes = new System.Type[1];
				System.Object[] paramValues = new System.Object[1] ;
				paramTypes[0] = typeof(string);
				paramValues[0] = ((string) (value) );
				m_privateObject.Invoke( @"set_Text", paramTypes, paramValues );
			}
		}

		#endregion


	}
}
