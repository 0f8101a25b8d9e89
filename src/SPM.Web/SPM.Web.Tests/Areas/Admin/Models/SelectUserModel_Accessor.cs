/*
 * Gives tests typed read and write access to members of the SelectUserModel type in SPM.Web by
 * reflection, through MSTest's PrivateType and PrivateObject helpers. The static constructor
 * resolves the model type once into m_privateType. AttachShadow wraps a model instance in a
 * PrivateObject bound to that type and returns an accessor around it, which BaseShadow keeps as
 * m_privateObject. Every property then calls the model's own get_ or set_ accessor method by name
 * through m_privateObject.Invoke, with an explicit array of parameter types and an array of
 * arguments, and casts the object result back. The accessor stores none of the property values
 * itself, so each read or write acts directly on the wrapped model instance.
 */
namespace SPM.Web.Areas.Admin.Models
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;

    
    /// <summary>
    /// Accessor class for SPM.Web.Areas.Admin.Models.SelectUserModel
    ///</summary>
    [ShadowingAttribute("SPM.Web.Areas.Admin.Models.SelectUserModel")]
    public class SelectUserModel_Accessor : BaseShadow
    {

        #region Class Members
        /// <summary>
        /// Management of the accessed type
        /// </summary>
        protected static PrivateType m_privateType;
        #endregion

        #region Class Constructor
        /// <summary>
        /// The static constructor for the SelectUserModel_Accessor class.
        ///</summary>
        static SelectUserModel_Accessor()
        {
            // Runs once, before the first use of ShadowedType, AttachShadow or the constructor, so
            // m_privateType is always set before any property call reaches it. The type is found
            // by its assembly name and full type name as strings. If the model is renamed or moved
            // to another namespace, the compiler does not notice. If that lookup then throws, the
            // exception escapes this static constructor, and every later use of the class throws a
            // TypeInitializationException instead.
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", 
                    "SPM.Web.Areas.Admin.Models.SelectUserModel");
        }
        #endregion

        #region Constructor
        /// <summary>
        /// The constructor for the SelectUserModel_Accessor class.
        ///</summary>
        /// <param name="target">
        /// The object to be accessed.
        /// </param>
        public SelectUserModel_Accessor(PrivateObject target) : base(target)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the underlying type for the shadowed class.
        ///</summary>
        public static PrivateType ShadowedType
        {
            // Exposes the same PrivateType that AttachShadow binds to, so a test can call static
            // or non-public members of SelectUserModel without an instance.
            get
            {
                // Returns the shared static instance rather than a new lookup, so every caller
                // sees the type resolved once in the static constructor.
                return m_privateType;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// A static version of AttachShadow that dynamically 
        /// compiles an accessor with the correct return type.
        ///</summary>
        public static new SelectUserModel_Accessor AttachShadow(object target)
        {
            // Hides BaseShadow's AttachShadow with new, so callers get a SelectUserModel_Accessor
            // back without a cast. The target is wrapped together with m_privateType, and member
            // names are resolved against the model type stored there. Every property below works
            // on this wrapper, so changes made through the accessor are changes to the object
            // passed in as target.
            return new SelectUserModel_Accessor(new PrivateObject(target, m_privateType));
        }
        #endregion


        #region Fields
        /// <summary>
        /// Gets or sets the searchNameUser field
        ///</summary>
        [ShadowingAttribute("searchNameUser")]
        public string searchNameUser
        {
            // The attribute ties this getter to the model's get_searchNameUser method; the number
            // after the @ matches the argument count, which is 0 here and 1 on the matching
            // setter.
            [ShadowingAttribute("get_searchNameUser@0")]
            get
            {
#pragma warning disable 136
                // Both arrays are empty because a property getter takes no parameters. Their
                // lengths must agree with each other and with the target method, or Invoke cannot
                // match the call.
                Type[] tmpTypeArray = new Type[0];
                object[] tmpObjectArray = new object[0];
                // The method is looked up by this exact string, so renaming searchNameUser in the
                // model breaks the call when the test runs rather than when it compiles.
                return ((string)(m_privateObject.Invoke("get_searchNameUser", tmpTypeArray, tmpObjectArray)));
            }
            // The setter calls the model's set_ method with one argument, matching the @1 in its
            // attribute.
            [ShadowingAttribute("set_searchNameUser@1")]
            set
            {
                // The type array says which overload to call and the object array carries the
                // value, in the same position. Slot 0 in each describes the single value
                // parameter.
                Type[] tmpTypeArray = new Type[1];
                object[] tmpObjectArray = new object[1];
                // The declared type is given explicitly, so a null string still selects
                // set_searchNameUser even though a null argument has no runtime type of its own.
                tmpTypeArray[0] = typeof(string);
                tmpObjectArray[0] = value;
                m_privateObject.Invoke("set_searchNameUser", tmpTypeArray, tmpObjectArray);
            }
        }

        /// <summary>
        /// Gets or sets the searchEmail field
        ///</summary>
        [ShadowingAttribute("searchEmail")]
        public string searchEmail
        {
            [ShadowingAttribute("get_searchEmail@0")]
            get
            {
#pragma warning disable 136
                Type[] tmpTypeArray = new Type[0];
                object[] tmpObjectArray = new object[0];
                // Casting the object result to string passes null through, so an unset searchEmail
                // reads as null here.
                return ((string)(m_privateObject.Invoke("get_searchEmail", tmpTypeArray, tmpObjectArray)));
            }
            [ShadowingAttribute("set_searchEmail@1")]
            set
            {
                Type[] tmpTypeArray = new Type[1];
                object[] tmpObjectArray = new object[1];
                tmpTypeArray[0] = typeof(string);
                tmpObjectArray[0] = value;
                // The value goes straight to the model's setter, so any rules in set_searchEmail,
                // if it has them, also apply to writes made through this accessor.
                m_privateObject.Invoke("set_searchEmail", tmpTypeArray, tmpObjectArray);
            }
        }

        /// <summary>
        /// Gets or sets the searchRoleUser field
        ///</summary>
        [ShadowingAttribute("searchRoleUser")]
        public string searchRoleUser
        {
            [ShadowingAttribute("get_searchRoleUser@0")]
            get
            {
#pragma warning disable 136
                Type[] tmpTypeArray = new Type[0];
                object[] tmpObjectArray = new object[0];
                // Follows the same pattern as the other getters, with searchRoleUser named exactly
                // as the model spells it.
                return ((string)(m_privateObject.Invoke("get_searchRoleUser", tmpTypeArray, tmpObjectArray)));
            }
            [ShadowingAttribute("set_searchRoleUser@1")]
            set
            {
                Type[] tmpTypeArray = new Type[1];
                object[] tmpObjectArray = new object[1];
                tmpTypeArray[0] = typeof(string);
                tmpObjectArray[0] = value;
                m_privateObject.Invoke("set_searchRoleUser", tmpTypeArray, tmpObjectArray);
            }
        }

        /// <summary>
        /// Gets or sets the SearchProgram field
        ///</summary>
        [ShadowingAttribute("SearchProgram")]
        public string SearchProgram
        {
            [ShadowingAttribute("get_SearchProgram@0")]
            get
            {
#pragma warning disable 136
                Type[] tmpTypeArray = new Type[0];
                object[] tmpObjectArray = new object[0];
                // The name keeps the model's capital S in SearchProgram. The lookup string must be
                // spelled the same way as the model's accessor, which is not always true of the
                // others.
                return ((string)(m_privateObject.Invoke("get_SearchProgram", tmpTypeArray, tmpObjectArray)));
            }
            [ShadowingAttribute("set_SearchProgram@1")]
            set
            {
                Type[] tmpTypeArray = new Type[1];
                object[] tmpObjectArray = new object[1];
                tmpTypeArray[0] = typeof(string);
                tmpObjectArray[0] = value;
                m_privateObject.Invoke("set_SearchProgram", tmpTypeArray, tmpObjectArray);
            }
        }

        /// <summary>
        /// Gets or sets the uId field
        ///</summary>
        [ShadowingAttribute("uId")]
        public int uId
        {
            [ShadowingAttribute("get_uId@0")]
            get
            {
#pragma warning disable 136
                // uId is an int, so this is the one property in this class where the cast below is
                // an unboxing conversion rather than a reference cast.
                Type[] tmpTypeArray = new Type[0];
                object[] tmpObjectArray = new object[0];
                // Unboxing with (int) requires the returned object to be a boxed int. For example,
                // a model value of 7 comes back as a boxed 7 and unboxes to 7.
                return ((int)(m_privateObject.Invoke("get_uId", tmpTypeArray, tmpObjectArray)));
            }
            [ShadowingAttribute("set_uId@1")]
            set
            {
                Type[] tmpTypeArray = new Type[1];
                object[] tmpObjectArray = new object[1];
                // typeof(int) selects set_uId(int). The int value is boxed into tmpObjectArray[0]
                // on assignment and unboxed again by the reflective call.
                tmpTypeArray[0] = typeof(int);
                tmpObjectArray[0] = value;
                m_privateObject.Invoke("set_uId", tmpTypeArray, tmpObjectArray);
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
                // fullName, like the other string members, goes through the same zero-argument
                // get_ call.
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
        /// Gets or sets the birthday field
        ///</summary>
        [ShadowingAttribute("birthday")]
        public Nullable<DateTime> birthday
        {
            [ShadowingAttribute("get_birthday@0")]
            get
            {
#pragma warning disable 136
                // birthday is Nullable<DateTime>, so the getter must allow for a missing value,
                // unlike uId.
                Type[] tmpTypeArray = new Type[0];
                object[] tmpObjectArray = new object[0];
                // Casting object to Nullable<DateTime> turns a null result into a DateTime? with
                // no value instead of throwing. A boxed DateTime becomes a DateTime? that holds
                // that date.
                return ((Nullable<DateTime>)(m_privateObject.Invoke("get_birthday", tmpTypeArray, tmpObjectArray)));
            }
            [ShadowingAttribute("set_birthday@1")]
            set
            {
                Type[] tmpTypeArray = new Type[1];
                object[] tmpObjectArray = new object[1];
                // The parameter type is named as Nullable<DateTime> rather than DateTime, because
                // it must match the model's setter signature exactly for Invoke to find it.
                tmpTypeArray[0] = typeof(Nullable<DateTime>);
                // Assigning a DateTime? with no value to an object slot stores a null reference.
                // The type entry above is therefore what still identifies which set_birthday to
                // call.
                tmpObjectArray[0] = value;
                m_privateObject.Invoke("set_birthday", tmpTypeArray, tmpObjectArray);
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
                // Reads workPlace by the model's get_workPlace.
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
                // Reads the email value by its get_email accessor.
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
                // phoneNumber is passed through as a string, with no formatting or checks in the
                // accessor.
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
        /// Gets or sets the departmentName field
        ///</summary>
        [ShadowingAttribute("departmentName")]
        public string departmentName
        {
            [ShadowingAttribute("get_departmentName@0")]
            get
            {
#pragma warning disable 136
                Type[] tmpTypeArray = new Type[0];
                object[] tmpObjectArray = new object[0];
                // departmentName is carried here as text, while UserInfor carries a departmentId
                // number for the same kind of data.
                return ((string)(m_privateObject.Invoke("get_departmentName", tmpTypeArray, tmpObjectArray)));
            }
            [ShadowingAttribute("set_departmentName@1")]
            set
            {
                Type[] tmpTypeArray = new Type[1];
                object[] tmpObjectArray = new object[1];
                tmpTypeArray[0] = typeof(string);
                tmpObjectArray[0] = value;
                m_privateObject.Invoke("set_departmentName", tmpTypeArray, tmpObjectArray);
            }
        }

        /// <summary>
        /// Gets or sets the roleName field
        ///</summary>
        [ShadowingAttribute("roleName")]
        public string roleName
        {
            [ShadowingAttribute("get_roleName@0")]
            get
            {
#pragma warning disable 136
                Type[] tmpTypeArray = new Type[0];
                object[] tmpObjectArray = new object[0];
                // roleName is a string; the roleClass property further down carries the role as an
                // SPM.Entities.ROLE object.
                return ((string)(m_privateObject.Invoke("get_roleName", tmpTypeArray, tmpObjectArray)));
            }
            [ShadowingAttribute("set_roleName@1")]
            set
            {
                Type[] tmpTypeArray = new Type[1];
                object[] tmpObjectArray = new object[1];
                tmpTypeArray[0] = typeof(string);
                tmpObjectArray[0] = value;
                m_privateObject.Invoke("set_roleName", tmpTypeArray, tmpObjectArray);
            }
        }

        /// <summary>
        /// Gets or sets the programName field
        ///</summary>
        [ShadowingAttribute("programName")]
        public string programName
        {
            [ShadowingAttribute("get_programName@0")]
            get
            {
#pragma warning disable 136
                Type[] tmpTypeArray = new Type[0];
                object[] tmpObjectArray = new object[0];
                // Reads programName as a string in the same way as the other names.
                return ((string)(m_privateObject.Invoke("get_programName", tmpTypeArray, tmpObjectArray)));
            }
            [ShadowingAttribute("set_programName@1")]
            set
            {
                Type[] tmpTypeArray = new Type[1];
                object[] tmpObjectArray = new object[1];
                tmpTypeArray[0] = typeof(string);
                tmpObjectArray[0] = value;
                m_privateObject.Invoke("set_programName", tmpTypeArray, tmpObjectArray);
            }
        }

        /// <summary>
        /// Gets or sets the password field
        ///</summary>
        [ShadowingAttribute("password")]
        public string password
        {
            [ShadowingAttribute("get_password@0")]
            get
            {
#pragma warning disable 136
                Type[] tmpTypeArray = new Type[0];
                object[] tmpObjectArray = new object[0];
                // The lowercase password name here differs from UserInfor's passWord. Each
                // accessor must use its own model's spelling.
                return ((string)(m_privateObject.Invoke("get_password", tmpTypeArray, tmpObjectArray)));
            }
            [ShadowingAttribute("set_password@1")]
            set
            {
                Type[] tmpTypeArray = new Type[1];
                object[] tmpObjectArray = new object[1];
                tmpTypeArray[0] = typeof(string);
                tmpObjectArray[0] = value;
                // The string is handed to set_password as given. Whatever the model does with it
                // is decided inside the model's setter.
                m_privateObject.Invoke("set_password", tmpTypeArray, tmpObjectArray);
            }
        }

        /// <summary>
        /// Gets or sets the roleClass field
        ///</summary>
        [ShadowingAttribute("roleClass")]
        public SPM.Entities.ROLE roleClass
        {
            [ShadowingAttribute("get_roleClass@0")]
            get
            {
#pragma warning disable 136
                Type[] tmpTypeArray = new Type[0];
                object[] tmpObjectArray = new object[0];
                // A reference cast to SPM.Entities.ROLE. A null result passes through as null, and
                // an object of any other type throws InvalidCastException.
                return ((SPM.Entities.ROLE)(m_privateObject.Invoke("get_roleClass", tmpTypeArray, tmpObjectArray)));
            }
            [ShadowingAttribute("set_roleClass@1")]
            set
            {
                Type[] tmpTypeArray = new Type[1];
                object[] tmpObjectArray = new object[1];
                // typeof(SPM.Entities.ROLE) must be the exact parameter type of set_roleClass. The
                // test project therefore needs a reference to the assembly that defines
                // SPM.Entities for this accessor to compile.
                tmpTypeArray[0] = typeof(SPM.Entities.ROLE);
                tmpObjectArray[0] = value;
                m_privateObject.Invoke("set_roleClass", tmpTypeArray, tmpObjectArray);
            }
        }


        #endregion

    }

}
