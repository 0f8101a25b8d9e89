namespace SPM.Web.Models
{
    using System;
    using System.Linq;


    /// <summary>
    /// This class is used for testing and contains a Shadow Type for
    /// SPM.Web.Models.ChangePasswordModel
    /// </summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SPM.Web.Models.ChangePasswordModel")]
    public class ChangePasswordModel_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        #region Fields
        /// <summary>
        /// This is a PrivateType used to access members hidden via shadowing
        /// </summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes static members of the ChangePasswordModel_Accessor class
        /// </summary>
        static ChangePasswordModel_Accessor()
        {
            // The model type is bound by assembly display name and full type name. A rename or
            // namespace move fails on first use of this accessor.
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Models.ChangePasswordModel");
        }

        /// <summary>
        /// Initializes a new instance of the ChangePasswordModel_Accessor class
        /// </summary>
        /// <param name="privateObject">Object to create accessor from</param>
        public ChangePasswordModel_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObject) :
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
        public static ChangePasswordModel_Accessor AttachShadow(object target)
        {
            // The target must be a ChangePasswordModel from the SPM.Web.Models namespace, not
            // another type with the same short name.
            return new ChangePasswordModel_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }
        #endregion

        #region Properties
        /// <summary>
        /// A shadow version of OldPassword
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("OldPassword")]
        public string OldPassword
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_OldPassword@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] args = new object[0];
                // The getter is called through its accessor method name get_OldPassword. Renaming
                // the property breaks this lookup only at run time.
                return (string)this.m_privateObject.Invoke("get_OldPassword", parameterTypes, args);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_OldPassword@1")]
            set
            {
                Type[] parameterTypes = new Type[1];
                object[] args = new object[1];
                parameterTypes[0] = typeof(string);
                args[0] = value;
                // The set_OldPassword lookup needs exactly one string parameter, so the type entry
                // must stay string.
                this.m_privateObject.Invoke("set_OldPassword", parameterTypes, args);
            }
        }

        /// <summary>
        /// A shadow version of NewPassword
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("NewPassword")]
        public string NewPassword
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_NewPassword@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] args = new object[0];
                // Same accessor-name rule applies: get_NewPassword must exist on the model.
                return (string)this.m_privateObject.Invoke("get_NewPassword", parameterTypes, args);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_NewPassword@1")]
            set
            {
                Type[] parameterTypes = new Type[1];
                object[] args = new object[1];
                parameterTypes[0] = typeof(string);
                args[0] = value;
                // A null value is passed through to the setter unchanged.
                this.m_privateObject.Invoke("set_NewPassword", parameterTypes, args);
            }
        }

        /// <summary>
        /// A shadow version of ConfirmPassword
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ConfirmPassword")]
        public string ConfirmPassword
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ConfirmPassword@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] args = new object[0];
                // Same accessor-name rule applies: get_ConfirmPassword must exist on the model.
                return (string)this.m_privateObject.Invoke("get_ConfirmPassword", parameterTypes, args);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ConfirmPassword@1")]
            set
            {
                Type[] parameterTypes = new Type[1];
                object[] args = new object[1];
                parameterTypes[0] = typeof(string);
                args[0] = value;
                // The setter is invoked on the wrapped model, so the value lands on the real
                // object the test attached.
                this.m_privateObject.Invoke("set_ConfirmPassword", parameterTypes, args);
            }
        }
        #endregion
    }
}
