/*
 * Lets tests read and write the four properties of the web project's UpdateModel through
 * reflection instead of direct member access. The static constructor resolves the model type once
 * from its assembly and type name strings. AttachShadow wraps an existing model instance with that
 * type. Each property accessor here then invokes the model's matching compiler-named get_ or set_
 * method by name, with an explicit parameter type list, and casts the returned object back to the
 * property's type.
 */
namespace SPM.Web.Models
{
    using System;
    using System.Linq;


    /// <summary>
    /// This class is used for testing and contains a Shadow Type for
    /// SPM.Web.Models.UpdateModel
    /// </summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SPM.Web.Models.UpdateModel")]
    public class UpdateModel_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        #region Fields
        /// <summary>
        /// This is a PrivateType used to access members hidden via shadowing
        /// </summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes static members of the UpdateModel_Accessor class
        /// </summary>
        static UpdateModel_Accessor()
        {
            // Both strings must match the model's assembly display name and full type name
            // exactly, or the type cannot be resolved and no accessor of this class will work.
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Models.UpdateModel");
        }

        /// <summary>
        /// Initializes a new instance of the UpdateModel_Accessor class
        /// </summary>
        /// <param name="privateObject">Object to create accessor from</param>
        public UpdateModel_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObject) :
                base(privateObject)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the type of array to create accessor from
        /// </summary>
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                // The type is held in a static field, so every instance of this accessor shares
                // it.
                return m_privateType;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Gets a shadow class accessor.
        /// </summary>
        /// <param name="target">Object to accessor from</param>
        /// <returns>Accessor object</returns>
        public static UpdateModel_Accessor AttachShadow(object target)
        {
            // Passing the static PrivateType makes member lookups run against UpdateModel rather
            // than whatever the target's runtime type reports, so the target should be an
            // UpdateModel instance.
            return new UpdateModel_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }
        #endregion

        #region Properties
        /// <summary>
        /// A shadow version of fullName
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("fullName")]
        public string fullName
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_fullName@0")]
            get
            {
                // Empty type and argument arrays select the parameterless overload, which for a
                // property is its getter.
                Type[] parameterTypes = new Type[0];
                object[] args = new object[0];
                // The name get_fullName is the method the compiler emits for the property's
                // getter, so renaming the property on the model breaks this lookup.
                return (string)this.m_privateObject.Invoke("get_fullName", parameterTypes, args);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_fullName@1")]
            set
            {
                Type[] parameterTypes = new Type[1];
                object[] args = new object[1];
                // The declared type list pins the overload, so this must stay typeof(string) while
                // the model property is a string.
                parameterTypes[0] = typeof(string);
                args[0] = value;
                this.m_privateObject.Invoke("set_fullName", parameterTypes, args);
            }
        }

        /// <summary>
        /// A shadow version of birthday
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("birthday")]
        public Nullable<DateTime> birthday
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_birthday@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] args = new object[0];
                // A null returned by Invoke casts to an empty Nullable<DateTime> instead of
                // throwing. A stored date comes back boxed as a DateTime and unboxes to a Nullable
                // holding that date.
                return (Nullable<DateTime>)this.m_privateObject.Invoke("get_birthday", parameterTypes, args);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_birthday@1")]
            set
            {
                Type[] parameterTypes = new Type[1];
                object[] args = new object[1];
                // This uses Nullable<DateTime>, not DateTime, because set_birthday is looked up by
                // its declared parameter type, and a plain DateTime would match no method.
                parameterTypes[0] = typeof(Nullable<DateTime>);
                // Boxing a Nullable<DateTime> gives either null or a boxed DateTime, and the
                // reflected setter accepts both as its nullable parameter.
                args[0] = value;
                this.m_privateObject.Invoke("set_birthday", parameterTypes, args);
            }
        }

        /// <summary>
        /// A shadow version of workPlace
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("workPlace")]
        public string workPlace
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_workPlace@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] args = new object[0];
                // This follows the same getter pattern as fullName, and its result is null
                // whenever the model's workPlace is unset.
                return (string)this.m_privateObject.Invoke("get_workPlace", parameterTypes, args);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_workPlace@1")]
            set
            {
                Type[] parameterTypes = new Type[1];
                object[] args = new object[1];
                parameterTypes[0] = typeof(string);
                args[0] = value;
                this.m_privateObject.Invoke("set_workPlace", parameterTypes, args);
            }
        }

        /// <summary>
        /// A shadow version of phoneNumber
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("phoneNumber")]
        public string phoneNumber
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_phoneNumber@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] args = new object[0];
                return (string)this.m_privateObject.Invoke("get_phoneNumber", parameterTypes, args);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_phoneNumber@1")]
            set
            {
                Type[] parameterTypes = new Type[1];
                object[] args = new object[1];
                parameterTypes[0] = typeof(string);
                args[0] = value;
                // The setter returns nothing, so Invoke's result is discarded. Any exception
                // thrown inside the model's setter comes back from this call.
                this.m_privateObject.Invoke("set_phoneNumber", parameterTypes, args);
            }
        }
        #endregion
    }
}
