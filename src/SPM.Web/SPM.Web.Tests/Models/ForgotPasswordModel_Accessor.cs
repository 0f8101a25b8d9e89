namespace SPM.Web.Models
{
    using System;
    using System.Linq;


    /// <summary>
    /// This class is used for testing and contains a Shadow Type for
    /// SPM.Web.Models.ForgotPasswordModel
    /// </summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SPM.Web.Models.ForgotPasswordModel")]
    public class ForgotPasswordModel_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        #region Fields
        /// <summary>
        /// This is a PrivateType used to access members hidden via shadowing
        /// </summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes static members of the ForgotPasswordModel_Accessor class
        /// </summary>
        static ForgotPasswordModel_Accessor()
        {
            // The model type is bound by assembly display name and full type name. A rename or
            // namespace move fails on first use of this accessor.
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Models.ForgotPasswordModel");
        }

        /// <summary>
        /// Initializes a new instance of the ForgotPasswordModel_Accessor class
        /// </summary>
        /// <param name="privateObject">Object to create accessor from</param>
        public ForgotPasswordModel_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObject) :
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
        public static ForgotPasswordModel_Accessor AttachShadow(object target)
        {
            // The target must be a ForgotPasswordModel from SPM.Web.Models for the accessor
            // lookups to succeed.
            return new ForgotPasswordModel_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }
        #endregion

        #region Properties
        /// <summary>
        /// A shadow version of Pass
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Pass")]
        public string Pass
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Pass@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] args = new object[0];
                // The getter is called by its method name get_Pass. Renaming the property breaks
                // this only at run time.
                return (string)this.m_privateObject.Invoke("get_Pass", parameterTypes, args);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Pass@1")]
            set
            {
                Type[] parameterTypes = new Type[1];
                object[] args = new object[1];
                parameterTypes[0] = typeof(string);
                args[0] = value;
                // The type entry must stay string to match set_Pass's single parameter.
                this.m_privateObject.Invoke("set_Pass", parameterTypes, args);
            }
        }

        /// <summary>
        /// A shadow version of Phone
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Phone")]
        public string Phone
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Phone@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] args = new object[0];
                // Same rule as Pass: get_Phone must exist with no parameters.
                return (string)this.m_privateObject.Invoke("get_Phone", parameterTypes, args);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Phone@1")]
            set
            {
                Type[] parameterTypes = new Type[1];
                object[] args = new object[1];
                parameterTypes[0] = typeof(string);
                args[0] = value;
                // Phone is typed as string, so any digits format is passed to the setter as given.
                this.m_privateObject.Invoke("set_Phone", parameterTypes, args);
            }
        }

        /// <summary>
        /// A shadow version of Email
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Email")]
        public string Email
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Email@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] args = new object[0];
                // Same rule applies: get_Email must exist with no parameters.
                return (string)this.m_privateObject.Invoke("get_Email", parameterTypes, args);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Email@1")]
            set
            {
                Type[] parameterTypes = new Type[1];
                object[] args = new object[1];
                parameterTypes[0] = typeof(string);
                args[0] = value;
                // A null value is passed through to set_Email unchanged.
                this.m_privateObject.Invoke("set_Email", parameterTypes, args);
            }
        }
        #endregion
    }
}
