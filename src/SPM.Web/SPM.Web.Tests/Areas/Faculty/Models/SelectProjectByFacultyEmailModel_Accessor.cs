/*
 * Lets unit tests read and write all thirteen properties of SelectProjectByFacultyEmailModel by
 * reflection. These are four search strings followed by per-project fields such as ids, names,
 * email, code and comment count. A model instance is first wrapped with AttachShadow, which pairs
 * it with the static PrivateType. Each property then becomes a by-name call to the model's get_ or
 * set_ method through the PrivateObject that BaseShadow holds. String values pass through as
 * references, and int values are boxed on the way in and unboxed on the way out.
 * SearchProjectByFacultyEmailModel.list holds instances of this same model type.
 */
namespace SPM.Web.Areas.Faculty.Models
{
    using System;
    using System.Web.Mvc;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    /// <summary>
    /// SPM.Web.Areas.Faculty.Models.SelectProjectByFacultyEmailModel Accessor
    /// </summary>
    [Shadowing("SPM.Web.Areas.Faculty.Models.SelectProjectByFacultyEmailModel")]
    public class SelectProjectByFacultyEmailModel_Accessor : BaseShadow
    {

        #region Class Fields
    
        /// <summary>
        /// The type is located from an assembly display name that includes a version, plus the full
        /// type name. If the built assembly's name or version, or the model's namespace, differs,
        /// the lookup fails at test run time. It is static, so every accessor instance shares one
        /// value.
        /// </summary>
        protected static PrivateType m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Faculty.Models.SelectProjectByFacultyEmailModel");


        #endregion

        #region Accessor Constructors
      
        /// <summary>
        /// Stores the target in BaseShadow, whose m_privateObject every wrapper below calls into.
        /// Build accessors through AttachShadow, or by passing a PrivateObject that wraps this
        /// model type.
        /// </summary>
        public SelectProjectByFacultyEmailModel_Accessor(PrivateObject shadowTarget)
            : base(shadowTarget)
        { }

        #endregion

        #region Static Wrappers
      
        /// <summary>
        /// Same PrivateType that AttachShadow uses; tests reach static members of the model through
        /// it.
        /// </summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }


        #endregion

        #region Static Accessors
    
        public static SelectProjectByFacultyEmailModel_Accessor AttachShadow(object o)
        {
            // Accepts any object reference. The bound PrivateType steers the name lookups, and
            // each call returns a fresh accessor around the same instance.
            return new SelectProjectByFacultyEmailModel_Accessor(new PrivateObject(o, m_privateType));
        }


        #endregion

        #region Property Wrappers
                    
