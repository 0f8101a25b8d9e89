/*
 * Gives unit tests reflective access to the four report search fields and the result list of
 * SearchReportModel. A test creates the accessor through AttachShadow, which binds a model
 * instance to the shared PrivateType. Each getter or setter is then a by-name call to the model's
 * matching get_ or set_ method through the inherited PrivateObject. Only instance properties are
 * wrapped; ShadowedType is the way in to anything static.
 */
namespace SPM.Web.Areas.Faculty.Models
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    /// <summary>
    /// SPM.Web.Areas.Faculty.Models.SearchReportModel Accessor
    /// </summary>
    [Shadowing("SPM.Web.Areas.Faculty.Models.SearchReportModel")]
    public class SearchReportModel_Accessor : BaseShadow
    {

        #region Class Fields
    
        /// <summary>
        /// Loaded by name rather than by type reference, so the assembly display name, including
        /// its version, and the namespace-qualified type name must match the built SPM.Web
        /// assembly, or every member call fails at test time.
        /// </summary>
        protected static PrivateType m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Faculty.Models.SearchReportModel");


        #endregion

        #region Accessor Constructors
      
        /// <summary>
        /// Passes the wrapped object to BaseShadow, which supplies the m_privateObject that the
        /// property wrappers below call into.
        /// </summary>
        public SearchReportModel_Accessor(PrivateObject shadowTarget)
            : base(shadowTarget)
        { }

        #endregion

        #region Static Wrappers
      
        /// <summary>
        /// Static and shared with AttachShadow; tests use it when no model instance is at hand.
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
    
        public static SearchReportModel_Accessor AttachShadow(object o)
        {
            // The PrivateType argument ties lookups to SearchReportModel even when o is held as a
            // plain object.
            return new SearchReportModel_Accessor(new PrivateObject(o, m_privateType));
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
                // Returns null without error when the model's getter returns null.
                return (string)m_privateObject.Invoke("get_searchProjectName", new System.Type[0] {  }, args);
            }
            [Shadowing("set_searchProjectName@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                // The parameter types are listed explicitly, which lets a null string still
                // resolve to this setter.
                m_privateObject.Invoke("set_searchProjectName", new System.Type[1] { typeof(string) }, args);
            }
        }
                    
        /// <summary>
        /// Gets or sets the searchStatus
        /// </summary>
        [Shadowing("searchStatus")]
        public string searchStatus
        {
            [Shadowing("get_searchStatus@0")]
            get
            {
                object[] args = new object[0];
                // A typo in the method name string is not caught at compile time; it fails only
                // when this getter runs.
                return (string)m_privateObject.Invoke("get_searchStatus", new System.Type[0] {  }, args);
            }
            [Shadowing("set_searchStatus@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                m_privateObject.Invoke("set_searchStatus", new System.Type[1] { typeof(string) }, args);
            }
        }
                    
        /// <summary>
        /// Gets or sets the searchProgress
        /// </summary>
        [Shadowing("searchProgress")]
        public string searchProgress
        {
            [Shadowing("get_searchProgress@0")]
            get
            {
                object[] args = new object[0];
                // searchProgress is typed string here, so it is read and written as text, not as a
                // number.
                return (string)m_privateObject.Invoke("get_searchProgress", new System.Type[0] {  }, args);
            }
            [Shadowing("set_searchProgress@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                m_privateObject.Invoke("set_searchProgress", new System.Type[1] { typeof(string) }, args);
            }
        }
                    
        /// <summary>
        /// Gets or sets the searchTeamlead
        /// </summary>
        [Shadowing("searchTeamlead")]
        public string searchTeamlead
        {
            [Shadowing("get_searchTeamlead@0")]
            get
            {
                object[] args = new object[0];
                return (string)m_privateObject.Invoke("get_searchTeamlead", new System.Type[0] {  }, args);
            }
            [Shadowing("set_searchTeamlead@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                // Like every setter here, it assigns directly to the model through its own set_
                // method, so any logic in that setter runs.
                m_privateObject.Invoke("set_searchTeamlead", new System.Type[1] { typeof(string) }, args);
            }
        }
                
        /// <summary>
        /// Gets or sets the list
        /// </summary>
        [Shadowing("list")]
        public List<ReportModel> list
        {
            [Shadowing("get_list@0")]
            get
            {
                object[] args = new object[0];
                // The elements are the real ReportModel type; nothing here wraps them in
                // accessors.
                return (List<ReportModel>)m_privateObject.Invoke("get_list", new System.Type[0] {  }, args);
            }
            [Shadowing("set_list@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                // The exact generic type List<ReportModel> is needed for the setter lookup; a
                // subclass or another collection type named here would not match.
                m_privateObject.Invoke("set_list", new System.Type[1] { typeof(System.Collections.Generic.List<ReportModel>) }, args);
            }
        }


        #endregion
    }
}
