/*
 * Gives tests read and write access to the four properties of a SearchProjectModel instance from
 * the web assembly, whatever their visibility. The static constructor resolves the target type
 * once. AttachShadow wraps an existing model, and each property on the accessor then forwards by
 * reflection to the model's get_ or set_ method. The accessor stores no property values itself, so
 * every read goes to the wrapped model.
 */
namespace SPM.Web.Areas.Admin.Models
{
    using System;
    using System.Collections.Generic;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using SPM.Web.Areas.Admin.Models;
    
    
    /// <summary>
    ///This class is for testing the SearchProjectModel class from the Web assembly.
    ///</summary>
    [Shadowing("SPM.Web.Areas.Admin.Models.SearchProjectModel")]
    public class SearchProjectModel_Accessor : BaseShadow
    {
        /// <summary>
        /// Static, so this one resolved type is shared by every instance of this accessor class.
        /// </summary>
        protected static PrivateType m_privateType;

        static SearchProjectModel_Accessor()
        {
            // Runs once, before the class is first used. If the assembly or type cannot be
            // resolved, the exception surfaces as a TypeInitializationException whenever the
            // accessor is touched afterwards.
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Admin.Models.SearchProjectModel");
        }

        public SearchProjectModel_Accessor(PrivateObject privateObject) : base(privateObject)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static SearchProjectModel_Accessor AttachShadow(object target)
        {
            // Nothing is checked here; the PrivateObject pairs the given instance with the
            // resolved type, so name lookups search SearchProjectModel's members.
            return new SearchProjectModel_Accessor(new PrivateObject(target, m_privateType));
        }

        #region Properties
        #region searchNameProject
        #region Getter
        /// <summary>
        ///Gets or sets the value of the property 'searchNameProject'.
        ///</summary>
        [Shadowing("searchNameProject")]
        public string searchNameProject
        {
            [Shadowing("get_searchNameProject@0")]
            get
            {
                // Calls the property getter by its method name; a null value comes back as null,
                // because the string cast accepts it.
                return ((string)(this.m_privateObject.Invoke("get_searchNameProject", new Type[0], new object[0])));
            }
            [Shadowing("set_searchNameProject@1")]
            set
            {
                // The explicit typeof(string) lets the setter be found even when value is null,
                // since a null argument carries no runtime type to bind on.
                this.m_privateObject.Invoke("set_searchNameProject", new Type[] {
                            typeof(string)}, new object[] {
                            value});
            }
        }
        #endregion
        #endregion
        
        #region searchStatusProject
        #region Getter
        /// <summary>
        ///Gets or sets the value of the property 'searchStatusProject'.
        ///</summary>
        [Shadowing("searchStatusProject")]
        public string searchStatusProject
        {
            [Shadowing("get_searchStatusProject@0")]
            get
            {
                return ((string)(this.m_privateObject.Invoke("get_searchStatusProject", new Type[0], new object[0])));
            }
            [Shadowing("set_searchStatusProject@1")]
            set
            {
                this.m_privateObject.Invoke("set_searchStatusProject", new Type[] {
                            typeof(string)}, new object[] {
                            value});
            }
        }
        #endregion
        #endregion
        
        #region searchStudentName
        #region Getter
        /// <summary>
        ///Gets or sets the value of the property 'searchStudentName'.
        ///</summary>
        [Shadowing("searchStudentName")]
        public string searchStudentName
        {
            [Shadowing("get_searchStudentName@0")]
            get
            {
                return ((string)(this.m_privateObject.Invoke("get_searchStudentName", new Type[0], new object[0])));
            }
            [Shadowing("set_searchStudentName@1")]
            set
            {
                this.m_privateObject.Invoke("set_searchStudentName", new Type[] {
                            typeof(string)}, new object[] {
                            value});
            }
        }
        #endregion
        #endregion
        
        #region list
        #region Getter
        /// <summary>
        ///Gets or sets the value of the property 'list'.
        ///</summary>
        [Shadowing("list")]
        public List<SelectProject> list
        {
            [Shadowing("get_list@0")]
            get
            {
                // The cast spells out the generic type in full and fails with InvalidCastException
                // only if the getter returns something other than a List of SelectProject.
                return ((System.Collections.Generic.List<SelectProject>)(this.m_privateObject.Invoke("get_list", new Type[0], new object[0])));
            }
            [Shadowing("set_list@1")]
            set
            {
                // The Type array has to match the property's exact type; if it did not, no
                // set_list overload would bind and the call would fail at run time.
                this.m_privateObject.Invoke("set_list", new Type[] {
                            typeof(System.Collections.Generic.List<SelectProject>)}, new object[] {
                            value});
            }
        }
        #endregion
        #endregion

        #endregion
    }
}
