namespace LinqToTwitter {
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    
    
    /// <summary>
    ///Accessor class for ExpressionTreeModifier`1.
    ///</summary>
    [Shadowing(@"LinqToTwitter.ExpressionTreeModifier`1")]
    public class ExpressionTreeModifier_Accessor<T> : ExpressionVisitor_Accessor {
        
        protected static PrivateType m_privateType;
        
        /// <summary>
        ///Initializes static members of the ExpressionTreeModifier_Accessor class.
        ///</summary>
        static ExpressionTreeModifier_Accessor() {
            // The assembly name must match the loaded library's full strong name, including
            // version and key token, or PrivateType cannot resolve the hidden type when this class
            // is first used.
            string privateTypeName = "LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9";
            Type shadowedType = typeof(ExpressionTreeModifier_Accessor<>);
            // The open accessor type is closed over T, so the target found is the matching closed
            // ExpressionTreeModifier type rather than its open definition.
            Type shadowedTypeWithNesting = shadowedType.MakeGenericType(typeof(T));
            // The Shadowing attribute on the closed accessor supplies the full name of the hidden
            // type to bind to.
            string privateTypeNameWithNesting = BaseShadow.GetTargetType(shadowedTypeWithNesting).FullName;
            m_privateType = new PrivateType(privateTypeName, privateTypeNameWithNesting);
        }
        
        /// <summary>
        ///Initializes a new instance of the ExpressionTreeModifier_Accessor class that can be used as a shadow to the object specified by target.
        ///</summary>
        public ExpressionTreeModifier_Accessor(PrivateObject target) : 
                base(target) {
        }
        
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        ///Construct a ExpressionTreeModifier_Accessor to shadow the specified object.
        ///</summary>
        public static ExpressionTreeModifier_Accessor<T> AttachShadow(Object target) {
            // The target must be an instance of the shadowed type, because PrivateObject binds it
            // to m_privateType for reflective member access.
            return new ExpressionTreeModifier_Accessor<T>(new PrivateObject(target, m_privateType));
        }
        
        /// <summary>
        ///CopyAndModify is a wrapper for ExpressionTreeModifier`1 private method
        ///CopyAndModify.
        ///</summary>
        [Shadowing("CopyAndModify@1")]
        public System.Linq.Expressions.Expression CopyAndModify(System.Linq.Expressions.Expression expression) {
            // Argument types are passed explicitly so Invoke picks the one-parameter overload by
            // signature, even when the expression is null and carries no type of its own.
            Type[] argumentTypes = new Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(System.Linq.Expressions.Expression);
            arguments[0] = ((System.Linq.Expressions.Expression)(expression));
            System.Linq.Expressions.Expression result = ((System.Linq.Expressions.Expression)m_privateObject.Invoke("CopyAndModify", argumentTypes, arguments));
            return result;
        }
        
        /// <summary>
        ///VisitConstant is a wrapper for ExpressionTreeModifier`1 private method VisitConstant.
        ///</summary>
        [Shadowing("VisitConstant@1")]
        public override System.Linq.Expressions.Expression VisitConstant(System.Linq.Expressions.ConstantExpression c) {
            Type[] argumentTypes = new Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(System.Linq.Expressions.ConstantExpression);
            arguments[0] = ((System.Linq.Expressions.ConstantExpression)(c));
            System.Linq.Expressions.Expression result = ((System.Linq.Expressions.Expression)m_privateObject.Invoke("VisitConstant", argumentTypes, arguments));
            return result;
        }
        
        /// <summary>
        ///queryableItems is a wrapper for ExpressionTreeModifier`1 private field queryableItems.
        ///</summary>
        [Shadowing("queryableItems")]
        public System.Linq.IQueryable<T> queryableItems {
            get {
                // The field is read by name at run time, so renaming it in the library breaks this
                // getter only when a test runs, not when it compiles.
                object value = this.m_privateObject.GetField("queryableItems");
                Type shadowType = typeof(System.Linq.IQueryable<T>);
                if (shadowType.IsSubclassOf(typeof(BaseShadow))) {
                    MethodInfo attachMethod = shadowType.GetMethod("AttachShadow");
                    object[] parameters = new object[1];
                    parameters[0] = value;
                    value = attachMethod.Invoke(null, parameters);
                }
                return ((System.Linq.IQueryable<T>)(value));
            }
        }
    }
}
