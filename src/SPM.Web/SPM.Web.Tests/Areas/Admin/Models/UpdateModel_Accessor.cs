/*
 * Lets tests read and write the members of the UpdateModel type in SPM.Web by reflection, in the
 * same way as the other accessors in this folder. The static constructor resolves the type once,
 * and AttachShadow binds a model instance to it inside a PrivateObject. Each property sends its
 * get or set to the model's accessor method by name, passing explicit parameter-type and argument
 * arrays. All values live on the wrapped model, so reads through the accessor see any change made
 * directly on that object.
 */
namespace SPM.Web.Areas.Admin.Models
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;

    
    /// <summary>
    /// Accessor class for SPM.Web.Areas.Admin.Models.UpdateModel
    ///</summary>
    [ShadowingAttribute("SPM.Web.Areas.Admin.Models.UpdateModel")]
    public class UpdateModel_Accessor : BaseShadow
    {

        #region Class Members
        /// <summary>
        /// Management of the accessed type
        /// </summary>
        protected static PrivateType m_privateType;
        #endregion

        #region Class Constructor
        /// <summary>
        /// The static constructor for the UpdateModel_Accessor class.
        ///</summary>
        static UpdateModel_Accessor()
        {
            // Resolves UpdateModel by its assembly name and full type name strings. A rename
            // breaks only at run time, when this first runs.
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", 
                    "SPM.Web.Areas.Admin.Models.UpdateModel");
        }
        #endregion

        #region Constructor
        /// <summary>
        /// The constructor for the UpdateModel_Accessor class.
        ///</summary>
        /// <param name="target">
        /// The object to be accessed.
        /// </param>
        public UpdateModel_Accessor(PrivateObject target) : base(target)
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
                // Gives access to the shared PrivateType for static or non-public members of
                // UpdateModel.
                return m_privateType;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// A static version of AttachShadow that dynamically 
        /// compiles an accessor with the correct return type.
        ///</summary>
        public static new UpdateModel_Accessor AttachShadow(object target)
        {
            // Returns the concrete accessor type. The PrivateObject shares m_privateType, so the
            // type is not looked up again.
            return new UpdateModel_Accessor(new PrivateObject(target, m_privateType));
        }
        #endregion


        #region Fields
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
                // Empty arrays make a call to the getter with no parameters, which is what the @0
                // in the attribute above records.
                Type[] tmpTypeArray = new Type[0];
                object[] tmpObjectArray = new object[0];
                // A null fullName in the model reads back as null, because the string cast does
                // not throw on null.
                return ((string)(m_privateObject.Invoke("get_fullName", tmpTypeArray, tmpObjectArray)));
            }
            [ShadowingAttribute("set_fullName@1")]
            set
            {
                Type[] tmpTypeArray = new Type[1];
                object[] tmpObjectArray = new object[1];
                // The explicit string type lets a null value still resolve to set_fullName.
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
                Type[] tmpTypeArray = new Type[0];
                object[] tmpObjectArray = new object[0];
                // A missing birthday returns a DateTime? with no value, because casting a null
                // object to a nullable type gives null.
                return ((Nullable<DateTime>)(m_privateObject.Invoke("get_birthday", tmpTypeArray, tmpObjectArray)));
            }
            [ShadowingAttribute("set_birthday@1")]
            set
            {
                Type[] tmpTypeArray = new Type[1];
                object[] tmpObjectArray = new object[1];
                // Must match the parameter type of the model's set_birthday exactly. Declaring
                // DateTime here would select a different or missing overload.
                tmpTypeArray[0] = typeof(Nullable<DateTime>);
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
                return ((string)(m_privateObject.Invoke("get_workPlace", tmpTypeArray, tmpObjectArray)));
            }
            [ShadowingAttribute("set_workPlace@1")]
            set
            {
                Type[] tmpTypeArray = new Type[1];
                object[] tmpObjectArray = new object[1];
                tmpTypeArray[0] = typeof(string);
                tmpObjectArray[0] = value;
                // Writes workPlace on the wrapped model.
                m_privateObject.Invoke("set_workPlace", tmpTypeArray, tmpObjectArray);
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
                return ((string)(m_privateObject.Invoke("get_phoneNumber", tmpTypeArray, tmpObjectArray)));
            }
            [ShadowingAttribute("set_phoneNumber@1")]
            set
            {
                Type[] tmpTypeArray = new Type[1];
                object[] tmpObjectArray = new object[1];
                tmpTypeArray[0] = typeof(string);
                tmpObjectArray[0] = value;
                // Writes phoneNumber on the wrapped model.
                m_privateObject.Invoke("set_phoneNumber", tmpTypeArray, tmpObjectArray);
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
                return ((string)(m_privateObject.Invoke("get_programName", tmpTypeArray, tmpObjectArray)));
            }
            [ShadowingAttribute("set_programName@1")]
            set
            {
                Type[] tmpTypeArray = new Type[1];
                object[] tmpObjectArray = new object[1];
                tmpTypeArray[0] = typeof(string);
                tmpObjectArray[0] = value;
                // programName is held as a name string, whereas UserInfor uses an int programId.
                m_privateObject.Invoke("set_programName", tmpTypeArray, tmpObjectArray);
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
                return ((string)(m_privateObject.Invoke("get_departmentName", tmpTypeArray, tmpObjectArray)));
            }
            [ShadowingAttribute("set_departmentName@1")]
            set
            {
                Type[] tmpTypeArray = new Type[1];
                object[] tmpObjectArray = new object[1];
                tmpTypeArray[0] = typeof(string);
                tmpObjectArray[0] = value;
                // Last property in the class; it writes departmentName through set_departmentName
                // with a single string argument.
                m_privateObject.Invoke("set_departmentName", tmpTypeArray, tmpObjectArray);
            }
        }


        #endregion

    }

}
