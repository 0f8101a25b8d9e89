/*
 * Gives tests typed access by reflection to the members of the UserInfor type in SPM.Web, built on
 * MSTest's PrivateType and PrivateObject. The static constructor resolves the type once into
 * m_privateType, and AttachShadow binds a given instance to it and wraps the result. Each property
 * calls the model's get_ or set_ method by its exact name through m_privateObject.Invoke, and
 * casts or boxes values between object and the declared type. Unlike SelectUserModel and
 * UpdateModel, this type holds its department, role and program links as numeric ids rather than
 * names.
 */
namespace SPM.Web.Areas.Admin.Models
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;

    
    /// <summary>
    /// Accessor class for SPM.Web.Areas.Admin.Models.UserInfor
    ///</summary>
    [ShadowingAttribute("SPM.Web.Areas.Admin.Models.UserInfor")]
    public class UserInfor_Accessor : BaseShadow
    {

        #region Class Members
        /// <summary>
        /// Management of the accessed type
        /// </summary>
        protected static PrivateType m_privateType;
        #endregion

        #region Class Constructor
        /// <summary>
        /// The static constructor for the UserInfor_Accessor class.
        ///</summary>
        static UserInfor_Accessor()
        {
            // Runs before any other member of the class is used. If UserInfor cannot be found
            // under this name, every later use of the accessor fails with a
            // TypeInitializationException.
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", 
                    "SPM.Web.Areas.Admin.Models.UserInfor");
        }
        #endregion

        #region Constructor
        /// <summary>
        /// The constructor for the UserInfor_Accessor class.
        ///</summary>
        /// <param name="target">
        /// The object to be accessed.
        /// </param>
        public UserInfor_Accessor(PrivateObject target) : base(target)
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
                // Returns the one PrivateType that every instance of this accessor binds to.
                return m_privateType;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// A static version of AttachShadow that dynamically 
        /// compiles an accessor with the correct return type.
        ///</summary>
        public static new UserInfor_Accessor AttachShadow(object target)
        {
            // Hides the base AttachShadow so the caller receives a UserInfor_Accessor. Every
            // property call on the result acts on target itself.
            return new UserInfor_Accessor(new PrivateObject(target, m_privateType));
        }
        #endregion


        #region Fields
        /// <summary>
        /// Gets or sets the userID field
        ///</summary>
        [ShadowingAttribute("userID")]
        public Nullable<int> userID
        {
            [ShadowingAttribute("get_userID@0")]
            get
            {
#pragma warning disable 136
                Type[] tmpTypeArray = new Type[0];
                object[] tmpObjectArray = new object[0];
                // userID is Nullable<int>, so a null result becomes a nullable with no value. For
                // example, a user with no id reads as userID.HasValue == false rather than
                // throwing.
                return ((Nullable<int>)(m_privateObject.Invoke("get_userID", tmpTypeArray, tmpObjectArray)));
            }
            [ShadowingAttribute("set_userID@1")]
            set
            {
                Type[] tmpTypeArray = new Type[1];
                object[] tmpObjectArray = new object[1];
                // Declaring Nullable<int> instead of int is what lets a null userID still select
                // set_userID. The boxed argument for a null userID is a null reference and has no
                // type of its own.
                tmpTypeArray[0] = typeof(Nullable<int>);
                tmpObjectArray[0] = value;
                m_privateObject.Invoke("set_userID", tmpTypeArray, tmpObjectArray);
            }
        }

        /// <summary>
        /// Gets or sets the fullName field
        ///</summary>
        [ShadowingAttribute("fullName")]
        public string fullName
        {
            [ShadowingAttribute("get_fullName@0")]
            get
            {
#pragma warning disable 136
                Type[] tmpTypeArray = new Type[0];
                object[] tmpObjectArray = new object[0];
                // Same reflective getter pattern as the other string members.
                return ((string)(m_privateObject.Invoke("get_fullName", tmpTypeArray, tmpObjectArray)));
            }
            [ShadowingAttribute("set_fullName@1")]
            set
            {
                Type[] tmpTypeArray = new Type[1];
                object[] tmpObjectArray = new object[1];
                tmpTypeArray[0] = typeof(string);
                tmpObjectArray[0] = value;
                m_privateObject.Invoke("set_fullName", tmpTypeArray, tmpObjectArray);
            }
        }

        /// <summary>
        /// Gets or sets the birthDay field
        ///</summary>
        [ShadowingAttribute("birthDay")]
        public Nullable<DateTime> birthDay
        {
            [ShadowingAttribute("get_birthDay@0")]
            get
            {
#pragma warning disable 136
                Type[] tmpTypeArray = new Type[0];
                object[] tmpObjectArray = new object[0];
                // The lookup string keeps the model's capital D in birthDay. Writing birthday
                // here, as SelectUserModel does, would name a different method.
                return ((Nullable<DateTime>)(m_privateObject.Invoke("get_birthDay", tmpTypeArray, tmpObjectArray)));
            }
            [ShadowingAttribute("set_birthDay@1")]
            set
            {
                Type[] tmpTypeArray = new Type[1];
                object[] tmpObjectArray = new object[1];
                // Matches the model's set_birthDay parameter type; a null date is passed through
                // as a null reference.
                tmpTypeArray[0] = typeof(Nullable<DateTime>);
                tmpObjectArray[0] = value;
                m_privateObject.Invoke("set_birthDay", tmpTypeArray, tmpObjectArray);
            }
        }

        /// <summary>
        /// Gets or sets the workPlace field
        ///</summary>
        [ShadowingAttribute("workPlace")]
        public string workPlace
        {
            [ShadowingAttribute("get_workPlace@0")]
            get
            {
#pragma warning disable 136
                Type[] tmpTypeArray = new Type[0];
                object[] tmpObjectArray = new object[0];
                // Reads workPlace by get_workPlace.
                return ((string)(m_privateObject.Invoke("get_workPlace", tmpTypeArray, tmpObjectArray)));
            }
            [ShadowingAttribute("set_workPlace@1")]
            set
            {
                Type[] tmpTypeArray = new Type[1];
                object[] tmpObjectArray = new object[1];
                tmpTypeArray[0] = typeof(string);
                tmpObjectArray[0] = value;
                m_privateObject.Invoke("set_workPlace", tmpTypeArray, tmpObjectArray);
            }
        }

        /// <summary>
        /// Gets or sets the email field
        ///</summary>
        [ShadowingAttribute("email")]
        public string email
        {
            [ShadowingAttribute("get_email@0")]
            get
            {
#pragma warning disable 136
                Type[] tmpTypeArray = new Type[0];
                object[] tmpObjectArray = new object[0];
                // Reads email through get_email.
                return ((string)(m_privateObject.Invoke("get_email", tmpTypeArray, tmpObjectArray)));
            }
            [ShadowingAttribute("set_email@1")]
            set
            {
                Type[] tmpTypeArray = new Type[1];
                object[] tmpObjectArray = new object[1];
                tmpTypeArray[0] = typeof(string);
                tmpObjectArray[0] = value;
                m_privateObject.Invoke("set_email", tmpTypeArray, tmpObjectArray);
            }
        }

        /// <summary>
        /// Gets or sets the phoneNumber field
        ///</summary>
        [ShadowingAttribute("phoneNumber")]
        public string phoneNumber
        {
            [ShadowingAttribute("get_phoneNumber@0")]
            get
            {
#pragma warning disable 136
                Type[] tmpTypeArray = new Type[0];
                object[] tmpObjectArray = new object[0];
                // Reads phoneNumber through get_phoneNumber.
                return ((string)(m_privateObject.Invoke("get_phoneNumber", tmpTypeArray, tmpObjectArray)));
            }
            [ShadowingAttribute("set_phoneNumber@1")]
            set
            {
                Type[] tmpTypeArray = new Type[1];
                object[] tmpObjectArray = new object[1];
                tmpTypeArray[0] = typeof(string);
                tmpObjectArray[0] = value;
                m_privateObject.Invoke("set_phoneNumber", tmpTypeArray, tmpObjectArray);
            }
        }

        /// <summary>
        /// Gets or sets the departmentId field
        ///</summary>
        [ShadowingAttribute("departmentId")]
        public int departmentId
        {
            [ShadowingAttribute("get_departmentId@0")]
            get
            {
#pragma warning disable 136
                Type[] tmpTypeArray = new Type[0];
                object[] tmpObjectArray = new object[0];
                // An unboxing cast: it needs a boxed int back from get_departmentId. A value of 3
                // returns as a boxed 3 and unboxes to 3.
                return ((int)(m_privateObject.Invoke("get_departmentId", tmpTypeArray, tmpObjectArray)));
            }
            [ShadowingAttribute("set_departmentId@1")]
            set
            {
                Type[] tmpTypeArray = new Type[1];
                object[] tmpObjectArray = new object[1];
                // typeof(int) selects set_departmentId(int). The value is boxed when stored in the
                // object array.
                tmpTypeArray[0] = typeof(int);
                tmpObjectArray[0] = value;
                m_privateObject.Invoke("set_departmentId", tmpTypeArray, tmpObjectArray);
            }
        }

        /// <summary>
        /// Gets or sets the roleId field
        ///</summary>
        [ShadowingAttribute("roleId")]
        public int roleId
        {
            [ShadowingAttribute("get_roleId@0")]
            get
            {
#pragma warning disable 136
                Type[] tmpTypeArray = new Type[0];
                object[] tmpObjectArray = new object[0];
                // roleId is unboxed in the same way as departmentId.
                return ((int)(m_privateObject.Invoke("get_roleId", tmpTypeArray, tmpObjectArray)));
            }
            [ShadowingAttribute("set_roleId@1")]
            set
            {
                Type[] tmpTypeArray = new Type[1];
                object[] tmpObjectArray = new object[1];
                tmpTypeArray[0] = typeof(int);
                tmpObjectArray[0] = value;
                m_privateObject.Invoke("set_roleId", tmpTypeArray, tmpObjectArray);
            }
        }

        /// <summary>
        /// Gets or sets the programId field
        ///</summary>
        [ShadowingAttribute("programId")]
        public int programId
        {
            [ShadowingAttribute("get_programId@0")]
            get
            {
#pragma warning disable 136
                Type[] tmpTypeArray = new Type[0];
                object[] tmpObjectArray = new object[0];
                // programId is also a plain int, so it always reads back as a value and never as
                // null.
                return ((int)(m_privateObject.Invoke("get_programId", tmpTypeArray, tmpObjectArray)));
            }
            [ShadowingAttribute("set_programId@1")]
            set
            {
                Type[] tmpTypeArray = new Type[1];
                object[] tmpObjectArray = new object[1];
                tmpTypeArray[0] = typeof(int);
                tmpObjectArray[0] = value;
                m_privateObject.Invoke("set_programId", tmpTypeArray, tmpObjectArray);
            }
        }

        /// <summary>
        /// Gets or sets the passWord field
        ///</summary>
        [ShadowingAttribute("passWord")]
        public string passWord
        {
            [ShadowingAttribute("get_passWord@0")]
            get
            {
#pragma warning disable 136
                Type[] tmpTypeArray = new Type[0];
                object[] tmpObjectArray = new object[0];
                // The lookup uses the model's spelling passWord, with a capital W, which differs
                // from SelectUserModel's password.
                return ((string)(m_privateObject.Invoke("get_passWord", tmpTypeArray, tmpObjectArray)));
            }
            [ShadowingAttribute("set_passWord@1")]
            set
            {
                Type[] tmpTypeArray = new Type[1];
                object[] tmpObjectArray = new object[1];
                tmpTypeArray[0] = typeof(string);
                tmpObjectArray[0] = value;
                m_privateObject.Invoke("set_passWord", tmpTypeArray, tmpObjectArray);
            }
        }

        /// <summary>
        /// Gets or sets the parents field
        ///</summary>
        [ShadowingAttribute("parents")]
        public int parents
        {
            [ShadowingAttribute("get_parents@0")]
            get
            {
#pragma warning disable 136
                Type[] tmpTypeArray = new Type[0];
                object[] tmpObjectArray = new object[0];
                // parents is an int here; the getter unboxes it in the same way as the other ids.
                return ((int)(m_privateObject.Invoke("get_parents", tmpTypeArray, tmpObjectArray)));
            }
            [ShadowingAttribute("set_parents@1")]
            set
            {
                Type[] tmpTypeArray = new Type[1];
                object[] tmpObjectArray = new object[1];
                tmpTypeArray[0] = typeof(int);
                tmpObjectArray[0] = value;
                // Last setter in the class; it passes the int boxed in slot 0 to set_parents.
                m_privateObject.Invoke("set_parents", tmpTypeArray, tmpObjectArray);
            }
        }

        #endregion

    }

}
