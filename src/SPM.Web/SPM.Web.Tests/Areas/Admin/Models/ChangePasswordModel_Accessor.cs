namespace SPM.Web.Areas.Admin.Models
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;

    
    /// <summary>
    /// Accessor class for SPM.Web.Areas.Admin.Models.ChangePasswordModel
    ///</summary>
    [ShadowingAttribute("SPM.Web.Areas.Admin.Models.ChangePasswordModel")]
    public class ChangePasswordModel_Accessor : BaseShadow
    {

        #region Class Members
        /// <summary>
        /// Management of the accessed type
        /// </summary>
        protected static PrivateType m_privateType;
        #endregion

        #region Class Constructor
        /// <summary>
        /// The static constructor for the ChangePasswordModel_Accessor class.
        ///</summary>
        static ChangePasswordModel_Accessor()
        {
            // The model type is looked up by assembly display name and full type name when this
            // class is first used. If the assembly name, its version or the type name no longer
            // match, this throws. The accessor then fails with a TypeInitializationException for
            // the rest of the test run.
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", 
                    "SPM.Web.Areas.Admin.Models.ChangePasswordModel");
        }
        #endregion

        #region Constructor
        /// <summary>
        /// The constructor for the ChangePasswordModel_Accessor class.
        ///</summary>
        /// <param name="target">
        /// The object to be accessed.
        /// </param>
        public ChangePasswordModel_Accessor(PrivateObject target) : base(target)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the underlying type for the shadowed class.
        ///</summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// A static version of AttachShadow that dynamically 
        /// compiles an accessor with the correct return type.
        ///</summary>
        public static new ChangePasswordModel_Accessor AttachShadow(object target)
        {
            // The PrivateObject is bound to the shadowed type, so member names below are looked up
            // on ChangePasswordModel rather than on whatever the caller passed.
            return new ChangePasswordModel_Accessor(new PrivateObject(target, m_privateType));
        }
        #endregion


        #region Fields
        /// <summary>
        /// Gets or sets the OldPassword field
        ///</summary>
        [ShadowingAttribute("OldPassword")]
        public string OldPassword
        {
            // The number after @ is the accessor's parameter count: 0 for a getter, 1 for a
            // setter.
            [ShadowingAttribute("get_OldPassword@0")]
            get
            {
#pragma warning disable 136
                Type[] tmpTypeArray = new Type[0];
                object[] tmpObjectArray = new object[0];
                // The property is reached through its accessor method by name. Renaming
                // OldPassword in the model breaks this only at run time, not at compile time.
                return ((string)(m_privateObject.Invoke("get_OldPassword", tmpTypeArray, tmpObjectArray)));
            }
            [ShadowingAttribute("set_OldPassword@1")]
            set
            {
                Type[] tmpTypeArray = new Type[1];
                object[] tmpObjectArray = new object[1];
                // The parameter type is given explicitly so the setter can still be found when
                // value is null and so carries no runtime type.
                tmpTypeArray[0] = typeof(string);
                tmpObjectArray[0] = value;
                m_privateObject.Invoke("set_OldPassword", tmpTypeArray, tmpObjectArray);
            }
        }

        /// <summary>
        /// Gets or sets the NewPassword field
        ///</summary>
        [ShadowingAttribute("NewPassword")]
        public string NewPassword
        {
            [ShadowingAttribute("get_NewPassword@0")]
            get
            {
#pragma warning disable 136
                Type[] tmpTypeArray = new Type[0];
                object[] tmpObjectArray = new object[0];
                return ((string)(m_privateObject.Invoke("get_NewPassword", tmpTypeArray, tmpObjectArray)));
            }
            [ShadowingAttribute("set_NewPassword@1")]
            set
            {
                Type[] tmpTypeArray = new Type[1];
                object[] tmpObjectArray = new object[1];
                tmpTypeArray[0] = typeof(string);
                tmpObjectArray[0] = value;
                m_privateObject.Invoke("set_NewPassword", tmpTypeArray, tmpObjectArray);
            }
        }

        /// <summary>
        /// Gets or sets the ConfirmPassword field
        ///</summary>
        [ShadowingAttribute("ConfirmPassword")]
        public string ConfirmPassword
        {
            [ShadowingAttribute("get_ConfirmPassword@0")]
            get
            {
#pragma warning disable 136
                Type[] tmpTypeArray = new Type[0];
                object[] tmpObjectArray = new object[0];
                return ((string)(m_privateObject.Invoke("get_ConfirmPassword", tmpTypeArray, tmpObjectArray)));
            }
            [ShadowingAttribute("set_ConfirmPassword@1")]
            set
            {
                Type[] tmpTypeArray = new Type[1];
                object[] tmpObjectArray = new object[1];
                tmpTypeArray[0] = typeof(string);
                tmpObjectArray[0] = value;
                m_privateObject.Invoke("set_ConfirmPassword", tmpTypeArray, tmpObjectArray);
            }
        }


        #endregion

    }

}
