namespace SPM.Web.Models
{
    using System;
    using System.Linq;


    /// <summary>
    /// This class is used for testing and contains a Shadow Type for
    /// SPM.Web.Models.LogInModel
    /// </summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SPM.Web.Models.LogInModel")]
    public class LogInModel_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        #region Fields
        /// <summary>
        /// This is a PrivateType used to access members hidden via shadowing
        /// </summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes static members of the LogInModel_Accessor class
        /// </summary>
        static LogInModel_Accessor()
        {
            // The model type is bound by assembly display name and full type name. A rename or
            // namespace move fails on first use of this accessor.
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Models.LogInModel");
        }

        /// <summary>
        /// Initializes a new instance of the LogInModel_Accessor class
        /// </summary>
        /// <param name="privateObject">Object to create accessor from</param>
        public LogInModel_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObject) :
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
        public static LogInModel_Accessor AttachShadow(object target)
        {
            // The target must be a LogInModel from SPM.Web.Models.
            return new LogInModel_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }
        #endregion

        #region Properties
        /// <summary>
        /// A shadow version of email
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("email")]
        public string email
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_email@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] args = new object[0];
                // The lowercase accessor name must match the property's spelling, so get_email and
                // get_Email are not interchangeable here.
                return (string)this.m_privateObject.Invoke("get_email", parameterTypes, args);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_email@1")]
            set
            {
                Type[] parameterTypes = new Type[1];
                object[] args = new object[1];
                parameterTypes[0] = typeof(string);
                args[0] = value;
                // set_email is looked up with one string parameter; the type entry must stay
                // string.
                this.m_privateObject.Invoke("set_email", parameterTypes, args);
            }
        }

        /// <summary>
        /// A shadow version of pass
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("pass")]
        public string pass
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_pass@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] args = new object[0];
                // As with email, the lowercase name get_pass must match the property exactly.
                return (string)this.m_privateObject.Invoke("get_pass", parameterTypes, args);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_pass@1")]
            set
            {
                Type[] parameterTypes = new Type[1];
                object[] args = new object[1];
                parameterTypes[0] = typeof(string);
                args[0] = value;
                // A null value is passed through to set_pass unchanged.
                this.m_privateObject.Invoke("set_pass", parameterTypes, args);
            }
        }
        #endregion
    }
}