        /// <summary>
        /// Gets or sets the searchProjectName
        /// </summary>
        [Shadowing("searchProjectName")]
        public string searchProjectName
        {
            [Shadowing("get_searchProjectName@0")]
            get
            {
                object[] args = new object[0];
                // A null returned by the model getter becomes a null string here.
                return (string)m_privateObject.Invoke("get_searchProjectName", new System.Type[0] {  }, args);
            }
            [Shadowing("set_searchProjectName@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                // typeof(string) in the Type array lets the setter be found even when value is
                // null.
                m_privateObject.Invoke("set_searchProjectName", new System.Type[1] { typeof(string) }, args);
            }
        }
                    
        /// <summary>
        /// Gets or sets the searchStudentName
        /// </summary>
        [Shadowing("searchStudentName")]
        public string searchStudentName
        {
            [Shadowing("get_searchStudentName@0")]
            get
            {
                object[] args = new object[0];
                // The method name is a string literal, so renaming the model property still
                // compiles but fails when this line runs.
                return (string)m_privateObject.Invoke("get_searchStudentName", new System.Type[0] {  }, args);
            }
            [Shadowing("set_searchStudentName@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                m_privateObject.Invoke("set_searchStudentName", new System.Type[1] { typeof(string) }, args);
            }
        }
                    
        /// <summary>
        /// Gets or sets the searchStatusname
        /// </summary>
        [Shadowing("searchStatusname")]
        public string searchStatusname
        {
            [Shadowing("get_searchStatusname@0")]
            get
            {
                object[] args = new object[0];
                return (string)m_privateObject.Invoke("get_searchStatusname", new System.Type[0] {  }, args);
            }
            [Shadowing("set_searchStatusname@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                // Sets only the search status text; the statusName and statusId properties further
                // down are separate members with their own accessor methods.
                m_privateObject.Invoke("set_searchStatusname", new System.Type[1] { typeof(string) }, args);
            }
        }
                    
        /// <summary>
        /// Gets or sets the searchCode
        /// </summary>
        [Shadowing("searchCode")]
        public string searchCode
        {
            [Shadowing("get_searchCode@0")]
            get
            {
                object[] args = new object[0];
                // Reads searchCode, which is separate from the code property below.
                return (string)m_privateObject.Invoke("get_searchCode", new System.Type[0] {  }, args);
            }
            [Shadowing("set_searchCode@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                m_privateObject.Invoke("set_searchCode", new System.Type[1] { typeof(string) }, args);
            }
        }
                    
        /// <summary>
        /// Gets or sets the pId
        /// </summary>
        [Shadowing("pId")]
        public int pId
        {
            [Shadowing("get_pId@0")]
            get
            {
                object[] args = new object[0];
                // The getter's result is unboxed to int. For example, after pId is set to 5, the
                // getter returns a boxed 5, which unboxes to 5. A non-int result throws
                // InvalidCastException instead.
                return (int)m_privateObject.Invoke("get_pId", new System.Type[0] {  }, args);
            }
            [Shadowing("set_pId@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                // Naming typeof(int) picks the setter that takes an int. The value is boxed when
                // it is stored in args[0].
                m_privateObject.Invoke("set_pId", new System.Type[1] { typeof(int) }, args);
            }
        }
                    
        /// <summary>
        /// Gets or sets the projectName
        /// </summary>
        [Shadowing("projectName")]
        public string projectName
        {
            [Shadowing("get_projectName@0")]
            get
            {
                object[] args = new object[0];
                // Separate from searchProjectName above; each has its own pair of accessor methods
                // on the model.
                return (string)m_privateObject.Invoke("get_projectName", new System.Type[0] {  }, args);
            }
            [Shadowing("set_projectName@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                m_privateObject.Invoke("set_projectName", new System.Type[1] { typeof(string) }, args);
            }
        }
                    
        /// <summary>
        /// Gets or sets the statusName
        /// </summary>
        [Shadowing("statusName")]
        public string statusName
        {
            [Shadowing("get_statusName@0")]
            get
            {
                object[] args = new object[0];
                // Read as text; the numeric status is held separately in statusId.
                return (string)m_privateObject.Invoke("get_statusName", new System.Type[0] {  }, args);
            }
            [Shadowing("set_statusName@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                m_privateObject.Invoke("set_statusName", new System.Type[1] { typeof(string) }, args);
            }
        }
                    
        /// <summary>
        /// Gets or sets the statusId
        /// </summary>
        [Shadowing("statusId")]
        public int statusId
        {
            [Shadowing("get_statusId@0")]
            get
            {
                object[] args = new object[0];
                // Unboxed from object like pId, so the model's getter must return an int.
                return (int)m_privateObject.Invoke("get_statusId", new System.Type[0] {  }, args);
            }
            [Shadowing("set_statusId@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                // The int parameter type is given explicitly, so only a setter declared with an
                // int parameter matches.
                m_privateObject.Invoke("set_statusId", new System.Type[1] { typeof(int) }, args);
            }
        }
                    
        /// <summary>
        /// Gets or sets the studentId
        /// </summary>
        [Shadowing("studentId")]
        public int studentId
        {
            [Shadowing("get_studentId@0")]
            get
            {
                object[] args = new object[0];
                // Same unboxing as the other int getters; the default value of a model int is 0,
                // which is what an unset studentId reads back if the model does not set it.
                return (int)m_privateObject.Invoke("get_studentId", new System.Type[0] {  }, args);
            }
            [Shadowing("set_studentId@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                // Boxes value into args[0] and calls set_studentId with an int signature.
                m_privateObject.Invoke("set_studentId", new System.Type[1] { typeof(int) }, args);
            }
        }
                    
        /// <summary>
        /// Gets or sets the fullName
        /// </summary>
        [Shadowing("fullName")]
        public string fullName
        {
            [Shadowing("get_fullName@0")]
            get
            {
                object[] args = new object[0];
                // No formatting or trimming happens here; the string comes back exactly as the
                // model's getter returns it.
                return (string)m_privateObject.Invoke("get_fullName", new System.Type[0] {  }, args);
            }
            [Shadowing("set_fullName@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                m_privateObject.Invoke("set_fullName", new System.Type[1] { typeof(string) }, args);
            }
        }
                    
        /// <summary>
        /// Gets or sets the email
        /// </summary>
        [Shadowing("email")]
        public string email
        {
            [Shadowing("get_email@0")]
            get
            {
                object[] args = new object[0];
                // Read straight from the model by name; this accessor does no validation of the
                // text.
                return (string)m_privateObject.Invoke("get_email", new System.Type[0] {  }, args);
            }
            [Shadowing("set_email@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                // Any string, including null or empty, is forwarded as is, and the model's own
                // setter decides what to do with it.
                m_privateObject.Invoke("set_email", new System.Type[1] { typeof(string) }, args);
            }
        }
                    
        /// <summary>
        /// Gets or sets the code
        /// </summary>
        [Shadowing("code")]
        public string code
        {
            [Shadowing("get_code@0")]
            get
            {
                object[] args = new object[0];
                // Reads code, which is separate from the searchCode filter field above.
                return (string)m_privateObject.Invoke("get_code", new System.Type[0] {  }, args);
            }
            [Shadowing("set_code@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                m_privateObject.Invoke("set_code", new System.Type[1] { typeof(string) }, args);
            }
        }
                    
        /// <summary>
        /// Gets or sets the numberOfComment
        /// </summary>
        [Shadowing("numberOfComment")]
        public int numberOfComment
        {
            [Shadowing("get_numberOfComment@0")]
            get
            {
                object[] args = new object[0];
                // Unboxed to int; a count of 3 stored on the model comes back as 3.
                return (int)m_privateObject.Invoke("get_numberOfComment", new System.Type[0] {  }, args);
            }
            [Shadowing("set_numberOfComment@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                // Picks the int overload of set_numberOfComment and passes the boxed count. This
                // accessor does no range check, so negative values reach the model unchanged.
                m_privateObject.Invoke("set_numberOfComment", new System.Type[1] { typeof(int) }, args);
            }
        }


        #endregion
    }
}
