/*
 * Exposes the four search strings and the result list of SearchProjectByFacultyEmailModel to unit
 * tests by reflection. AttachShadow wraps a model instance in a PrivateObject tied to the static
 * PrivateType. Every property wrapper forwards to the model's get_ or set_ accessor by name. Each
 * call passes an explicit parameter type list so the right method is picked. Getters return
 * whatever the model's accessor returns, cast to the declared type, and setters pass the value
 * through unchanged.
 */
namespace SPM.Web.Areas.Faculty.Models
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    /// <summary>
    /// SPM.Web.Areas.Faculty.Models.SearchProjectByFacultyEmailModel Accessor
    /// </summary>
    [Shadowing("SPM.Web.Areas.Faculty.Models.SearchProjectByFacultyEmailModel")]
    public class SearchProjectByFacultyEmailModel_Accessor : BaseShadow
    {

        #region Class Fields
    
        /// <summary>
        /// Resolved at test run time from the assembly display name and the full type name.
        /// Renaming the model, moving its namespace or changing the version in this string breaks
        /// every wrapper below. It is static, so all instances of this accessor share it.
        /// </summary>
        protected static PrivateType m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Faculty.Models.SearchProjectByFacultyEmailModel");


        #endregion

        #region Accessor Constructors
      
        /// <summary>
        /// Hands the PrivateObject to BaseShadow, from which the wrappers reach it as
        /// m_privateObject. This constructor does not check what type the wrapped object is.
        /// </summary>
        public SearchProjectByFacultyEmailModel_Accessor(PrivateObject shadowTarget)
            : base(shadowTarget)
        { }

        #endregion

        #region Static Wrappers
      
        /// <summary>
        /// Returns the same PrivateType that AttachShadow binds to. Tests can use it to reach
        /// static members of the model.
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
    
        public static SearchProjectByFacultyEmailModel_Accessor AttachShadow(object o)
        {
            // Every call creates a new accessor and a new PrivateObject around the same instance
            // o, so two accessors made from one model read and write the same state.
            return new SearchProjectByFacultyEmailModel_Accessor(new PrivateObject(o, m_privateType));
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
                // The string cast accepts null, so a getter that returns null yields null here
                // rather than throwing.
                return (string)m_privateObject.Invoke("get_searchProjectName", new System.Type[0] {  }, args);
            }
            [Shadowing("set_searchProjectName@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                // Giving typeof(string) explicitly lets the setter be found even when value is
                // null, since a null argument carries no runtime type to match on.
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
                // Same pattern as searchProjectName: the accessor method name is built from the
                // property name, so renaming the model property breaks this call only when tests
                // run.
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
        /// Gets or sets the list
        /// </summary>
        [Shadowing("list")]
        public List<SelectProjectByFacultyEmailModel> list
        {
            [Shadowing("get_list@0")]
            get
            {
                object[] args = new object[0];
                // The cast is to a List of the real SelectProjectByFacultyEmailModel type, not its
                // accessor. To work with an element through reflection, wrap it with
                // SelectProjectByFacultyEmailModel_Accessor.AttachShadow.
                return (List<SelectProjectByFacultyEmailModel>)m_privateObject.Invoke("get_list", new System.Type[0] {  }, args);
            }
            [Shadowing("set_list@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                // The Type array must name exactly List<SelectProjectByFacultyEmailModel> so that
                // the setter taking that list type is matched. Because the type is given, a null
                // list is matched too.
                m_privateObject.Invoke("set_list", new System.Type[1] { typeof(System.Collections.Generic.List<SelectProjectByFacultyEmailModel>) }, args);
            }
        }


        #endregion
    }
}
