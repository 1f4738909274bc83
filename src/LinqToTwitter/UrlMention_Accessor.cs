/*
 * Gives tests reflective access to LinqToTwitter.UrlMention: a static factory that builds one from
 * an XML element, and get and set access to its three URL strings. The class derives from
 * MentionBase_Accessor and hides that class's m_privateType and ShadowedType, so static calls made
 * here resolve against UrlMention. Instance property accessors call the target's get_ and set_
 * methods by name through m_privateObject, the wrapped instance passed in through the constructor
 * or AttachShadow.
 */
using LinqToTwitter;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Linq;
using System.Web.Mvc;
using System.Web;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace LinqToTwitter
{
	[ShadowingAttribute(@"LinqToTwitter.UrlMention")]
	[SuppressMessage("Microsoft.Usage", "CA2237:MarkISerializableTypesWithSerializable")]
	public class UrlMention_Accessor : MentionBase_Accessor
	{
		#region Class Fields

		/// <summary>
		/// The new modifier hides the inherited field; code that refers to the field through the
		/// base accessor still sees the base type.
		/// </summary>
		protected static new PrivateType m_privateType;

		#endregion

		#region Class Constructor

		static UrlMention_Accessor()
		{
			// The static constructor runs before the first use of this class, so FromXElement and
			// AttachShadow always find this field set.
			m_privateType = new PrivateType(@"LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", @"LinqToTwitter.UrlMention");
		}

		#endregion

		#region Constructors

		/// <summary>
		/// The wrapper goes to the base accessor, which keeps it as m_privateObject for the
		/// property calls below.
		/// </summary>
		public UrlMention_Accessor( PrivateObject a ) : 
			base( a )
		{
		}

		#endregion

		#region Explicit Interface Implementations


		#endregion

		#region Properties

		/// <summary>
		/// Hides the inherited property so that, through this class, the UrlMention type is
		/// returned.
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

		#region Attached LinqToTwitter.UrlMention

		/// <summary>
		/// Wraps an existing UrlMention against its own PrivateType, not the base one, so property
		/// lookups resolve on UrlMention.
		/// </summary>
		public static UrlMention_Accessor AttachShadow( object a )
		{
			return new UrlMention_Accessor( new PrivateObject((System.Object)a,m_privateType));
		}

		#endregion

		#region methods


		#region FromXElement

        /// <summary>
        /// The single XElement slot binds the static FromXElement on UrlMention; no instance is
        /// needed.
        /// </summary>
        [ShadowingAttribute(@"FromXElement@1")]
		public static LinqToTwitter.UrlMention FromXElement( System.Xml.Linq.XElement  element )
		{
			System.Type[] paramTypes = new System.Type[1];
			System.Object[] paramValues = new System.Object[1] ;
			paramTypes[0] = typeof(System.Xml.Linq.XElement);
			paramValues[0] = ((System.Xml.Linq.XElement)(element));
			// The target's parsing runs inside InvokeStatic, and its result, null included, is
			// returned after the reference cast.
			System.Object retVal = m_privateType.InvokeStatic(@"FromXElement", paramTypes, paramValues );
			return ((LinqToTwitter.UrlMention) ((LinqToTwitter.UrlMention) retVal) );
		}

		#endregion


		#endregion

		#region nested TypeAccessors

		#endregion

		#region fields


        [ShadowingAttribute(@"Url")]
		public string Url
		{
			[ShadowingAttribute(@"get_Url@0")]
			get
			{
				System.Type[] paramTypes = new System.Type[0];
				System.Object[] paramValues = new System.Object[0];
				// Empty arrays select the parameterless get_Url; the boxed string is cast back.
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
        /// DisplayUrl is a separate string property bound by its own get and set names.
        /// </summary>
        [ShadowingAttribute(@"DisplayUrl")]
		public string DisplayUrl
		{
			[ShadowingAttribute(@"get_DisplayUrl@0")]
			get
			{
				System.Type[] paramTypes = new System.Type[0];
				System.Object[] paramValues = new System.Object[0];
				System.Object retVal = m_privateObject.Invoke( @"get_DisplayUrl", paramTypes, paramValues );
				return ((string) ((string) retVal) );
			}
			[ShadowingAttribute(@"set_DisplayUrl@1")]
			set
			{
				System.Type[] paramTypes = new System.Type[1];
				System.Object[] paramValues = new System.Object[1] ;
				paramTypes[0] = typeof(string);
				paramValues[0] = ((string) (value) );
				m_privateObject.Invoke( @"set_DisplayUrl", paramTypes, paramValues );
			}
		}

        /// <summary>
        /// ExpandedUrl follows the same string pattern; the three URL properties are read and
        /// written independently.
        /// </summary>
        [ShadowingAttribute(@"ExpandedUrl")]
		public string ExpandedUrl
		{
			[ShadowingAttribute(@"get_ExpandedUrl@0")]
			get
			{
				System.Type[] paramTypes = new System.Type[0];
				System.Object[] paramValues = new System.Object[0];
				System.Object retVal = m_privateObject.Invoke( @"get_ExpandedUrl", paramTypes, paramValues );
				return ((string) ((string) retVal) );
			}
			[ShadowingAttribute(@"set_ExpandedUrl@1")]
			set
			{
				System.Type[] paramTypes = new System.Type[1];
				System.Object[] paramValues = new System.Object[1] ;
				paramTypes[0] = typeof(string);
				paramValues[0] = ((string) (value) );
				m_privateObject.Invoke( @"set_ExpandedUrl", paramTypes, paramValues );
			}
		}

		#endregion


	}
}
